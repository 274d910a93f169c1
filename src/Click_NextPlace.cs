/*
 * Moves a player object and a companion object between fixed map points behind a loading screen,
 * and records the new location through a Location component. UI callbacks store a route key in
 * Go_To. Click_Button_NP or Teleport_Yes then starts the Load_Data coroutine, which compares that
 * key against a chain of exact string tests. The matching block shows the loading canvas and
 * starts its fade, waits two seconds, fills the Write_Value fields, and waits three more seconds.
 * It then passes the place name and six numbers to Location and finally sets both objects'
 * positions. Go_To and the Write_Value fields are shared, public state that is read across those
 * waits.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.Networking;
using System.Runtime.InteropServices;

/// <summary>
/// Inspector references must all be assigned. Each block in Load_Data uses EventSystem, Player3d,
/// Friend1, NextPlace_Loading, BlackScreen and NextPlace_Text_Loading, and an unassigned one throws
/// at its step, ending that load part way through.
/// </summary>
public class Click_NextPlace : MonoBehaviour {

	/// <summary>
	/// Must carry a Location component. Load_Data fetches it with GetComponent only after the five
	/// seconds of waiting. A missing component yields null, and the first write call then throws,
	/// so neither Player3d nor Friend1 is moved.
	/// </summary>
	public GameObject EventSystem;

	/// <summary>
	/// Pose saved for the destination. Each Load_Data block fills these six floats and
	/// Write_Value_Place with its own constants between the two waits and sends them to Location
	/// after the second. Only the position values are also applied to a transform here; the
	/// rotation values go to Location alone.
	/// </summary>
	public float Write_Value_M_Pos_X;
	public float Write_Value_M_Pos_Y;
	public float Write_Value_M_Pos_Z;
	public float Write_Value_M_Rot_X;
	public float Write_Value_M_Rot_Y;
	public float Write_Value_M_Rot_Z;
	/// <summary>
	/// Place name sent first to Location. It is a separate literal in each block and is not derived
	/// from the key; for example, key Mushroom_Village_To_Shop_MushroomVillage writes
	/// Shop_MushroomForest.
	/// </summary>
	public string Write_Value_Place = string.Empty;

    /// <summary>
    /// Moved only by assigning transform.position at the end of each block, so its rotation is left
    /// as it was, even though a rotation is stored for the destination.
    /// </summary>
    public GameObject Player3d;
    /// <summary>
    /// Placed at its own fixed point beside Player3d in each block. It is at most about 2.2 units
    /// away horizontally and at height 21.343 against the player's 21.334, except in the church
    /// block, where it is 21.356.
    /// </summary>
    public GameObject Friend1;

	/// <summary>
	/// Each block activates this canvas and reads its Loading_Next_Place component to start the
	/// fade. Nothing in this class turns the canvas, BlackScreen or NextPlace_Text_Loading off
	/// again.
	/// </summary>
	public Canvas NextPlace_Loading;
    public Image BlackScreen;
    public Text NextPlace_Text_Loading;

    /// <summary>
    /// Set false in Start and true by Full_BlackScreen; the only reader in this class is the check
    /// in Update.
    /// </summary>
    public bool bool_Full;
    /// <summary>
    /// Route key compared with == (exact, case-sensitive ordinal) against the literals in
    /// Click_Button_NP and Load_Data. An empty, null or unknown key matches no test, so no UI is
    /// shown and nothing moves.
    /// </summary>
    public string Go_To = string.Empty;

    /// <summary>
    /// Stores the key before the delay so that the delayed Click_Button_NP sees it. Because
    /// Click_Button_NP tests only route keys, a Teleport_ key passed here starts nothing; those
    /// keys are reached only through Teleport_Yes.
    /// </summary>
    public void Event_Go_Back(string Go_To_Value) {
		Go_To = Go_To_Value;
		StartCoroutine(numerator_Event_Go_Back());

	}

    /// <summary>
    /// Go_To is read only after the wait, so if another caller changes it within that half second,
    /// the newer key is the one loaded.
    /// </summary>
    IEnumerator numerator_Event_Go_Back() {

		// Half-second pause before anything happens. From here to the move is 5.5 seconds in
		// total: 0.5 here plus the 2 and 3 second waits inside Load_Data.
		yield return new WaitForSeconds(0.5f);

		// Goes through Click_Button_NP rather than straight to Load_Data, so the key must pass its
		// list of eighteen route keys.
		Click_Button_NP();

	}

	/// <summary>
	/// Only raises bool_Full; it activates no UI itself and does not touch Go_To or any running
	/// load.
	/// </summary>
	public void Full_BlackScreen() {
		bool_Full = true;
	}


    /// <summary>
    /// Runs once before the first Update and resets both shared fields.
    /// </summary>
    void Start () {
		// Any key set before this point, for example in the inspector, is discarded, so a load
		// needs a later call to set Go_To.
		Go_To = string.Empty;
		bool_Full = false;
	}
	
	// Update is called once per frame
	void Update ()
    {
		if (bool_Full) {
		}
	}
    
    // A InputField Call. OnValueChanged Event.
    public void InputString_Go_To(string Go_To_Value)
    {
        // Stores the key only; loading begins when Click_Button_NP is called afterwards. The
        // field's text must equal a key character for character at that moment, so a partly typed
        // value matches nothing.
        Go_To = Go_To_Value;
    }

    /// <summary>
    /// Starts Load_Data for any of eighteen route keys. The tests are separate ifs, but the keys
    /// are distinct, so at most one matches and at most one coroutine starts per call. Calling it
    /// again while a load is still waiting starts a second Load_Data that runs alongside the first.
    /// </summary>
    public void Click_Button_NP()
    {
        // Each test here only routes to Load_Data; the destination data live there. A new route
        // therefore needs its key in both methods, spelled identically.
        if (Go_To == "LyrasiaChruch_LyrasiaField")
        {
			//왜인지는 모르겠는데 StartCoroutine이 안 먹혀서 이런 구조로 함
			//또는 그냥 위치가 겹쳐져서 그런 걸 수도 있음
			StartCoroutine (Load_Data ());
        }

		if (Go_To == "LyrasiaField_LyrasiaChruch")
		{
			StartCoroutine (Load_Data ());
		}

		if (Go_To == "LyrasiaField_Shop_1")
		{
			StartCoroutine(Load_Data());
		}

		// This key spells Lyrasia_Field with an underscore, while LyrasiaField_Shop_1 above does
		// not. Each literal must match its twin in Load_Data exactly, not a pattern.
		if (Go_To == "Shop_1_Lyrasia_Field")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "LyrasiaField_MellaForest")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MellaForest_LyrasiaField")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MellaForest_MellaForest_2_1")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MellaForest_2_1_MellaForest")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MellaForest_2_1_MellaForest_2_2")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "Mushroom_Forest_1_MellaForest_2_2")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MellaForest_2_2_Mushroom_Forest_1")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "Mushroom_Forest_2_Mushroom_Forest_1")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "Mushroom_Forest_1_Mushroom_Forest_2")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "Mushroom_Village_Mushroom_Forest_2")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "Mushroom_Forest_2_Mushroom_Village")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MellaForest_2_2_MellaForest_2_1")
		{
			StartCoroutine(Load_Data());
		}

		// The two shop keys mix MushroomVillage and Mushroom_Village. Both match the Load_Data
		// literals exactly as written here, so renaming one side alone breaks that route.
		if (Go_To == "Mushroom_Village_To_Shop_MushroomVillage")
		{
			StartCoroutine(Load_Data());
		}

		if (Go_To == "MushroomVillage_Shop_To_Mushroom_Village")
		{
			StartCoroutine(Load_Data());
		}
	}

	//Teleport Tp_Point

	public void Teleport_Yes(string Go_To_Value)
	{
		// Unlike Click_Button_NP, this path has no key filter: Load_Data is started for any key,
		// including the two Teleport_ keys that only this path can reach. An unknown key still
		// starts Load_Data, which matches no block and ends at once.
		Go_To = Go_To_Value;
		StartCoroutine(numerator_Teleport_Yes());
	}

	IEnumerator numerator_Teleport_Yes()
	{
		// Same half-second delay as numerator_Event_Go_Back; Load_Data reads Go_To only after it.
		yield return new WaitForSeconds(0.5f);

		// Starts Load_Data as a separate coroutine instead of yielding on it, so
		// numerator_Teleport_Yes ends at once while Load_Data runs on.
		StartCoroutine(Load_Data());
	}

	/// <summary>
	/// Twenty key blocks with one shared shape: show the UI and start the fade, wait 2 s, fill the
	/// Write_Value fields, wait 3 s, send them to Location, then set both positions. Go_To is not
	/// copied at entry; each test reads the field when it is reached. The tests after a matched
	/// block are checked only after its five seconds of waiting. All coroutines here stop if this
	/// GameObject is deactivated or destroyed, and the loading UI stays shown.
	/// </summary>
	IEnumerator Load_Data()
    {

		// Shop exit back to Mushroom_Village. The player lands at (1565.15, 21.334, -175.58);
		// Friend1 is 0.61 less on X, 0.009 higher and 0.02 further on Z.
		if (Go_To == "MushroomVillage_Shop_To_Mushroom_Village")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			// BlackScreen and the loading text are activated on their own, so they appear even if
			// they are not children of the canvas.
			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			// GetComponent returns null when the canvas lacks Loading_Next_Place. The next line
			// then throws, ending the coroutine with the UI already shown and the objects unmoved.
			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			// Called once and not waited on. Only the fixed two-second wait below separates the
			// fade's start from the data writes, whatever the fade's own length.
			Fade_In.Call_Fade_In();

			// First wait: nothing is written or moved during it, and Write_Value fields still hold
			// the previous destination.
			yield return new WaitForSeconds(2f);

			// Destination values are assigned between the waits. For the next 3 s, any code
			// reading these public fields already sees the new pose while both objects still stand
			// at the old one.
			Write_Value_Place = "Mushroom_Village";

			// These positions repeat the Vector3 used for Player3d below. If one is changed and
			// the other is not, the stored pose and the real position differ.
			Write_Value_M_Pos_X = 1565.15f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -175.58f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 81.472f;
			Write_Value_M_Rot_Z = 0.0f;

			// Second wait. After it, the Location writes and the move run in the same frame, with
			// no yield between them.
			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			// All writes go through this one Location instance in a fixed order: place, position
			// X, Y, Z, then rotation X, Y, Z. Each call receives the field, not the literal.
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1565.15f, 21.334f, -175.58f);
			// Last step of the block: position only, so both objects keep their current rotation.
			Friend1.transform.position = new Vector3(1564.54f, 21.343f, -175.56f);
		}

		// Into the Mushroom Village shop, saved as Shop_MushroomForest. The player is at
		// (1523.393, 21.334, 142.4639); Friend1 is about 0.41 further on X and 0.30 on Z.
		if (Go_To == "Mushroom_Village_To_Shop_MushroomVillage")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			// Saved name does not echo either part of the key, so anything reading Location later
			// sees Shop_MushroomForest.
			Write_Value_Place = "Shop_MushroomForest";

			Write_Value_M_Pos_X = 1523.393f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 142.4639f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -76.219f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1523.393f, 21.334f, 142.4639f);
			Friend1.transform.position = new Vector3(1523.798f, 21.343f, 142.765f);
		}

		// Teleport key, reached only via Teleport_Yes. Lyrasia_Field at (1466.88, 21.334, 202.6);
		// Friend1 is 0.6 further on X and 0.94 back on Z.
		if (Go_To == "Teleport_Lyrasia_Field")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Lyrasia_Field";

			Write_Value_M_Pos_X = 1466.88f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 202.6f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -76.219f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1466.88f, 21.334f, 202.6f);
			Friend1.transform.position = new Vector3(1467.48f, 21.343f, 201.66f);
		}

		// Teleport to Mushroom_Village at (1596.43, 21.334, -200.11). This is a different point
		// from the shop exit's (1565.15, 21.334, -175.58), though the saved place name is the
		// same.
		if (Go_To == "Teleport_Mushroom_Village")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Mushroom_Village";

			Write_Value_M_Pos_X = 1596.43f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -200.11f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 8.434f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1596.43f, 21.334f, -200.11f);
			Friend1.transform.position = new Vector3(1595.87f, 21.343f, -201.25f);
		}

		// Forest 2 to Mushroom_Village at (1594.297, 21.334, -159.216), the third distinct entry
		// point saved under that place name.
		if (Go_To == "Mushroom_Forest_2_Mushroom_Village")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Mushroom_Village";

			Write_Value_M_Pos_X = 1594.297f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -159.216f;
			Write_Value_M_Rot_X = 0.0f;
			// Rotation values are stored as given, not normalized: this one is 228.234, and others
			// in this method range from -177.071 to 251.158.
			Write_Value_M_Rot_Y = 228.234f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1594.297f, 21.334f, -159.216f);
			Friend1.transform.position = new Vector3(1595.691f, 21.343f, -158.79f);
		}

		// Village to Mushroom_Forest_2 at (1659.202, 21.334, -158.321); Friend1 trails by about
		// 1.06 on X and 1.23 on Z.
		if (Go_To == "Mushroom_Village_Mushroom_Forest_2")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Mushroom_Forest_2";

			Write_Value_M_Pos_X = 1659.202f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -158.321f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 92.312f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1659.202f, 21.334f, -158.321f);
			Friend1.transform.position = new Vector3(1658.14f, 21.343f, -159.55f);
		}

		// Forest 1 to Mushroom_Forest_2 at (1667.265, 21.334, -86.20712). Friend1 is 1.995 less on
		// X (1665.27), the largest X gap in this method.
		if (Go_To == "Mushroom_Forest_1_Mushroom_Forest_2")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Mushroom_Forest_2";

			Write_Value_M_Pos_X = 1667.265f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -86.20712f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 107.514f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1667.265f, 21.334f, -86.20712f);
			Friend1.transform.position = new Vector3(1665.27f, 21.343f, -85.33f);
		}

		// Forest 2 to Mushroom_Forest_1 at (1593.448, 21.334, -118.6797), stored with Rot_Y
		// 251.158.
		if (Go_To == "Mushroom_Forest_2_Mushroom_Forest_1")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Mushroom_Forest_1";

			Write_Value_M_Pos_X = 1593.448f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -118.6797f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 251.158f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1593.448f, 21.334f, -118.6797f);
			Friend1.transform.position = new Vector3(1595.11f, 21.343f, -119.97f);
		}

		// MellaForest_2_2 to Mushroom_Forest_1 at (1561.5, 21.334, -58.38), a second entry point
		// saved under Mushroom_Forest_1.
		if (Go_To == "MellaForest_2_2_Mushroom_Forest_1")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Mushroom_Forest_1";

			Write_Value_M_Pos_X = 1561.5f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -58.38f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 92.71201f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1561.5f, 21.334f, -58.38f);
			Friend1.transform.position = new Vector3(1560.17f, 21.343f, -57.64f);
		}

		// Back to MellaForest_2_2 at (1486.561, 21.334, -68.41481); Friend1 is about 1.16 further
		// on X and 0.12 on Z.
		if (Go_To == "Mushroom_Forest_1_MellaForest_2_2")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "MellaForest_2_2";

			Write_Value_M_Pos_X = 1486.561f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = -68.41481f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 237.779f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1486.561f, 21.334f, -68.41481f);
			Friend1.transform.position = new Vector3(1487.72f, 21.343f, -68.29f);
		}

		// MellaForest_2_2 to MellaForest_2_1 at (1460.114, 21.334, 63.923); Friend1 is about 0.63
		// less on X and 0.37 further on Z.
		if (Go_To == "MellaForest_2_2_MellaForest_2_1")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "MellaForest_2_1";

			Write_Value_M_Pos_X = 1460.114f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 63.923f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 83.854f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1460.114f, 21.334f, 63.923f);
			Friend1.transform.position = new Vector3(1459.489f, 21.343f, 64.288f);
		}

		// MellaForest_2_1 to MellaForest_2_2 at (1442.135, 21.334, 15.63203). This differs from
		// the entry used when arriving from Mushroom_Forest_1, though both save MellaForest_2_2.
		if (Go_To == "MellaForest_2_1_MellaForest_2_2")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "MellaForest_2_2";

			Write_Value_M_Pos_X = 1442.135f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 15.63203f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 187.41f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1442.135f, 21.334f, 15.63203f);
			Friend1.transform.position = new Vector3(1441.44f, 21.343f, 16.64f);
		}

		// Back to MellaForest at (1480.526, 21.334, 133.921); Friend1 differs only on X (+0.908)
		// and height.
		if (Go_To == "MellaForest_2_1_MellaForest")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "MellaForest";

			Write_Value_M_Pos_X = 1480.526f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 133.921f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -81.541f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1480.526f, 21.334f, 133.921f);
			Friend1.transform.position = new Vector3(1481.434f, 21.343f, 133.921f);
		}

		// MellaForest to MellaForest_2_1 at (1436.47, 21.334, 88.93); here Friend1 differs only on
		// Z (+0.62) and height.
		if (Go_To == "MellaForest_MellaForest_2_1")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "MellaForest_2_1";

			Write_Value_M_Pos_X = 1436.47f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 88.93f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -177.071f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1436.47f, 21.334f, 88.93f);
			Friend1.transform.position = new Vector3(1436.47f, 21.343f, 89.55f);
		}

		// Church to Lyrasia_Field at (1462.967, 21.334, 207.64). It is one of four entry points
		// saved under Lyrasia_Field, with the teleport, the Shop_1 exit and the MellaForest exit.
		if (Go_To == "LyrasiaChruch_LyrasiaField")
        {

            //   Fade In 
            NextPlace_Loading.gameObject.SetActive(true);

            BlackScreen.gameObject.SetActive(true);

            NextPlace_Text_Loading.gameObject.SetActive(true);

            Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();
			
			Fade_In.Call_Fade_In();

            yield return new WaitForSeconds(2f);

			Write_Value_Place = "Lyrasia_Field";

			Write_Value_M_Pos_X = 1462.967f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 207.64f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -87.221f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1462.967f, 21.334f, 207.64f);
            Friend1.transform.position = new Vector3(1463.085f, 21.343f, 207.174f);
        }

		// Into LyrasiaChruch at (1491.802, 21.334, 196.453); Friend1 shares the player's X and
		// stands 0.859 back on Z.
		if (Go_To == "LyrasiaField_LyrasiaChruch")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "LyrasiaChruch";

			Write_Value_M_Pos_X = 1491.802f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 196.453f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 93f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1491.802f, 21.334f, 196.453f);
			// The only Friend1 height of 21.356 in this method; every other block uses 21.343.
			Friend1.transform.position = new Vector3(1491.802f, 21.356f, 195.594f);
		}

		// Into Shop_1 at (1521.738, 21.334, 177.337); Friend1 is 0.015 less on X and 0.436 further
		// on Z.
		if (Go_To == "LyrasiaField_Shop_1")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Shop_1";

			Write_Value_M_Pos_X = 1521.738f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 177.337f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -89.054f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1521.738f, 21.334f, 177.337f);
			Friend1.transform.position = new Vector3(1521.723f, 21.343f, 177.773f);
		}

		// Shop_1 exit to Lyrasia_Field at (1458.004, 21.334, 199.163), stored with Rot_Y -6.332.
		if (Go_To == "Shop_1_Lyrasia_Field")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Lyrasia_Field";

			Write_Value_M_Pos_X = 1458.004f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 199.163f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -6.332f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1458.004f, 21.334f, 199.163f);
			Friend1.transform.position = new Vector3(1458.81f, 21.343f, 198.91f);
		}

		// To MellaForest at (1448.501, 21.334, 177.2704), the entry used from Lyrasia_Field, not
		// the one at (1480.526, 21.334, 133.921) used from MellaForest_2_1.
		if (Go_To == "LyrasiaField_MellaForest")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "MellaForest";

			Write_Value_M_Pos_X = 1448.501f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 177.2704f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = -142.365f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1448.501f, 21.334f, 177.2704f);
			Friend1.transform.position = new Vector3(1448.345f, 21.343f, 178.226f);
		}

		// Forest exit to Lyrasia_Field at (1454.516, 21.334, 197.9786). As the last test, it is
		// reached for every key, and for an unknown key the coroutine ends after it without any
		// wait.
		if (Go_To == "MellaForest_LyrasiaField")
		{

			//   Fade In 
			NextPlace_Loading.gameObject.SetActive(true);

			BlackScreen.gameObject.SetActive(true);

			NextPlace_Text_Loading.gameObject.SetActive(true);

			Loading_Next_Place Fade_In = NextPlace_Loading.GetComponent<Loading_Next_Place>();

			Fade_In.Call_Fade_In();

			yield return new WaitForSeconds(2f);

			Write_Value_Place = "Lyrasia_Field";

			Write_Value_M_Pos_X = 1454.516f;
			Write_Value_M_Pos_Y = 21.334f;
			Write_Value_M_Pos_Z = 197.9786f;
			Write_Value_M_Rot_X = 0.0f;
			Write_Value_M_Rot_Y = 18.864f;
			Write_Value_M_Rot_Z = 0.0f;

			yield return new WaitForSeconds(3f);

			// SQL
			Location Input_Place_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Location(Write_Value_Place);

			Location Input_Pos_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_X(Write_Value_M_Pos_X);

			Location Input_Pos_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Y(Write_Value_M_Pos_Y);

			Location Input_Pos_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Pos_Z(Write_Value_M_Pos_Z);

			Location Input_Rot_X_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_X(Write_Value_M_Rot_X);

			Location Input_Rot_Y_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Y(Write_Value_M_Rot_Y);

			Location Input_Rot_Z_Sql = EventSystem.GetComponent<Location>();
			Input_Place_Sql.void_Write_Rot_Z(Write_Value_M_Rot_Z);

			// X, Y, Z    

			Player3d.transform.position = new Vector3(1454.516f, 21.334f, 197.9786f);
			// Final statement of Load_Data; when it ends, the loading canvas, BlackScreen and text
			// remain active as far as this class is concerned.
			Friend1.transform.position = new Vector3(1455.078f, 21.343f, 197.197f);
		}
	}
}
