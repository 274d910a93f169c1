/*
 * Loads the player's saved area and transform from server URLs and saves them back.
 * numerator_Read_Location fetches the area name and switches on the matching terrain and music. It
 * then chains six coroutines that each fetch one position or rotation value, and the last one
 * places Player3d and fades out the loading screen. Saving runs the mirror chain from the area
 * name through the six values and ends by reading everything again. Every request posts the user
 * and password fields, and every step shares php_form and php_login.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Globalization;

public class Location : MonoBehaviour
{
	public GameObject EventSystem_GO;
	public GameObject LoadingWorldCanvas;
	public GameObject Player3d;
	public Canvas     NextPlace_Loading;
	public Image   	  BlackScreen;
	public Text    	  NextPlace_Text_Loading;
	public InputField txtUser;
	public InputField txtPassword;
	public Text       Location_Text;

	public GameObject Training_Area;
	public GameObject Lyrasia_Field;
	public GameObject Lyrasia_Chruch;
	public GameObject Mella_Forest_1;
	public GameObject MellaForest_2_1;
	public GameObject MellaForest_2_2;
	public GameObject Mushroom_Forest_1;
	public GameObject Mushroom_Forest_2;
	public GameObject Mushroom_Village;

	public GameObject Shop_Inside;
	public GameObject Shop_MushroomForest;

	public Button Inn_Button;
	public Button Equipment_Button;
	public Button Technique_Button;

	/// <summary>
	/// Every request coroutine overwrites this field, so each step reads its response before it
	/// starts the next request.
	/// </summary>
	private WWW    php_login;
	private WWWForm php_form;


	public string Read_PlayerData_Place_URL;
	/// <summary>
	/// Holds the raw text returned by the server. It is compared exactly against area names, so
	/// text with extra whitespace matches no branch and every area stays hidden.
	/// </summary>
	public string Location_Player;



	public GameObject MainCamera_GO;


	public string Read_Player_MainData_Pos_X_URL;
	/// <summary>
	/// Filled by the read chain. Selesai_Read turns these six values into Player3d's position and
	/// Euler rotation.
	/// </summary>
	public float  Main_Pos_X;
	public string Read_Player_MainData_Pos_Y_URL;
	public float  Main_Pos_Y;
	public string Read_Player_MainData_Pos_Z_URL;
	public float  Main_Pos_Z;
	public string Read_Player_MainData_Rot_X_URL;
	public float  Main_Rot_X;
	public string Read_Player_MainData_Rot_Y_URL;
	public float  Main_Rot_Y;
	public string Read_Player_MainData_Rot_Z_URL;
	public float  Main_Rot_Z;

	public string Write_PlayerData_Place_URL;
	public string Write_Location = string.Empty;
	/// <summary>
	/// Set by the void_Write_* methods and sent by the write chain. Each value is read only when
	/// its own step builds the URL.
	/// </summary>
	public float  Write_Pos_X;
	public string Write_Player_MainData_Pos_X_URL;
	public float  Write_Pos_Y;
	public string Write_Player_MainData_Pos_Y_URL;
	public float  Write_Pos_Z;
	public string Write_Player_MainData_Pos_Z_URL;
	public float  Write_Rot_X;
	public string Write_Player_MainData_Rot_X_URL;
	public float  Write_Rot_Y;
	public string Write_Player_MainData_Rot_Y_URL;
	public float  Write_Rot_Z;
	public string Write_Player_MainData_Rot_Z_URL;


	/// <summary>
	/// Hides the three service buttons and waits half a second. It then shows them again only in
	/// Lyrasia_Field or Mushroom_Village; in every other area they stay hidden.
	/// </summary>
	IEnumerator Safe_Place()
	{
		Inn_Button.gameObject.SetActive(false);
		Equipment_Button.gameObject.SetActive(false);
		Technique_Button.gameObject.SetActive(false);

		yield return new WaitForSeconds(0.5f);

		if (Location_Player  == "Lyrasia_Field") {
			Inn_Button.gameObject.SetActive(true);
			Equipment_Button.gameObject.SetActive(true);
			Technique_Button.gameObject.SetActive(true);
		}

		if (Location_Player  == "Mushroom_Village") {
			Inn_Button.gameObject.SetActive(true);
			Equipment_Button.gameObject.SetActive(true);
			Technique_Button.gameObject.SetActive(true);
		}
	}


	/// <summary>
	/// Deactivates all eleven area objects, so only the area chosen afterwards is visible.
	/// </summary>
	public void False_All_Terrain()
	{
		Shop_MushroomForest.gameObject.SetActive(false);
		Shop_Inside.gameObject.SetActive(false);

		Training_Area.gameObject.SetActive(false);
		Lyrasia_Field.gameObject.SetActive(false);
		Lyrasia_Chruch.gameObject.SetActive(false);
		Mella_Forest_1.gameObject.SetActive(false);
		MellaForest_2_1.gameObject.SetActive(false);
		MellaForest_2_2.gameObject.SetActive(false);
		Mushroom_Forest_1.gameObject.SetActive(false);
		Mushroom_Forest_2.gameObject.SetActive(false);
		Mushroom_Village.gameObject.SetActive(false);
	}


	/// <summary>
	/// Called at the end of the read chain once all six values have arrived. Any value whose
	/// response failed to parse is 0 here.
	/// </summary>
	public void Selesai_Read()
	{
		Player3d.transform.position = new Vector3(Main_Pos_X,Main_Pos_Y,Main_Pos_Z);
		Player3d.transform.rotation = Quaternion.Euler (Main_Rot_X,Main_Rot_Y,Main_Rot_Z);
		StartCoroutine (Safe_Place());
		Debug.Log ("Selesai Membaca");
	}
		
	void Start () 
	{
		// Every area starts hidden until a read picks one.
		False_All_Terrain ();

	}


	void Update () {
		
	}

	/// <summary>
	/// Both public read entry points start the same coroutine, and the write chain ends by calling
	/// this one.
	/// </summary>
	public void System_Only_Read_Location()
	{
		StartCoroutine(numerator_Read_Location());
	}

	public void System_Read_Location()
	{

		StartCoroutine(numerator_Read_Location());

	}
	IEnumerator numerator_Read_Location()
	{
		// The loading canvas stays on until the end of the chain, where numerator_Read_Rot_Z hides
		// it.
		LoadingWorldCanvas.gameObject.SetActive (true);
		False_All_Terrain ();
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_PlayerData_Place_URL, php_form);
		yield return php_login; 


		Location_Player = php_login.text; 
		Location_Text.text = Location_Player;
		Debug.Log ("Lokasi = " + Location_Player);
		// StartCoroutine runs the position chain up to its first request at once. The area switch
		// below therefore happens in this same frame, while the six reads are still pending.
		StartCoroutine(numerator_Read_Pos_X());



		// A saved Training_Area shows that terrain and then immediately asks Click_NextPlace to
		// teleport to Lyrasia_Field.
		if (Location_Player  == "Training_Area") {
			Training_Area.gameObject.SetActive (true);
			Click_NextPlace Npc_Next_Place = EventSystem_GO.GetComponent<Click_NextPlace>();
			Npc_Next_Place.Teleport_Yes ("Teleport_Lyrasia_Field");
		}

		if (Location_Player  == "Lyrasia_Field") {
			Lyrasia_Field.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_LyrasiaField();

		}

		if (Location_Player  == "LyrasiaChruch") {
			Lyrasia_Chruch.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_LyrasiaChruch();
		}

		// This value shows both the church and the field terrain together and plays the field
		// music.
		if (Location_Player  == "Lyrasia_Field_New") {
			Lyrasia_Chruch.gameObject.SetActive (true);
			Lyrasia_Field.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_LyrasiaField();

		}

		// Shop_1 plays the field music, and Shop_MushroomForest below plays the village music.
		if (Location_Player  == "Shop_1") {
			Shop_Inside.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_LyrasiaField();

		}

		if (Location_Player  == "MellaForest") {
			Mella_Forest_1.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_MellaForest();

		}

		if (Location_Player  == "MellaForest_2_1") {
			MellaForest_2_1.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_MellaForest();

		}

		if (Location_Player  == "MellaForest_2_2") {
			MellaForest_2_2.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_MellaForest();

		}


		if (Location_Player  == "Mushroom_Forest_1") {
			Mushroom_Forest_1.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_Mushroom_Forest();

		}

		if (Location_Player  == "Mushroom_Forest_2") {
			Mushroom_Forest_2.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_Mushroom_Forest();

		}


		if (Location_Player  == "Mushroom_Village") {
			Mushroom_Village.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_Mushroom_Village();

		}

		if (Location_Player  == "Shop_MushroomForest") {
			Shop_MushroomForest.gameObject.SetActive (true);

			Music_Script PlaySong_Go = MainCamera_GO.GetComponent<Music_Script>();
			PlaySong_Go.Play_Music_Mushroom_Village();

		}
	}
		

	//READ POSITION LOCATION

	IEnumerator numerator_Read_Pos_X ()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_MainData_Pos_X_URL, php_form);
		yield return php_login; 


		// InvariantCulture makes "12.5" parse as 12.5 on any device locale. If the text does not
		// parse, TryParse sets Main_Pos_X to 0 and the chain still goes on.
		float.TryParse(php_login.text, NumberStyles.Float, CultureInfo.InvariantCulture, out Main_Pos_X);
		Debug.Log ("Pos X = " + Main_Pos_X);
		StartCoroutine(numerator_Read_Pos_Y());
	}
	IEnumerator numerator_Read_Pos_Y ()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_MainData_Pos_Y_URL, php_form);
		yield return php_login; 

		float.TryParse(php_login.text, NumberStyles.Float, CultureInfo.InvariantCulture, out Main_Pos_Y);
		Debug.Log ("Pos Y = " + Main_Pos_Y);
		StartCoroutine(numerator_Read_Pos_Z());
	}
	IEnumerator numerator_Read_Pos_Z ()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_MainData_Pos_Z_URL, php_form);
		yield return php_login; 

		float.TryParse(php_login.text, NumberStyles.Float, CultureInfo.InvariantCulture, out Main_Pos_Z);
		Debug.Log ("Pos Z = " + Main_Pos_Z);
		StartCoroutine(numerator_Read_Rot_X());
	}

	IEnumerator numerator_Read_Rot_X ()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_MainData_Rot_X_URL, php_form);
		yield return php_login; 

		float.TryParse(php_login.text, NumberStyles.Float, CultureInfo.InvariantCulture, out Main_Rot_X);
		Debug.Log ("Rot X = " + Main_Rot_X);
		StartCoroutine(numerator_Read_Rot_Y());
	}
	IEnumerator numerator_Read_Rot_Y ()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_MainData_Rot_Y_URL, php_form);
		yield return php_login; 

		float.TryParse(php_login.text, NumberStyles.Float, CultureInfo.InvariantCulture, out Main_Rot_Y);
		Debug.Log ("Rot Y = " + Main_Rot_Y);
		StartCoroutine(numerator_Read_Rot_Z());
	}
	IEnumerator numerator_Read_Rot_Z ()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(Read_Player_MainData_Rot_Z_URL, php_form);
		yield return php_login; 
		float.TryParse(php_login.text, NumberStyles.Float, CultureInfo.InvariantCulture, out Main_Rot_Z);
		Debug.Log ("Rot Z = " + Main_Rot_Z);
		// The player is placed before the waits, so they are already in position behind the black
		// screen.
		Selesai_Read ();

		// The screen stays black for four seconds before the fade-out starts. At 2.5 alpha per
		// second, the overlay drops from 1 to 0 in 0.4 s, within the following one-second wait.
		yield return new WaitForSeconds (4f);
		Loading_Next_Place Fade_Out = NextPlace_Loading.GetComponent<Loading_Next_Place>();
		Fade_Out.Call_Fade_Out();

		yield return new WaitForSeconds (1f);
		NextPlace_Loading.gameObject.SetActive (false);
		BlackScreen.gameObject.SetActive(false);
		NextPlace_Text_Loading.gameObject.SetActive(false);
		LoadingWorldCanvas.gameObject.SetActive (false);
	}


	//WRITE CODE

	public void System_Write_Place ()
	{			
		StartCoroutine(numerator_Write_Location());
	}

	/// <summary>
	/// Stores the area name and starts the whole save chain. The six void_Write_* setters only
	/// store values, so they must be called first for a new position and rotation to be sent.
	/// </summary>
	public void void_Write_Location(string Value_WriteLocation)
	{
		Write_Location = Value_WriteLocation;
		StartCoroutine(numerator_Write_Location());
	}

	IEnumerator numerator_Write_Location()
	{
		// The area name goes into the query string after "?var=", while the credentials travel in
		// the POST form body.
		string param_Location = Write_PlayerData_Place_URL  + "?var=" + Write_Location;

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Location, php_form);
		yield return php_login;

		StartCoroutine(numerator_Write_Pos_X());
	}
		

	//WRTIE POS X

	public void void_Write_Pos_X (float Value_Pos_X)
	{
		// Only stores the value; nothing is sent until numerator_Write_Pos_X runs as part of the
		// save chain.
		Write_Pos_X = Value_Pos_X;
	}

	IEnumerator numerator_Write_Pos_X()
	{
		// The float is turned into text with the invariant culture, so a dot decimal separator is
		// always sent.
		string param_Pos_X = Write_Player_MainData_Pos_X_URL  + "?var=" + Write_Pos_X.ToString(CultureInfo.InvariantCulture);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Pos_X, php_form);
		yield return php_login;

		// Each write step starts the next only after its own request finishes. The server
		// therefore receives the location, then X, Y and Z position, then X, Y and Z rotation, in
		// that order.
		StartCoroutine(numerator_Write_Pos_Y());
	}

	//WRTIE POS Y

	public void void_Write_Pos_Y (float Value_Pos_Y)
	{
		Write_Pos_Y = Value_Pos_Y;
	}

	IEnumerator numerator_Write_Pos_Y()
	{
		string param_Pos_Y = Write_Player_MainData_Pos_Y_URL  + "?var=" + Write_Pos_Y.ToString(CultureInfo.InvariantCulture);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Pos_Y, php_form);
		yield return php_login;

		StartCoroutine(numerator_Write_Pos_Z());
	}

	//WRTIE POS Z

	public void void_Write_Pos_Z (float Value_Pos_Z)
	{
		Write_Pos_Z = Value_Pos_Z;
	}

	IEnumerator numerator_Write_Pos_Z()
	{
		string param_Pos_Z = Write_Player_MainData_Pos_Z_URL  + "?var=" + Write_Pos_Z.ToString(CultureInfo.InvariantCulture);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Pos_Z, php_form);
		yield return php_login;

		StartCoroutine(numerator_Write_Rot_X());
	}

	//WRTIE ROT X

	public void void_Write_Rot_X (float Value_Rot_X)
	{
		Write_Rot_X = Value_Rot_X;
	}

	IEnumerator numerator_Write_Rot_X()
	{
		string param_Rot_X = Write_Player_MainData_Rot_X_URL  + "?var=" + Write_Rot_X.ToString(CultureInfo.InvariantCulture);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Rot_X, php_form);
		yield return php_login;

		StartCoroutine(numerator_Write_Rot_Y());
	}

	//WRTIE ROT Y

	public void void_Write_Rot_Y (float Value_Rot_Y)
	{
		Write_Rot_Y = Value_Rot_Y;
	}

	IEnumerator numerator_Write_Rot_Y()
	{
		string param_Rot_Y = Write_Player_MainData_Rot_Y_URL  + "?var=" + Write_Rot_Y.ToString(CultureInfo.InvariantCulture);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Rot_Y, php_form);
		yield return php_login;

		StartCoroutine(numerator_Write_Rot_Z());
	}

	//WRTIE ROT Z

	public void void_Write_Rot_Z (float Value_Rot_Z)
	{
		Write_Rot_Z = Value_Rot_Z;
	}

	IEnumerator numerator_Write_Rot_Z()
	{
		string param_Rot_Z = Write_Player_MainData_Rot_Z_URL  + "?var=" + Write_Rot_Z.ToString(CultureInfo.InvariantCulture);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		php_login = new WWW(param_Rot_Z, php_form);
		yield return php_login;

		// A save ends by reading everything back. This shows the loading canvas, hides every area
		// and places the player again from the server's stored values.
		System_Only_Read_Location();
	}

}
