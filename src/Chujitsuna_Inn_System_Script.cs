/*
 * Runs the inn room screen for one character. It shows and hides the room and its three tabbed
 * panels, cycles idle chat lines, and checks and spends four gift materials against a web backend.
 * Check_Material posts the login fields to five read URLs in turn. It stores whether the character
 * is owned and the current count of each material, then hands each current and required count to
 * the four material components on All_Materials_Info. Click_Give_It_To_Her proceeds only when all
 * four counts meet their requirements; it then posts to the write URL, tells each material
 * component to start giving, and reloads the counts after a delay. Update sets the chat text from
 * Random_Chat, which a coroutine rerolls on a random timer while chat is active.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Chujitsuna_Inn_System_Script : MonoBehaviour {

	public Image BG_Character_Room;
	public Button AboutHer_Button;
	public Button BeFriend_Button;
	public Button Ability_Button;
	public Button Present_Button;
	public Image BG_Character_About_Her;
	public Image BG_Character_BeFriend;
	public Image BG_Character_Ability;
	public Text Character_Chat_Text;

	public bool Chat_Active;
	public Button Give_Her_Button;

	/// <summary>
	/// Index of the chat line Update shows; Start and void_Chat_Active reset it to 1.
	/// </summary>
	public int Random_Chat = 1;
	/// <summary>
	/// Gate that lets Update start a new reroll coroutine; it is cleared while one is waiting, so
	/// only one reroll runs at a time.
	/// </summary>
	public bool bool_Random = true;

	public InputField txtUser;
	public InputField txtPassword;

	public GameObject All_Materials_Info;

	public Image Loading_Inn;

	/// <summary>
	/// Shared by both request coroutines, so each new request replaces the reference held from the
	/// previous one.
	/// </summary>
	WWW php_login;
	WWWForm php_form;

	public string Read_Character_Have_URL;
	public string Write_Character_Have_URL;
	public string Read_Character_Material_1_URL;
	public string Read_Character_Material_2_URL;
	public string Read_Character_Material_3_URL;
	public string Read_Character_Material_4_URL;

	/// <summary>
	/// Raw response of the ownership read; only the exact text "Have" counts as owned.
	/// </summary>
	public string Have_Character = string.Empty;

	public Text Character_BeFriend_Text;

	public Text Text_Cur_Material_1;
	public int Cur_Material_1;
	public Text Text_Max_Material_1;
	public int Max_Material_1;

	public Text Text_Cur_Material_2;
	public int Cur_Material_2;
	public Text Text_Max_Material_2;
	public int Max_Material_2;

	public Text Text_Cur_Material_3;
	public int Cur_Material_3;
	public Text Text_Max_Material_3;
	public int Max_Material_3;

	public Text Text_Cur_Material_4;
	public int Cur_Material_4;
	public Text Text_Max_Material_4;
	public int Max_Material_4;

	public void Go_To_Room()
	{
		BG_Character_Room.gameObject.SetActive (true);
		AboutHer_Button.gameObject.SetActive (true);
		BeFriend_Button.gameObject.SetActive (true);
		Ability_Button.gameObject.SetActive (true);
		Present_Button.gameObject.SetActive (true);
	}

	/// <summary>
	/// The three panels act as tabs: each click method shows one panel and hides the other two.
	/// </summary>
	public void Click_About_Her()
	{
		BG_Character_About_Her.gameObject.SetActive (true);
		BG_Character_BeFriend.gameObject.SetActive (false);
		BG_Character_Ability.gameObject.SetActive (false);
	}
	public void Click_BeFriend()
	{
		BG_Character_About_Her.gameObject.SetActive (false);
		BG_Character_BeFriend.gameObject.SetActive (true);
		BG_Character_Ability.gameObject.SetActive (false);
	}
	public void Click_Ablility()
	{
		BG_Character_About_Her.gameObject.SetActive (false);
		BG_Character_BeFriend.gameObject.SetActive (false);
		BG_Character_Ability.gameObject.SetActive (true);
	}

	public void Exit_Room()
	{
		Chat_Active = false;

		BG_Character_Room.gameObject.SetActive (false);

		BG_Character_About_Her.gameObject.SetActive (false);
		BG_Character_BeFriend.gameObject.SetActive (false);
		BG_Character_Ability.gameObject.SetActive (true);

		BG_Character_Room.gameObject.SetActive (false);
		AboutHer_Button.gameObject.SetActive (false);
		BeFriend_Button.gameObject.SetActive (false);
		Ability_Button.gameObject.SetActive (false);
	}

	public void void_Chat_Active()
	{
		Chat_Active = true;
		bool_Random = true;
		Random_Chat = 1;
	}

	/// <summary>
	/// Clears the gate first, so the Update calls in later frames do not start overlapping rerolls
	/// while this one waits.
	/// </summary>
	IEnumerator numerator_Random_Chat()
	{
		bool_Random = false;
		// The int overload of Random.Range excludes its upper bound, so this yields 1 to 9.
		Random_Chat = Random.Range (1, 10);
		// Waits 7 to 17 whole seconds before allowing the next reroll.
		yield return new WaitForSeconds (Random.Range (7, 18));
		bool_Random = true;
	}

	/// <summary>
	/// Each Click_Mat method opens material selection on its matching component: 1 gloves, 2 cloth,
	/// 3 chocolate coin, 4 ribbon.
	/// </summary>
	public void Click_Mat_1()
	{
		Chujitsuna_Gloves_Script Start_Minigame = All_Materials_Info.GetComponent<Chujitsuna_Gloves_Script>();
		Start_Minigame.Open_Material_Select ();
	}
	public void Click_Mat_2()
	{
		Chujitsuna_Cloth_Script Start_Minigame = All_Materials_Info.GetComponent<Chujitsuna_Cloth_Script>();
		Start_Minigame.Open_Material_Select ();
	}
	public void Click_Mat_3()
	{
		Chocolate_Coin_Script Start_Minigame = All_Materials_Info.GetComponent<Chocolate_Coin_Script>();
		Start_Minigame.Open_Material_Select ();
	}
	public void Click_Mat_4()
	{
		Chujitsuna_Ribbon_Script Start_Minigame = All_Materials_Info.GetComponent<Chujitsuna_Ribbon_Script>();
		Start_Minigame.Open_Material_Select ();
	}

	/// <summary>
	/// The read coroutine must finish before Click_Give_It_To_Her compares fresh counts.
	/// </summary>
	public void Check_Material()
	{
		StartCoroutine (numerator_Read_Material_Character ());
	}

	IEnumerator numerator_Read_Material_Character()
	{

		// Required amounts come from the labels' current text; TryParse writes 0 when the text is
		// not a whole number.
		int.TryParse (Text_Max_Material_1.text, out Max_Material_1);
		int.TryParse (Text_Max_Material_2.text, out Max_Material_2);
		int.TryParse (Text_Max_Material_3.text, out Max_Material_3);
		int.TryParse (Text_Max_Material_4.text, out Max_Material_4);

		Loading_Inn.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		// The five reads run one after another, each waiting for its response before the next form
		// is built.
		php_login = new WWW (Read_Character_Have_URL, php_form);
		yield return php_login;
		Have_Character = php_login.text;

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Character_Material_1_URL, php_form);
		yield return php_login;
		// A response that is not a whole number leaves the count at 0.
		int.TryParse (php_login.text, out Cur_Material_1);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Character_Material_2_URL, php_form);
		yield return php_login;
		int.TryParse (php_login.text, out Cur_Material_2);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Character_Material_3_URL, php_form);
		yield return php_login;
		int.TryParse (php_login.text, out Cur_Material_3);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Character_Material_4_URL, php_form);
		yield return php_login;
		int.TryParse (php_login.text, out Cur_Material_4);

		// An extra one-second pause comes before the results are applied and the loading image is
		// hidden.
		yield return new WaitForSeconds (1);

		// Owned hides the give button and replaces the befriend text; any other response,
		// including an empty one, shows the button.
		if (Have_Character == "Have") {
			Give_Her_Button.gameObject.SetActive (false);
			Character_BeFriend_Text.text = "We are friend now. Thanks for your gifts.";
		}

		if (Have_Character != "Have") {
			Give_Her_Button.gameObject.SetActive (true);
		}

		Text_Cur_Material_1.text = Cur_Material_1.ToString ();
		Text_Cur_Material_2.text = Cur_Material_2.ToString ();
		Text_Cur_Material_3.text = Cur_Material_3.ToString ();
		Text_Cur_Material_4.text = Cur_Material_4.ToString ();

		// Passes each current and required pair to its material component, e.g. 3 gloves of 5
		// required becomes Give_Her(3, 5).
		Chujitsuna_Gloves_Script Min_Material = All_Materials_Info.GetComponent<Chujitsuna_Gloves_Script>();
		Min_Material.Give_Her (Cur_Material_1, Max_Material_1);

		Chujitsuna_Cloth_Script Min_Material2 = All_Materials_Info.GetComponent<Chujitsuna_Cloth_Script>();
		Min_Material2.Give_Her (Cur_Material_2, Max_Material_2);

		Chocolate_Coin_Script Min_Material3 = All_Materials_Info.GetComponent<Chocolate_Coin_Script>();
		Min_Material3.Give_Her (Cur_Material_3, Max_Material_3);

		Chujitsuna_Ribbon_Script Min_Material4 = All_Materials_Info.GetComponent<Chujitsuna_Ribbon_Script>();
		Min_Material4.Give_Her (Cur_Material_4, Max_Material_4);

		Loading_Inn.gameObject.SetActive (false);
	}

	public void Click_Give_It_To_Her()
	{
		// Every material must reach its requirement. With 5/5, 2/2 and 4/4 but only 1 of 3
		// ribbons, nothing is sent and only a log line is written.
		if (Cur_Material_1 >= Max_Material_1 && Cur_Material_2 >= Max_Material_2 && Cur_Material_3 >= Max_Material_3 && Cur_Material_4 >= Max_Material_4) {
			StartCoroutine (numerator_Give_It_To_Her ());
		} else {
			Debug.Log ("Materials not enough");
		}
	}

	IEnumerator numerator_Give_It_To_Her()
	{
		Loading_Inn.gameObject.SetActive (true);

		// The owned flag is sent as a query parameter on the write URL, while the login fields go
		// in the POST body.
		string param_Have = Write_Character_Have_URL + "?var=Have";

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (param_Have, php_form);
		yield return php_login;

		// On a failed request the materials are not spent: the loading image is hidden and the
		// coroutine ends before the Start_Give calls.
		if (!string.IsNullOrEmpty (php_login.error)) {
			Debug.Log ("Give request failed: " + php_login.error);
			Loading_Inn.gameObject.SetActive (false);
			yield break;
		}

		// Each material component starts its give step only when the write request reports no
		// error.
		Chujitsuna_Gloves_Script Lost_Mat = All_Materials_Info.GetComponent<Chujitsuna_Gloves_Script>();
		Lost_Mat.Start_Give ();

		Chujitsuna_Cloth_Script Lost_Mat2 = All_Materials_Info.GetComponent<Chujitsuna_Cloth_Script>();
		Lost_Mat2.Start_Give ();

		Chocolate_Coin_Script Lost_Mat3 = All_Materials_Info.GetComponent<Chocolate_Coin_Script>();
		Lost_Mat3.Start_Give ();

		Chujitsuna_Ribbon_Script Lost_Mat4 = All_Materials_Info.GetComponent<Chujitsuna_Ribbon_Script>();
		Lost_Mat4.Start_Give ();

		// After an eight-second wait, the coroutine rereads counts and ownership and returns to
		// the About Her tab.
		yield return new WaitForSeconds (8);
		Check_Material ();
		Click_About_Her ();

		Loading_Inn.gameObject.SetActive (false);
	}

	// Use this for initialization
	void Start () {
	
		// Hides the room, its four buttons and all three panels, so nothing shows until Go_To_Room
		// is called.
		BG_Character_Room.gameObject.SetActive (false);

		AboutHer_Button.gameObject.SetActive (false);
		BeFriend_Button.gameObject.SetActive (false);
		Ability_Button.gameObject.SetActive (false);
		Present_Button.gameObject.SetActive (false);

		Random_Chat = 1;

		Chat_Active = false;

		BG_Character_About_Her.gameObject.SetActive (false);
		BG_Character_Ability.gameObject.SetActive (false);
		BG_Character_BeFriend.gameObject.SetActive (false);

	}
	
	// Update is called once per frame
	void Update () {

		// This check runs every frame, but the reroll coroutine clears bool_Random as soon as it
		// starts. A new reroll therefore begins only after the previous wait ends.
		if (Chat_Active == true && bool_Random == true) {
			StartCoroutine (numerator_Random_Chat ());
		}

		// The text is reassigned every frame from Random_Chat, and several indexes share the same
		// line.
		if (Random_Chat == 1) {
			Character_Chat_Text.text = "Aye, aye master !!";
		}

		if (Random_Chat == 2) {
			Character_Chat_Text.text = "Aye, aye master !!";
		}

		if (Random_Chat == 3) {
			Character_Chat_Text.text = "Don't let anyone know I love Gloves, i have hundred gloves in my wardrobe";
		}

		if (Random_Chat == 4) {
			Character_Chat_Text.text = "Master can borrom my gloves if master want.";
		}

		if (Random_Chat == 5) {
			Character_Chat_Text.text = "Nice day today master, don't want to hangout together ?";
		}

		if (Random_Chat == 6) {
			Character_Chat_Text.text = "How are u today master ? you want some water ?";
		}

		if (Random_Chat == 7) {
			Character_Chat_Text.text = "Gloves, Gloves, Gloves...... hmmm which one i should wear ?";
		}

		if (Random_Chat == 8) {
			Character_Chat_Text.text = "Chujitsuna ready for save this world, Aye I'm Ready master.";
		}

		if (Random_Chat == 9) {
			Character_Chat_Text.text = "When we go training together master ?";
		}

		if (Random_Chat == 10) {
			Character_Chat_Text.text = "When we go training together master ?";
		}
	}
}
