/*
 * Drives the sub-chapter panel of chapter 1 and the battle that follows from it. Read_SubChapter
 * stores the chosen id in SubChapter. Click_Preview, Click_Battle, Click_Surrunder_Yes and the
 * victory coroutine all branch on that id, so it must be set first. When SubChapter is empty or is
 * not one of "1_1" to "1_5", every per-chapter branch is skipped. The victory path reads the
 * player's chapter-1 progress from a web endpoint and writes the next step only when that progress
 * equals the chapter just won. It then leaves the battle through the same teardown as
 * surrendering.
 */
using UnityEngine;
using System.Collections;					// IEnumerator
using System.Collections.Generic;			// List
using UnityEngine.UI;

public class SubChapter_Script : MonoBehaviour 
{
	/// <summary>
	/// Holds the TeamFormation_Script that is told the battle's sub-chapter id on entry and an
	/// empty id on exit.
	/// </summary>
	public GameObject TeamFormation_GO;
	/// <summary>
	/// Current sub-chapter id such as "1_3", shared by every click handler and both coroutines; any
	/// other value matches no branch.
	/// </summary>
	public string SubChapter = string.Empty;
	public Image Loading_FullBlack;
	public Button GiveUp_Button;
	//
	public Image SC_BG_SubChapter_Image;
	public Image Loading_Story;
	//
	public Sprite BG_SubChapter_Sprite_None;
	public Sprite BG_Location_Sprite_None;
	//
	public Text SC_Location_Text;
	public Image SC_Location_Image;
	//
	public Text SC_Location_Name_Text;
	public Text SC_Mission_Text;
	//
	public Image SC_Item_1;
	public Image SC_Item_2;
	public Image SC_Item_3;
	public Image SC_Item_4;
	public Sprite Sprite_Item_None;
	//
	public Text Recommended_Text;
	//
	public GameObject Chat_GO;
	public GameObject MainCamera_GO;
	public GameObject Chapter_1_GO;
	//
	//
	// 1_1 Story
	public Sprite BG_SC_1_1_Sprite;
	public Sprite BG_SC_Location_1_1_Sprite;
	public Sprite Sprite_1_1_Item_1;
	public Sprite Sprite_1_1_Item_2;
	public Sprite Sprite_1_1_Item_3;
	public Sprite Sprite_1_1_Item_4;
	// 1_2 Story
	public Sprite BG_SC_1_2_Sprite;
	public Sprite BG_SC_Location_1_2_Sprite;
	public Sprite Sprite_1_2_Item_1;
	public Sprite Sprite_1_2_Item_2;
	public Sprite Sprite_1_2_Item_3;
	public Sprite Sprite_1_2_Item_4;
	// 1_3 Story
	public Sprite BG_SC_1_3_Sprite;
	public Sprite BG_SC_Location_1_3_Sprite;
	public Sprite Sprite_1_3_Item_1;
	public Sprite Sprite_1_3_Item_2;
	public Sprite Sprite_1_3_Item_3;
	public Sprite Sprite_1_3_Item_4;
	// 1_4 Story
	public Sprite BG_SC_1_4_Sprite;
	public Sprite BG_SC_Location_1_4_Sprite;
	public Sprite Sprite_1_4_Item_1;
	public Sprite Sprite_1_4_Item_2;
	public Sprite Sprite_1_4_Item_3;
	public Sprite Sprite_1_4_Item_4;
	// 1_5 Story
	public Sprite BG_SC_1_5_Sprite;
	public Sprite BG_SC_Location_1_5_Sprite;
	public Sprite Sprite_1_5_Item_1;
	public Sprite Sprite_1_5_Item_2;
	public Sprite Sprite_1_5_Item_3;
	public Sprite Sprite_1_5_Item_4;
	//
	// 
	//
	public Image BG_Surrunder;
	//
	public GameObject EventSystem_GO;
	public GameObject MainMenuSystem_GO;
	public GameObject Mission_GO;
	public GameObject Gain_Items_GO;
	public Canvas Player_Canvas;
	public GameObject Story_GO;
	//
	private WWW php_login;
	private WWWForm php_form;
	/// <summary>
	/// The credentials typed at login are posted with every progress read and write.
	/// </summary>
	public InputField txtUser, txtPassword;
	public Image Loading_Victory;
	public Image BG_Victory;
	public Button Victory_Ok_Button;
	//
	public int SubChapter_1;
	/// <summary>
	/// Progress endpoints. Chapter 1 is read, then written with ?var=n+1; finishing 1_5 writes
	/// ?var=1 to the chapter 2 endpoint.
	/// </summary>
	public string Read_PlayerData_Chapter_1_URL;
	public string Write_PlayerData_Chapter_1_URL;
	public int SubChapter_2;
	public string Read_PlayerData_Chapter_2_URL;
	public string Write_PlayerData_Chapter_2_URL;
	//
	public void Close_SubChpater()
	{
		// Hides the panel and resets every sprite it shows; texts are left unchanged.
		SC_BG_SubChapter_Image.gameObject.SetActive (false);
		//
		SC_BG_SubChapter_Image.sprite = BG_SubChapter_Sprite_None;
		SC_Location_Image.sprite = BG_Location_Sprite_None;
		//
		SC_Item_1.sprite = Sprite_Item_None;
		SC_Item_2.sprite = Sprite_Item_None;
		SC_Item_3.sprite = Sprite_Item_None;
		SC_Item_4.sprite = Sprite_Item_None;
		//
	}
	//
	public void Read_SubChapter(string SubChapter_Value)
	{
		// Must be stored before the coroutine starts, because the coroutine reads it after its
		// delay.
		SubChapter = SubChapter_Value; // from Story_Script.cs
		//
		SC_BG_SubChapter_Image.gameObject.SetActive (true);
		// The panel is shown at once, while its contents are filled 0.5 s later by the coroutine.
		StartCoroutine(numerator_Read_SubChapter());
	}
	//
	IEnumerator numerator_Read_SubChapter()
	{
		// Covers the panel while it is filled. An unknown id still hides this cover, but it leaves
		// whatever sprites and texts were set before.
		Loading_Story.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		//
		//
		// Switch Subchapter
		if (SubChapter == "1_1") {
			SC_Mission_Text.text = "Defeat all monsters.";
			Recommended_Text.text = "Recommended Lv." + 1;
			SC_Location_Text.text = "Mella_Forest";
			//
			SC_BG_SubChapter_Image.sprite = BG_SC_1_1_Sprite;
			SC_Location_Image.sprite = BG_SC_Location_1_1_Sprite;
			SC_Item_1.sprite = Sprite_1_1_Item_1;
			SC_Item_2.sprite = Sprite_1_1_Item_2;
			SC_Item_3.sprite = Sprite_1_1_Item_3;
			SC_Item_4.sprite = Sprite_1_1_Item_4;
		}
		//
		if (SubChapter == "1_2") {
			SC_Mission_Text.text = "Defeat all monsters.";
			Recommended_Text.text = "Recommended Lv." + 2;
			SC_Location_Text.text = "Mella_Forest";
			//
			SC_BG_SubChapter_Image.sprite = BG_SC_1_2_Sprite;
			SC_Location_Image.sprite = BG_SC_Location_1_2_Sprite;
			SC_Item_1.sprite = Sprite_1_2_Item_1;
			SC_Item_2.sprite = Sprite_1_2_Item_2;
			SC_Item_3.sprite = Sprite_1_2_Item_3;
			SC_Item_4.sprite = Sprite_1_2_Item_4;
		}
		//
		if (SubChapter == "1_3") {
			SC_Mission_Text.text = "Defeat all monsters.";
			Recommended_Text.text = "Recommended Lv." + 3;
			SC_Location_Text.text = "Mella_Forest";
			//
			SC_BG_SubChapter_Image.sprite = BG_SC_1_3_Sprite;
			SC_Location_Image.sprite = BG_SC_Location_1_3_Sprite;
			SC_Item_1.sprite = Sprite_1_3_Item_1;
			SC_Item_2.sprite = Sprite_1_3_Item_2;
			SC_Item_3.sprite = Sprite_1_3_Item_3;
			SC_Item_4.sprite = Sprite_1_3_Item_4;
		}
		//
		if (SubChapter == "1_4") {
			SC_Mission_Text.text = "Defeat all monsters.";
			Recommended_Text.text = "Recommended Lv." + 4;
			SC_Location_Text.text = "Mella_Forest";
			//
			SC_BG_SubChapter_Image.sprite = BG_SC_1_4_Sprite;
			SC_Location_Image.sprite = BG_SC_Location_1_4_Sprite;
			SC_Item_1.sprite = Sprite_1_4_Item_1;
			SC_Item_2.sprite = Sprite_1_4_Item_2;
			SC_Item_3.sprite = Sprite_1_4_Item_3;
			SC_Item_4.sprite = Sprite_1_4_Item_4;
		}
		//
		if (SubChapter == "1_5") {
			SC_Mission_Text.text = "Defeat all monsters.";
			// The last sub-chapter jumps from level 4 to a recommended level of 8, while the
			// others step by one.
			Recommended_Text.text = "Recommended Lv." + 8;
			SC_Location_Text.text = "Mella_Forest";
			//
			SC_BG_SubChapter_Image.sprite = BG_SC_1_5_Sprite;
			SC_Location_Image.sprite = BG_SC_Location_1_5_Sprite;
			SC_Item_1.sprite = Sprite_1_5_Item_1;
			SC_Item_2.sprite = Sprite_1_5_Item_2;
			SC_Item_3.sprite = Sprite_1_5_Item_3;
			SC_Item_4.sprite = Sprite_1_5_Item_4;
		}
		//
		Loading_Story.gameObject.SetActive (false);
	}
	//
	public void Click_Preview()
	{
		// Forwards the current id so the chat can show that sub-chapter's preview; an empty id is
		// passed on unchanged.
		Chat_Script Chat = Chat_GO.GetComponent<Chat_Script>();
		Chat.Read_Preview (SubChapter);
	}
	//
	public void Click_Battle()
	{
		//
		// SubChapter.cs - SubChapter_1
		if (SubChapter == "1_1") {
			// Each branch starts battle music, calls the terrain's Munculkan_Enemy method for its
			// id and loads the matching location component.
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script> ();
			Battle.Play_Music_Battle_04_Sound ();
			//
			Terrain_Chapter_1 Mission = Chapter_1_GO.GetComponent<Terrain_Chapter_1>();
			Mission.Munculkan_Enemy_1_1 ();
			//
			Chapter_1_1_Location Load_SubChapter = Chapter_1_GO.GetComponent<Chapter_1_1_Location>();
			Load_SubChapter.Load_SubChapter();
			//
			TeamFormation_Script Dead_Not_From_Event_1 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			// Calls void_Dead_From_Event and then tags the formation with the id; the exit path
			// later calls void_Dead_Not_From_Event and clears the tag.
			Dead_Not_From_Event_1.void_Dead_From_Event();
			//
			// Send, if Battle in 1_1
			TeamFormation_Script SendFrom_Battle_In = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			// The same formation component is fetched twice; both lookups refer to the one
			// component on TeamFormation_GO.
			SendFrom_Battle_In.SubChapter_TF("1_1");
		}
		//
		// SubChapter.cs - SubChapter_2
		if (SubChapter == "1_2") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script> ();
			Battle.Play_Music_Battle_05_loop_Sound ();
			//
			Terrain_Chapter_1 Mission = Chapter_1_GO.GetComponent<Terrain_Chapter_1>();
			Mission.Munculkan_Enemy_1_2 ();
			//
			Chapter_1_2_Location Load_SubChapter = Chapter_1_GO.GetComponent<Chapter_1_2_Location>();
			Load_SubChapter.Load_SubChapter();
			//
			TeamFormation_Script Dead_Not_From_Event_2 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Dead_Not_From_Event_2.void_Dead_From_Event();
			TeamFormation_Script SendFrom_Battle_In = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			SendFrom_Battle_In.SubChapter_TF("1_2");
		}
		//
		if (SubChapter == "1_3") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script> ();
			Battle.Play_Music_Battle_05_loop_Sound ();
			//
			Terrain_Chapter_1 Mission = Chapter_1_GO.GetComponent<Terrain_Chapter_1>();
			Mission.Munculkan_Enemy_1_3 ();
			//
			Chapter_1_3_Location Load_SubChapter = Chapter_1_GO.GetComponent<Chapter_1_3_Location>();
			Load_SubChapter.Load_SubChapter();
			//
			TeamFormation_Script Dead_Not_From_Event_3 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Dead_Not_From_Event_3.void_Dead_From_Event();
			TeamFormation_Script SendFrom_Battle_In = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			SendFrom_Battle_In.SubChapter_TF("1_3");
		}
		//
		if (SubChapter == "1_4") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script> ();
			Battle.Play_Music_Battle_05_loop_Sound ();
			//
			Terrain_Chapter_1 Mission = Chapter_1_GO.GetComponent<Terrain_Chapter_1>();
			Mission.Munculkan_Enemy_1_4 ();
			//
			Chapter_1_4_Location Load_SubChapter = Chapter_1_GO.GetComponent<Chapter_1_4_Location>();
			Load_SubChapter.Load_SubChapter();
			//
			TeamFormation_Script Dead_Not_From_Event_4 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Dead_Not_From_Event_4.void_Dead_From_Event();
			TeamFormation_Script SendFrom_Battle_In = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			SendFrom_Battle_In.SubChapter_TF("1_4");
		}
		//
		if (SubChapter == "1_5") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script> ();
			// 1_5 plays the boss track, 1_1 plays battle 04, and 1_2 to 1_4 play the looping
			// battle 05.
			Battle.Play_Music_Battle_Boss1_Sound ();
			//
			Terrain_Chapter_1 Mission = Chapter_1_GO.GetComponent<Terrain_Chapter_1>();
			Mission.Munculkan_Enemy_1_5 ();
			//
			Chapter_1_5_Location Load_SubChapter = Chapter_1_GO.GetComponent<Chapter_1_5_Location>();
			Load_SubChapter.Load_SubChapter();
			//
			TeamFormation_Script Dead_Not_From_Event_5 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Dead_Not_From_Event_5.void_Dead_From_Event();
			TeamFormation_Script SendFrom_Battle_In = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			SendFrom_Battle_In.SubChapter_TF("1_5");
		}
	}
	//
	//
	//
	// from Button Surrunder
	public void Click_Surrunder_Button()
	{
		// Only opens the confirmation; nothing is torn down until Yes is clicked.
		BG_Surrunder.gameObject.SetActive (true);
	}
	//
	// from Button BG_Surrunder BG Yes
	public void Click_Surrunder_Yes()
	{
		// SubChapter.cs - SubChapter_1
		if (SubChapter == "1_1") {
			// Every branch restores the field music, calls the location's Player_Quit and sends
			// the event system back with the same destination string.
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script>();
			Battle.Play_Music_LyrasiaField ();
			//
			Chapter_1_1_Location Player_Quit = Chapter_1_GO.GetComponent<Chapter_1_1_Location>();
			Player_Quit.Player_Quit ();
			//
			Click_NextPlace EventGoBack = EventSystem_GO.GetComponent<Click_NextPlace>();
			// The destination is the same for all five sub-chapters.
			EventGoBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
		}
		//
		// SubChapter.cs - SubChapter_2
		if (SubChapter == "1_2") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script>();
			Battle.Play_Music_LyrasiaField ();
			//
			Chapter_1_2_Location Player_Quit = Chapter_1_GO.GetComponent<Chapter_1_2_Location>();
			Player_Quit.Player_Quit ();
			//
			Click_NextPlace EventGoBack = EventSystem_GO.GetComponent<Click_NextPlace>();
			EventGoBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
		}
		//
		if (SubChapter == "1_3") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script>();
			Battle.Play_Music_LyrasiaField ();
			//
			Chapter_1_3_Location Player_Quit = Chapter_1_GO.GetComponent<Chapter_1_3_Location>();
			Player_Quit.Player_Quit ();
			//
			Click_NextPlace EventGoBack = EventSystem_GO.GetComponent<Click_NextPlace>();
			EventGoBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
		}
		//
		if (SubChapter == "1_4") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script>();
			Battle.Play_Music_LyrasiaField ();
			//
			Chapter_1_4_Location Player_Quit = Chapter_1_GO.GetComponent<Chapter_1_4_Location>();
			Player_Quit.Player_Quit ();
			//
			Click_NextPlace EventGoBack = EventSystem_GO.GetComponent<Click_NextPlace>();
			EventGoBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
		}
		//
		if (SubChapter == "1_5") {
			Music_Script Battle = MainCamera_GO.GetComponent<Music_Script>();
			Battle.Play_Music_LyrasiaField ();
			//
			Chapter_1_5_Location Player_Quit = Chapter_1_GO.GetComponent<Chapter_1_5_Location>();
			Player_Quit.Player_Quit ();
			//
			Click_NextPlace EventGoBack = EventSystem_GO.GetComponent<Click_NextPlace>();
			EventGoBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
		}
		//
		BG_Victory.gameObject.SetActive (false);
		BG_Surrunder.gameObject.SetActive (false);
		Player_Canvas.gameObject.SetActive (true);
		//
		// Call - MainMenu_System.cs
		MainMenu_System Back_To_MainMenu = MainMenuSystem_GO.GetComponent<MainMenu_System>();
		// Returns to the main menu before the battle-only controls and state are reset below.
		Back_To_MainMenu.void_Back_To_MainMenu();
		//
		GiveUp_Button.gameObject.SetActive(false);
		//
		TeamFormation_Script Not_From_Event = TeamFormation_GO.GetComponent<TeamFormation_Script>();
		// Undoes the entry state: the formation is told void_Dead_Not_From_Event, and its
		// sub-chapter tag is cleared to an empty string.
		Not_From_Event.void_Dead_Not_From_Event();
		TeamFormation_Script SubChapter_Null = TeamFormation_GO.GetComponent<TeamFormation_Script>();
		SubChapter_Null.SubChapter_TF(string.Empty);
		//
		Mission_Defeat_All_Enemy_Script Surrunder = Mission_GO.GetComponent<Mission_Defeat_All_Enemy_Script>();
		// Ends the defeat-all-enemies mission through its surrender path on every exit, including
		// after a victory.
		Surrunder.Surrunder_Mission();
		//
		Gain_Items_Script From_Shop = Gain_Items_GO.GetComponent<Gain_Items_Script>();
		// Final step of the exit; it calls void_From_Shop on the gain-items component.
		From_Shop.void_From_Shop ();

	}
	//
	// from Button BG_Surrunder BG No
	public void Click_Surrunder_No()
	{
		// Closes the confirmation only; the battle continues.
		BG_Surrunder.gameObject.SetActive (false);
	}
	//
	public void Click_Ok_Victory()
	{
		// The cover stays visible through both web requests and is hidden at the end of the
		// coroutine.
		Loading_Victory.gameObject.SetActive (true);
		StartCoroutine(numerator_Ok_Victory());
	}
	//
	IEnumerator numerator_Ok_Victory()
	{
		//
		if (SubChapter == "1_1") {
			//
			php_form = new WWWForm ();
			// Sub-chapter 1_n follows these steps: post the credentials to the read URL, parse the
			// reply, wait 0.5 s, then write only when the stored progress equals n.
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			// Posting a form makes this a POST request, and yield return pauses the coroutine
			// until the reply arrives.
			php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
			yield return php_login;
			// Example: progress 1 on winning 1_1 matches, so ?var=2 is written. Progress 3 on
			// replaying 1_1 matches nothing, so nothing is written and a replay never rolls
			// progress back.
			int.TryParse (php_login.text, out SubChapter_1);
			yield return new WaitForSeconds (0.5f);
			//
			if (SubChapter_1 == 1) {
				// The new progress value goes in the query string, while the credentials go in the
				// posted form.
				string Open_NewChapter = Write_PlayerData_Chapter_1_URL + "?var=2";
				php_form = new WWWForm ();
				php_form.AddField ("unity_user", txtUser.text);
				php_form.AddField ("unity_pass", txtPassword.text);
				php_login = new WWW (Open_NewChapter, php_form);
				yield return php_login;
				//
				Close_SubChpater ();
				Story_Script Refresh_SubChapter = Story_GO.GetComponent<Story_Script> ();
				Refresh_SubChapter.Click_Chapter_1 ();
			}
		}
		//
		if (SubChapter == "1_2") {
			//
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
			yield return php_login;
			int.TryParse (php_login.text, out SubChapter_1);
			yield return new WaitForSeconds (0.5f);
			//
			if (SubChapter_1 == 2) {
				// The same pattern for 1_2: stored progress 2 becomes 3.
				string Open_NewChapter = Write_PlayerData_Chapter_1_URL + "?var=3";
				php_form = new WWWForm ();
				php_form.AddField ("unity_user", txtUser.text);
				php_form.AddField ("unity_pass", txtPassword.text);
				php_login = new WWW (Open_NewChapter, php_form);
				yield return php_login;
				//
				Close_SubChpater ();
				Story_Script Refresh_SubChapter = Story_GO.GetComponent<Story_Script> ();
				Refresh_SubChapter.Click_Chapter_1 ();
			}
		}
		//
		if (SubChapter == "1_3") {
			//
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
			yield return php_login;
			int.TryParse (php_login.text, out SubChapter_1);
			yield return new WaitForSeconds (0.5f);
			//
			if (SubChapter_1 == 3) {
				string Open_NewChapter = Write_PlayerData_Chapter_1_URL + "?var=4";
				php_form = new WWWForm ();
				php_form.AddField ("unity_user", txtUser.text);
				php_form.AddField ("unity_pass", txtPassword.text);
				php_login = new WWW (Open_NewChapter, php_form);
				yield return php_login;
				//
				Close_SubChpater ();
				Story_Script Refresh_SubChapter = Story_GO.GetComponent<Story_Script> ();
				Refresh_SubChapter.Click_Chapter_1 ();
			}
		}
		//
		if (SubChapter == "1_4") {
			//
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
			yield return php_login;
			int.TryParse (php_login.text, out SubChapter_1);
			yield return new WaitForSeconds (0.5f);
			//
			if (SubChapter_1 == 4) {
				string Open_NewChapter = Write_PlayerData_Chapter_1_URL + "?var=5";
				php_form = new WWWForm ();
				php_form.AddField ("unity_user", txtUser.text);
				php_form.AddField ("unity_pass", txtPassword.text);
				php_login = new WWW (Open_NewChapter, php_form);
				yield return php_login;
				//
				Close_SubChpater ();
				Story_Script Refresh_SubChapter = Story_GO.GetComponent<Story_Script> ();
				Refresh_SubChapter.Click_Chapter_1 ();
			}
		}
		//
		if (SubChapter == "1_5") {
			//
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
			yield return php_login;
			int.TryParse (php_login.text, out SubChapter_1);
			yield return new WaitForSeconds (0.5f);
			//
			// Open new Chapter
			if (SubChapter_1 == 5) {
				// Winning 1_5 with progress 5 does not write 6 to chapter 1. It writes ?var=1 to
				// the chapter 2 endpoint, and chapter 1's stored value stays at 5.
				string Open_NewChapter = Write_PlayerData_Chapter_2_URL + "?var=1";
				php_form = new WWWForm ();
				php_form.AddField ("unity_user", txtUser.text);
				php_form.AddField ("unity_pass", txtPassword.text);
				php_login = new WWW (Open_NewChapter, php_form);
				yield return php_login;
				//
				Close_SubChpater ();
				Story_Script Refresh_SubChapter = Story_GO.GetComponent<Story_Script> ();
				// The list is still refreshed through Click_Chapter_1 after opening chapter 2.
				Refresh_SubChapter.Click_Chapter_1 ();
			}
		}
		//
		Click_Surrunder_Yes ();
		// Click_Surrunder_Yes has already run above, whether or not progress was written. It is
		// also the only path that clears the battle state after a win.
		Loading_Victory.gameObject.SetActive (false);
	}
	//
	void Start()
	{
		// Hides every overlay at startup; it also hides the Victory OK button, which this script
		// never shows again.
		Victory_Ok_Button.gameObject.SetActive (false);
		//
		Loading_Victory.gameObject.SetActive (false);
		BG_Surrunder.gameObject.SetActive (false);
		GiveUp_Button.gameObject.SetActive (false);
		Loading_FullBlack.gameObject.SetActive (false);
		//
		//
		SC_BG_SubChapter_Image.gameObject.SetActive (false);
		// Sets the same reset state as Close_SubChpater, so the panel's first opening looks like
		// any later one.
		SC_BG_SubChapter_Image.sprite = BG_SubChapter_Sprite_None;
		SC_Location_Image.sprite = BG_Location_Sprite_None;
		//
		SC_Item_1.sprite = Sprite_Item_None;
		SC_Item_2.sprite = Sprite_Item_None;
		SC_Item_3.sprite = Sprite_Item_None;
		SC_Item_4.sprite = Sprite_Item_None;
	}
	//
	void Update()
	{
	}
}
