/*
 * Keeps Chujitsuna's technique list on a web server and edits it one slot at a time. Every read
 * and write is a form POST that carries the typed user name and password to a URL set in the
 * inspector. numerator_Read_Slot leaves the server's answer in the shared Technique_Name, and each
 * caller uses that field as soon as its own request ends, so the requests of one action run one
 * after another. A click on a list button either picks a slot for Set and Delete or, in sort mode,
 * collects the two slots of a swap. Start_Set and Remove_Technique move techniques between the
 * list and the four equipped slots, then ask TeamStatus_Script to redraw.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Chujitsuna's technique-change tab (TeamStatus_Script). The techniques she keeps lie in fifteen
/// slots, three a page over five pages: slot n of page p is (p - 1) * 3 + n. "INVALID" is an empty
/// slot. A slot's technique is set into one of her Technique1..4, and the technique that was there
/// takes its place in the list; a removed technique goes back into the first empty slot.
/// </summary>
public class Technique_Inventory_Chujitsuna_Script : MonoBehaviour {

	/// <summary>
	/// Gives the page to open on (Cur_Page_TI) and receives Refresh_Technique_After_Change after a
	/// set or a remove.
	/// </summary>
	public GameObject TeamStatus_GO;
	/// <summary>
	/// Holds None_Technique_Script, whose info is shown when an empty slot is picked.
	/// </summary>
	public GameObject Technique_List_GO;
	/// <summary>
	/// Holds one script per technique; Check_Technique takes the one matching the picked name and
	/// calls its Click_Keterangan_Technique.
	/// </summary>
	public GameObject Chujitsuna_Technique_List;
	/// <summary>
	/// Shown while requests run, and hidden again when the coroutine that showed it ends.
	/// </summary>
	public GameObject Loading_MainMenu;
	/// <summary>
	/// Shown for 2.5 s when a remove finds no empty list slot.
	/// </summary>
	public Image BG_Inventory_Full;

	/// <summary>
	/// The current page's buttons, left to right slots (Cur_Page - 1) * 3 + 1 to + 3.
	/// </summary>
	public Button Technique_Button_1;
	public Button Technique_Button_2;
	public Button Technique_Button_3;

	/// <summary>
	/// Fallback for any name Give_Image_To_Technique does not know, which includes "INVALID".
	/// </summary>
	public Sprite None_Sprite;
	public Sprite White_Slash_Sprite;
	public Sprite Chujitsuna_Healing_Sprite;
	public Sprite Cheer_Up_Sprite;
	public Sprite Sky_Blessing_Sprite;
	public Sprite Styling_Wing_Sprite;
	/// <summary>
	/// Output of Give_Image_To_Technique; numerator_Read_Page copies it onto a button right after
	/// each call.
	/// </summary>
	public Sprite TargetSprite;

	/// <summary>
	/// Answer of the latest numerator_Read_Slot. Every read overwrites it, so callers use it before
	/// they start the next read.
	/// </summary>
	public string Technique_Name;
	/// <summary>
	/// 1-based: page 1 covers slots 1 to 3, page 5 slots 13 to 15.
	/// </summary>
	public int Cur_Page = 1;
	/// <summary>
	/// The list slot picked by Click_Button_1..3 and its technique. 0 means no slot is picked.
	/// </summary>
	public int Selected_Slot;
	public string Selected_Name = string.Empty;
	/// <summary>
	/// Technique1..4 slot and the technique it holds, as TeamStatus_Script passes them.
	/// </summary>
	public int Technique_Slot;
	/// <summary>
	/// Blank when the equipped slot is empty; numerator_Set turns the blank into "INVALID" before
	/// writing it to the list, and numerator_Remove stops on it.
	/// </summary>
	public string Cur_Technique = string.Empty;

	/// <summary>
	/// Set only by Enter_Sort_Mode; a finished swap and Read_Technique_Inventory_Character clear
	/// it.
	/// </summary>
	public bool Sort_Mode;
	/// <summary>
	/// "Number_1" waits for the first slot of a swap, "Number_2" for the second. It stays
	/// "Number_2" after a swap until Enter_Sort_Mode sets it back.
	/// </summary>
	public string Sort_Number = string.Empty;
	/// <summary>
	/// First slot of a swap and the name it held when picked; the swap writes this name into the
	/// second slot.
	/// </summary>
	public int Sort_1_Position;
	public string Sort_1_Name = string.Empty;

	/// <summary>
	/// Their text is posted as unity_user and unity_pass with every read and write.
	/// </summary>
	public InputField txtUser, txtPassword;
	/// <summary>
	/// Replaced by each new request.
	/// </summary>
	private WWW php_login;
	private WWWForm php_form;

	/// <summary>
	/// Per-slot URLs set in the inspector: the response body of a Read_ URL is taken as the slot's
	/// technique name, and a Write_ URL gets the new name in its var parameter.
	/// </summary>
	public string Read_Player_Chujitsuna_Technique_Slot_1, Write_Player_Chujitsuna_Technique_Slot_1;
	public string Read_Player_Chujitsuna_Technique_Slot_2, Write_Player_Chujitsuna_Technique_Slot_2;
	public string Read_Player_Chujitsuna_Technique_Slot_3, Write_Player_Chujitsuna_Technique_Slot_3;
	public string Read_Player_Chujitsuna_Technique_Slot_4, Write_Player_Chujitsuna_Technique_Slot_4;
	public string Read_Player_Chujitsuna_Technique_Slot_5, Write_Player_Chujitsuna_Technique_Slot_5;
	public string Read_Player_Chujitsuna_Technique_Slot_6, Write_Player_Chujitsuna_Technique_Slot_6;
	public string Read_Player_Chujitsuna_Technique_Slot_7, Write_Player_Chujitsuna_Technique_Slot_7;
	public string Read_Player_Chujitsuna_Technique_Slot_8, Write_Player_Chujitsuna_Technique_Slot_8;
	public string Read_Player_Chujitsuna_Technique_Slot_9, Write_Player_Chujitsuna_Technique_Slot_9;
	public string Read_Player_Chujitsuna_Technique_Slot_10, Write_Player_Chujitsuna_Technique_Slot_10;
	public string Read_Player_Chujitsuna_Technique_Slot_11, Write_Player_Chujitsuna_Technique_Slot_11;
	public string Read_Player_Chujitsuna_Technique_Slot_12, Write_Player_Chujitsuna_Technique_Slot_12;
	public string Read_Player_Chujitsuna_Technique_Slot_13, Write_Player_Chujitsuna_Technique_Slot_13;
	public string Read_Player_Chujitsuna_Technique_Slot_14, Write_Player_Chujitsuna_Technique_Slot_14;
	public string Read_Player_Chujitsuna_Technique_Slot_15, Write_Player_Chujitsuna_Technique_Slot_15;

	/// <summary>
	/// URLs for the equipped slots Technique1..4, reached through Write_Technique.
	/// </summary>
	public string Write_Player_Chujitsuna_Technique1_URL;
	public string Write_Player_Chujitsuna_Technique2_URL;
	public string Write_Player_Chujitsuna_Technique3_URL;
	public string Write_Player_Chujitsuna_Technique4_URL;

	/// <summary>
	/// Maps slot 1..15 to its read URL by index Slot_Value - 1, so slot 8 gives
	/// Read_Player_Chujitsuna_Technique_Slot_8. Any other number throws IndexOutOfRangeException.
	/// </summary>
	string Read_Slot (int Slot_Value)
	{
		string[] Read_Slots = { Read_Player_Chujitsuna_Technique_Slot_1, Read_Player_Chujitsuna_Technique_Slot_2, Read_Player_Chujitsuna_Technique_Slot_3, Read_Player_Chujitsuna_Technique_Slot_4, Read_Player_Chujitsuna_Technique_Slot_5, Read_Player_Chujitsuna_Technique_Slot_6, Read_Player_Chujitsuna_Technique_Slot_7, Read_Player_Chujitsuna_Technique_Slot_8, Read_Player_Chujitsuna_Technique_Slot_9, Read_Player_Chujitsuna_Technique_Slot_10, Read_Player_Chujitsuna_Technique_Slot_11, Read_Player_Chujitsuna_Technique_Slot_12, Read_Player_Chujitsuna_Technique_Slot_13, Read_Player_Chujitsuna_Technique_Slot_14, Read_Player_Chujitsuna_Technique_Slot_15 };
		return Read_Slots [Slot_Value - 1];
	}

	/// <summary>
	/// Same mapping to the write URLs; slot 0 would throw, and Delete and Set test Selected_Slot
	/// &gt; 0 before calling it.
	/// </summary>
	string Write_Slot (int Slot_Value)
	{
		string[] Write_Slots = { Write_Player_Chujitsuna_Technique_Slot_1, Write_Player_Chujitsuna_Technique_Slot_2, Write_Player_Chujitsuna_Technique_Slot_3, Write_Player_Chujitsuna_Technique_Slot_4, Write_Player_Chujitsuna_Technique_Slot_5, Write_Player_Chujitsuna_Technique_Slot_6, Write_Player_Chujitsuna_Technique_Slot_7, Write_Player_Chujitsuna_Technique_Slot_8, Write_Player_Chujitsuna_Technique_Slot_9, Write_Player_Chujitsuna_Technique_Slot_10, Write_Player_Chujitsuna_Technique_Slot_11, Write_Player_Chujitsuna_Technique_Slot_12, Write_Player_Chujitsuna_Technique_Slot_13, Write_Player_Chujitsuna_Technique_Slot_14, Write_Player_Chujitsuna_Technique_Slot_15 };
		return Write_Slots [Slot_Value - 1];
	}

	/// <summary>
	/// Maps equipped slot 1..4 to its URL; numerator_Set and numerator_Remove check that range
	/// first.
	/// </summary>
	string Write_Technique (int Technique_Value)
	{
		string[] Write_Techniques = { Write_Player_Chujitsuna_Technique1_URL, Write_Player_Chujitsuna_Technique2_URL, Write_Player_Chujitsuna_Technique3_URL, Write_Player_Chujitsuna_Technique4_URL };
		return Write_Techniques [Technique_Value - 1];
	}

	/// <summary>
	/// Opens the tab on the page that TeamStatus_Script shows, with nothing picked.
	/// </summary>
	public void Read_Technique_Inventory_Character ()
	{
		Selected_Slot = 0;
		Sort_Mode = false;
		TeamStatus_Script Page_TI = TeamStatus_GO.GetComponent<TeamStatus_Script>();
		Read_Technique_Sesuai_Page (Page_TI.Cur_Page_TI);
	}

	/// <summary>
	/// Also used for paging: stores the page, then redraws its three buttons.
	/// </summary>
	public void Read_Technique_Sesuai_Page (int Page_Value)
	{
		Cur_Page = Page_Value;
		StartCoroutine (numerator_Read_Page ());
	}

	/// <summary>
	/// The three handlers differ only in the button number they pass on.
	/// </summary>
	public void Click_Button_1 ()
	{
		StartCoroutine (numerator_Click_Button (1));
	}

	public void Click_Button_2 ()
	{
		StartCoroutine (numerator_Click_Button (2));
	}

	public void Click_Button_3 ()
	{
		StartCoroutine (numerator_Click_Button (3));
	}

	/// <summary>
	/// The next two list clicks pick the slots of a swap instead of selecting one; Selected_Slot
	/// keeps its value.
	/// </summary>
	public void Enter_Sort_Mode ()
	{
		Sort_Mode = true;
		Sort_Number = "Number_1";
	}

	/// <summary>
	/// Empties the picked slot; nothing happens while no slot is picked.
	/// </summary>
	public void Click_Delete ()
	{
		StartCoroutine (numerator_Delete ());
	}

	/// <summary>
	/// numerator_Set reads the equipped slot and its technique from these fields, not from its
	/// arguments.
	/// </summary>
	public void Start_Set (int Technique_Slot_Value, string Cur_Technique_Value)
	{
		Technique_Slot = Technique_Slot_Value;
		Cur_Technique = Cur_Technique_Value;
		StartCoroutine (numerator_Set ());
	}

	/// <summary>
	/// Same hand-over as Start_Set, for numerator_Remove.
	/// </summary>
	public void Remove_Technique (int Technique_Slot_Value, string Cur_Technique_Value)
	{
		Technique_Slot = Technique_Slot_Value;
		Cur_Technique = Cur_Technique_Value;
		StartCoroutine (numerator_Remove ());
	}

	/// <summary>
	/// Starting from None_Sprite gives every unmatched name, "INVALID" among them, a sprite; the
	/// names differ, so at most one branch matches.
	/// </summary>
	public void Give_Image_To_Technique ()
	{
		TargetSprite = None_Sprite;
		if (Technique_Name == "White_Slash") {
			TargetSprite = White_Slash_Sprite;
		}
		if (Technique_Name == "Chujitsuna_Healing") {
			TargetSprite = Chujitsuna_Healing_Sprite;
		}
		if (Technique_Name == "Cheer_Up") {
			TargetSprite = Cheer_Up_Sprite;
		}
		if (Technique_Name == "Sky_Blessing") {
			TargetSprite = Sky_Blessing_Sprite;
		}
		if (Technique_Name == "Styling_Wing") {
			TargetSprite = Styling_Wing_Sprite;
		}
	}

	/// <summary>
	/// Shows the info of the technique in Technique_Name; a name matching no branch shows nothing.
	/// "White_Slash" is answered by Light_Slash_Animation_Script.
	/// </summary>
	public void Check_Technique ()
	{
		if (Technique_Name == "INVALID") {
			None_Technique_Script CheckTechnique = Technique_List_GO.GetComponent<None_Technique_Script>();
			CheckTechnique.Click_Keterangan_Technique();
		}
		if (Technique_Name == "White_Slash") {
			Light_Slash_Animation_Script CJ_CheckTechnique = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			CJ_CheckTechnique.Click_Keterangan_Technique();
		}
		if (Technique_Name == "Chujitsuna_Healing") {
			Chujitsuna_Healing_Animation_Script CJ_CheckTechnique = Chujitsuna_Technique_List.GetComponent<Chujitsuna_Healing_Animation_Script>();
			CJ_CheckTechnique.Click_Keterangan_Technique();
		}
		if (Technique_Name == "Cheer_Up") {
			Cheer_Up_Animation_Script CJ_CheckTechnique = Chujitsuna_Technique_List.GetComponent<Cheer_Up_Animation_Script>();
			CJ_CheckTechnique.Click_Keterangan_Technique();
		}
		if (Technique_Name == "Sky_Blessing") {
			Sky_Blessing_Animation_Script CJ_CheckTechnique = Chujitsuna_Technique_List.GetComponent<Sky_Blessing_Animation_Script>();
			CJ_CheckTechnique.Click_Keterangan_Technique();
		}
		if (Technique_Name == "Styling_Wing") {
			Styling_Wing_Animation_Script CJ_CheckTechnique = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			CJ_CheckTechnique.Click_Keterangan_Technique();
		}
	}

	/// <summary>
	/// Posts the credentials to the slot's read URL, waits for the answer and stores its body in
	/// Technique_Name unchanged.
	/// </summary>
	IEnumerator numerator_Read_Slot (int Slot_Value)
	{
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_Slot (Slot_Value), php_form);
		yield return php_login;
		Technique_Name = php_login.text;
	}

	/// <summary>
	/// Appends Name_Value to the URL as the var query parameter and posts the credentials in the
	/// form. The answer is not read.
	/// </summary>
	IEnumerator numerator_Write (string Write_Value, string Name_Value)
	{
		string param_Have = Write_Value + "?var=" + Name_Value;
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (param_Have, php_form);
		yield return php_login;
	}

	/// <summary>
	/// Reads the three slots one after another, e.g. page 2 reads slots 4, 5 and 6. Each sprite is
	/// set before the next read because that read overwrites Technique_Name.
	/// </summary>
	IEnumerator numerator_Read_Page ()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		yield return StartCoroutine (numerator_Read_Slot ((Cur_Page - 1) * 3 + 1));
		Give_Image_To_Technique ();
		Technique_Button_1.image.sprite = TargetSprite;
		yield return StartCoroutine (numerator_Read_Slot ((Cur_Page - 1) * 3 + 2));
		Give_Image_To_Technique ();
		Technique_Button_2.image.sprite = TargetSprite;
		yield return StartCoroutine (numerator_Read_Slot ((Cur_Page - 1) * 3 + 3));
		Give_Image_To_Technique ();
		Technique_Button_3.image.sprite = TargetSprite;
		Loading_MainMenu.gameObject.SetActive (false);
	}

	/// <summary>
	/// Picks the slot and shows its technique; in sort mode the first pick is remembered and the
	/// second swaps the two slots.
	/// </summary>
	IEnumerator numerator_Click_Button (int Button_Value)
	{
		// Example: page 3, button 2 gives slot 8.
		int Slot = (Cur_Page - 1) * 3 + Button_Value;
		Loading_MainMenu.gameObject.SetActive (true);
		// Every branch below relies on Technique_Name holding this slot's technique.
		yield return StartCoroutine (numerator_Read_Slot (Slot));
		if (Sort_Mode == false) {
			Selected_Slot = Slot;
			Selected_Name = Technique_Name;
			// Only shows the info; Set and Delete act later on Selected_Slot.
			Check_Technique ();
		}
		else if (Sort_Number == "Number_1") {
			Sort_1_Position = Slot;
			Sort_1_Name = Technique_Name;
			Sort_Number = "Number_2";
		}
		else {
			// The second slot's name, just read, goes to the first slot; the remembered first name
			// then goes to the second. Picking the same slot twice writes its own name back.
			yield return StartCoroutine (numerator_Write (Write_Slot (Sort_1_Position), Technique_Name));
			yield return StartCoroutine (numerator_Write (Write_Slot (Slot), Sort_1_Name));
			Sort_Mode = false;
			// Redraws the page so the buttons show the swapped techniques.
			yield return StartCoroutine (numerator_Read_Page ());
		}
		Loading_MainMenu.gameObject.SetActive (false);
	}

	IEnumerator numerator_Delete ()
	{
		if (Selected_Slot > 0) {
			// "INVALID" marks the slot as empty; the pick is then cleared and the page redrawn.
			yield return StartCoroutine (numerator_Write (Write_Slot (Selected_Slot), "INVALID"));
			Selected_Slot = 0;
			yield return StartCoroutine (numerator_Read_Page ());
		}
	}

	/// <summary>
	/// Needs a picked technique and one of the four slots (TeamStatus_Script passes 0 until one is
	/// chosen).
	/// </summary>
	IEnumerator numerator_Set ()
	{
		// A Selected_Name of "INVALID" means the picked list slot is empty and there is nothing to
		// equip.
		if (Selected_Slot > 0 && Selected_Name != "INVALID" && Technique_Slot >= 1 && Technique_Slot <= 4) {
			Loading_MainMenu.gameObject.SetActive (true);
			// The status label of an empty slot is blank.
			if (Cur_Technique == string.Empty) {
				Cur_Technique = "INVALID";
			}
			// The equipped slot gets the picked technique, then the list slot gets what the
			// equipped slot held, so the two trade places. Example: Sky_Blessing picked in slot 5
			// while Technique2 holds Cheer_Up leaves Technique2 with Sky_Blessing and slot 5 with
			// Cheer_Up.
			yield return StartCoroutine (numerator_Write (Write_Technique (Technique_Slot), Selected_Name));
			yield return StartCoroutine (numerator_Write (Write_Slot (Selected_Slot), Cur_Technique));
			// Clears the pick, so another Set needs a new click.
			Selected_Slot = 0;
			Loading_MainMenu.gameObject.SetActive (false);
			TeamStatus_Script Refresh_Technique = TeamStatus_GO.GetComponent<TeamStatus_Script>();
			Refresh_Technique.Refresh_Technique_After_Change ();
		}
	}

	IEnumerator numerator_Remove ()
	{
		// A blank Cur_Technique is an empty equipped slot, with nothing to move back.
		if (Cur_Technique != string.Empty && Technique_Slot >= 1 && Technique_Slot <= 4) {
			Loading_MainMenu.gameObject.SetActive (true);
			int Empty_Slot = 0;
			// Reads from slot 1 until one holds "INVALID"; the Empty_Slot test ends the loop at
			// the first hit. Slots 1 to 3 full and 4 empty give Empty_Slot 4 after four reads; a
			// full list gives 0 after fifteen.
			for (int Slot = 1; Slot <= 15 && Empty_Slot == 0; Slot++) {
				yield return StartCoroutine (numerator_Read_Slot (Slot));
				if (Technique_Name == "INVALID") {
					Empty_Slot = Slot;
				}
			}
			// Nothing is written here, so the technique stays equipped.
			if (Empty_Slot == 0) {
				BG_Inventory_Full.gameObject.SetActive (true);
				yield return new WaitForSeconds (2.5f);
				BG_Inventory_Full.gameObject.SetActive (false);
			}
			else {
				// The technique is stored in the list before its equipped slot is emptied.
				yield return StartCoroutine (numerator_Write (Write_Slot (Empty_Slot), Cur_Technique));
				yield return StartCoroutine (numerator_Write (Write_Technique (Technique_Slot), "INVALID"));
				TeamStatus_Script Refresh_Technique = TeamStatus_GO.GetComponent<TeamStatus_Script>();
				Refresh_Technique.Refresh_Technique_After_Change ();
			}
			Loading_MainMenu.gameObject.SetActive (false);
		}
	}
}
