/*
 * Shows the player's crystal inventory as pages of fifteen image buttons and opens the details of
 * one item. numerator_Read_Inventory and numerator_Read_Inventory_2 send the text of txtUser and
 * txtPassword to one URL per slot, one request after another. Each response body goes into Item,
 * Give_Image_To_Item turns it into TargetSprite, and that sprite is set on the matching button.
 * Info_Item reads the same Item and Lv_Item fields and hands them to an info component on
 * All_Crystal_Info. It also chooses which of Delete_Button, Equip_Button, Button_Echance and
 * Place_Button are visible, using the Gain_Mode and Change_Equipment_Active flags that the small
 * click handlers set. Item, TargetSprite, php_form and php_login are shared by all of these, so
 * each call overwrites what the previous one left.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {
	
	//**************** Inventory ********************//

	// Crystal Button 

	public Button Place_Button;
	/// <summary>
	/// When true, Info_Item leaves Place_Button as it is for a named item and shows it for an empty
	/// or INVALID slot. When false, Info_Item hides Place_Button in every branch.
	/// </summary>
	public bool Gain_Mode;
	public GameObject TeamStatus_GO;
	/// <summary>
	/// Chooses the button layout in Info_Item. True shows Equip_Button and hides Delete_Button and
	/// Button_Echance. False shows Delete_Button, hides Equip_Button and starts the 7-second
	/// Button_Echance timer.
	/// </summary>
	public bool Change_Equipment_Active;
	public Button Equip_Button;
	public string CharacterSelect = string.Empty;
	public string Item_Equip_Slot = string.Empty;
	public string Equip_Name_Remove = string.Empty;
	public Button Delete_Button;
	public Button Button_Echance;

	public int Selected_Item;

	public GameObject Loading_MainMenu;

	// Item

	public GameObject All_Crystal_Info;

	/// <summary>
	/// The text is read again for every request, so an edit made while a load is running goes into
	/// the requests that follow.
	/// </summary>
	public UnityEngine.UI.InputField txtUser;
	public InputField txtPassword;
	/// <summary>
	/// Both read coroutines reuse php_login and php_form, so each new request replaces the object
	/// held by the previous one.
	/// </summary>
	private WWW php_login;
	private WWWForm php_form;

	/// <summary>
	/// These fifteen buttons form one page. numerator_Read_Inventory fills button k from slot k,
	/// and numerator_Read_Inventory_2 fills it from slot 15 + k, so Inventory_Button_3 shows either
	/// slot 3 or slot 18.
	/// </summary>
	public Button Inventory_Button_1;
	public Button Inventory_Button_2;
	public Button Inventory_Button_3;
	public Button Inventory_Button_4;
	public Button Inventory_Button_5;
	public Button Inventory_Button_6;
	public Button Inventory_Button_7;
	public Button Inventory_Button_8;
	public Button Inventory_Button_9;
	public Button Inventory_Button_10;
	public Button Inventory_Button_11;
	public Button Inventory_Button_12;
	public Button Inventory_Button_13;
	public Button Inventory_Button_14;
	public Button Inventory_Button_15;

	/// <summary>
	/// Name of the slot being processed. The read coroutines set it from a response body, and
	/// Give_Image_To_Item and Info_Item read it.
	/// </summary>
	public string Item;
	/// <summary>
	/// Info_Item passes this unchanged to Input_Crystal_Lv on whichever info component it picks.
	/// </summary>
	public int Lv_Item;
	/// <summary>
	/// Output of Give_Image_To_Item. It is copied to a button right after each call, before the
	/// next call replaces it.
	/// </summary>
	public Sprite TargetSprite;
	public Sprite None_Item;
	public Sprite MellaCrystal;
	public Sprite Chujitsuna_Chisel_Piece_Sprite;
	public Sprite Lucky_Stone;

	/// <summary>
	/// Each Read_Player_Inventory_Slot_N string is used as the URL of the request for slot N. A
	/// request that reports an error stops the whole load at that slot.
	/// </summary>
	public string Read_Player_Inventory_Slot_1;
	public string Read_Player_Inventory_Lv_1;

	public string Read_Player_Inventory_Slot_2;
	public string Read_Player_Inventory_Lv_2;

	public string Read_Player_Inventory_Slot_3;
	public string Read_Player_Inventory_Lv_3;

	public string Read_Player_Inventory_Slot_4;
	public string Read_Player_Inventory_Lv_4;

	public string Read_Player_Inventory_Slot_5;
	public string Read_Player_Inventory_Lv_5;

	public string Read_Player_Inventory_Slot_6;
	public string Read_Player_Inventory_Lv_6;

	public string Read_Player_Inventory_Slot_7;
	public string Read_Player_Inventory_Lv_7;

	public string Read_Player_Inventory_Slot_8;
	public string Read_Player_Inventory_Lv_8;

	public string Read_Player_Inventory_Slot_9;
	public string Read_Player_Inventory_Lv_9;
	
	public string Read_Player_Inventory_Slot_10;
	public string Read_Player_Inventory_Lv_10;

	public string Read_Player_Inventory_Slot_11;
	public string Read_Player_Inventory_Lv_11;

	public string Read_Player_Inventory_Slot_12;
	public string Read_Player_Inventory_Lv_12;

	public string Read_Player_Inventory_Slot_13;
	public string Read_Player_Inventory_Lv_13;

	public string Read_Player_Inventory_Slot_14;
	public string Read_Player_Inventory_Lv_14;

	public string Read_Player_Inventory_Slot_15;
	public string Read_Player_Inventory_Lv_15;

	public string Read_Player_Inventory_Slot_16;
	public string Read_Player_Inventory_Lv_16;

	public string Read_Player_Inventory_Slot_17;
	public string Read_Player_Inventory_Lv_17;

	public string Read_Player_Inventory_Slot_18;
	public string Read_Player_Inventory_Lv_18;
	
	public string Read_Player_Inventory_Slot_19;
	public string Read_Player_Inventory_Lv_19;

	public string Read_Player_Inventory_Slot_20;
	public string Read_Player_Inventory_Lv_20;

	public string Read_Player_Inventory_Slot_21;
	public string Read_Player_Inventory_Lv_21;
	

	public string Read_Player_Inventory_Slot_22;
	public string Read_Player_Inventory_Lv_22;

	public string Read_Player_Inventory_Slot_23;
	public string Read_Player_Inventory_Lv_23;

	public string Read_Player_Inventory_Slot_24;
	public string Read_Player_Inventory_Lv_24;

	public string Read_Player_Inventory_Slot_25;
	public string Read_Player_Inventory_Lv_25;

	public string Read_Player_Inventory_Slot_26;
	public string Read_Player_Inventory_Lv_26;
	

	public string Read_Player_Inventory_Slot_27;
	public string Read_Player_Inventory_Lv_27;

	public string Read_Player_Inventory_Slot_28;
	public string Read_Player_Inventory_Lv_28;

	public string Read_Player_Inventory_Slot_29;
	public string Read_Player_Inventory_Lv_29;

	public string Read_Player_Inventory_Slot_30;
	public string Read_Player_Inventory_Lv_30;

	public string Read_Player_Inventory_Slot_31;
	public string Read_Player_Inventory_Lv_31;


	public string Read_Player_Inventory_Slot_32;
	public string Read_Player_Inventory_Lv_32;
	

	public string Read_Player_Inventory_Slot_33;
	public string Read_Player_Inventory_Lv_33;
	
	public string Read_Player_Inventory_Slot_34;
	public string Read_Player_Inventory_Lv_34;

	public string Read_Player_Inventory_Slot_35;
	public string Read_Player_Inventory_Lv_35;

	public string Read_Player_Inventory_Slot_36;
	public string Read_Player_Inventory_Lv_36;


	public string Read_Player_Inventory_Slot_37;
	public string Read_Player_Inventory_Lv_37;

	
	public string Read_Player_Inventory_Slot_38;
	public string Read_Player_Inventory_Lv_38;
	
	public string Read_Player_Inventory_Slot_39;
	public string Read_Player_Inventory_Lv_39;

	public string Read_Player_Inventory_Slot_40;
	public string Read_Player_Inventory_Lv_40;

	public string Read_Player_Inventory_Slot_41;
	public string Read_Player_Inventory_Lv_41;

	public string Read_Player_Inventory_Slot_42;
	public string Read_Player_Inventory_Lv_42;
	
	public string Read_Player_Inventory_Slot_43;
	public string Read_Player_Inventory_Lv_43;

	public string Read_Player_Inventory_Slot_44;
	public string Read_Player_Inventory_Lv_44;

	public string Read_Player_Inventory_Slot_45;
	public string Read_Player_Inventory_Lv_45;

	/// <summary>
	/// The Write_Player_Inventory_Slot_N and Lv_N pairs follow the same 1 to 45 numbering as the
	/// Read_ fields.
	/// </summary>
	public string Write_Player_Inventory_Slot_1;
	public string Write_Player_Inventory_Lv_1;

	public string Write_Player_Inventory_Slot_2;
	public string Write_Player_Inventory_Lv_2;

	public string Write_Player_Inventory_Slot_3;
	public string Write_Player_Inventory_Lv_3;

	public string Write_Player_Inventory_Slot_4;
	public string Write_Player_Inventory_Lv_4;

	public string Write_Player_Inventory_Slot_5;
	public string Write_Player_Inventory_Lv_5;

	public string Write_Player_Inventory_Slot_6;
	public string Write_Player_Inventory_Lv_6;

	public string Write_Player_Inventory_Slot_7;
	public string Write_Player_Inventory_Lv_7;

	public string Write_Player_Inventory_Slot_8;
	public string Write_Player_Inventory_Lv_8;

	public string Write_Player_Inventory_Slot_9;
	public string Write_Player_Inventory_Lv_9;
	
	public string Write_Player_Inventory_Slot_10;
	public string Write_Player_Inventory_Lv_10;

	public string Write_Player_Inventory_Slot_11;
	public string Write_Player_Inventory_Lv_11;

	public string Write_Player_Inventory_Slot_12;
	public string Write_Player_Inventory_Lv_12;

	public string Write_Player_Inventory_Slot_13;
	public string Write_Player_Inventory_Lv_13;

	public string Write_Player_Inventory_Slot_14;
	public string Write_Player_Inventory_Lv_14;

	public string Write_Player_Inventory_Slot_15;
	public string Write_Player_Inventory_Lv_15;

	public string Write_Player_Inventory_Slot_16;
	public string Write_Player_Inventory_Lv_16;

	public string Write_Player_Inventory_Slot_17;
	public string Write_Player_Inventory_Lv_17;

	public string Write_Player_Inventory_Slot_18;
	public string Write_Player_Inventory_Lv_18;
	
	public string Write_Player_Inventory_Slot_19;
	public string Write_Player_Inventory_Lv_19;

	public string Write_Player_Inventory_Slot_20;
	public string Write_Player_Inventory_Lv_20;

	public string Write_Player_Inventory_Slot_21;
	public string Write_Player_Inventory_Lv_21;
	

	public string Write_Player_Inventory_Slot_22;
	public string Write_Player_Inventory_Lv_22;

	public string Write_Player_Inventory_Slot_23;
	public string Write_Player_Inventory_Lv_23;

	public string Write_Player_Inventory_Slot_24;
	public string Write_Player_Inventory_Lv_24;

	public string Write_Player_Inventory_Slot_25;
	public string Write_Player_Inventory_Lv_25;

	public string Write_Player_Inventory_Slot_26;
	public string Write_Player_Inventory_Lv_26;
	

	public string Write_Player_Inventory_Slot_27;
	public string Write_Player_Inventory_Lv_27;

	public string Write_Player_Inventory_Slot_28;
	public string Write_Player_Inventory_Lv_28;

	public string Write_Player_Inventory_Slot_29;
	public string Write_Player_Inventory_Lv_29;

	public string Write_Player_Inventory_Slot_30;
	public string Write_Player_Inventory_Lv_30;

	public string Write_Player_Inventory_Slot_31;
	public string Write_Player_Inventory_Lv_31;


	public string Write_Player_Inventory_Slot_32;
	public string Write_Player_Inventory_Lv_32;
	

	public string Write_Player_Inventory_Slot_33;
	public string Write_Player_Inventory_Lv_33;
	
	public string Write_Player_Inventory_Slot_34;
	public string Write_Player_Inventory_Lv_34;

	public string Write_Player_Inventory_Slot_35;
	public string Write_Player_Inventory_Lv_35;

	public string Write_Player_Inventory_Slot_36;
	public string Write_Player_Inventory_Lv_36;


	public string Write_Player_Inventory_Slot_37;
	public string Write_Player_Inventory_Lv_37;

	
	public string Write_Player_Inventory_Slot_38;
	public string Write_Player_Inventory_Lv_38;
	
	public string Write_Player_Inventory_Slot_39;
	public string Write_Player_Inventory_Lv_39;

	public string Write_Player_Inventory_Slot_40;
	public string Write_Player_Inventory_Lv_40;

	public string Write_Player_Inventory_Slot_41;
	public string Write_Player_Inventory_Lv_41;

	public string Write_Player_Inventory_Slot_42;
	public string Write_Player_Inventory_Lv_42;
	
	public string Write_Player_Inventory_Slot_43;
	public string Write_Player_Inventory_Lv_43;

	public string Write_Player_Inventory_Slot_44;
	public string Write_Player_Inventory_Lv_44;

	public string Write_Player_Inventory_Slot_45;
	public string Write_Player_Inventory_Lv_45;

	public Image BG_InventoryFull;
	public int Remove_Empty_Slot;

	public string Slot_Item_Name;
	public int Equip_Lv_Remove;

	public string E_Crystal_Slot;
	public int E_Crystal_Lv;

	public GameObject Inventory_GO;
	public Image BG_Cauntion_Delete;
	public Image BG_Crystal_Info;

	public Button Sort_Button;
	public bool Sort_Mode;
	public string Sort_Number = string.Empty;

	public int Sort_1_Position;
	public int Sort_2_Position;

	public string Sort_1_Name = string.Empty;
	public string Sort_2_Name = string.Empty;

	public int Sort_1_Lv;
	public int Sort_2_Lv;

	public Image BG_Button_Inventory;

	public Button Materials_Button;

	public GameObject Gain_Items_GO;

	public string Gain_Equip_Name;
	public bool Gain_From_Event;
	
	
	/// <summary>
	/// Only sets Gain_Mode. No button changes now; the effect appears on the next Info_Item call.
	/// </summary>
	public void Gain_Mode_Active() {
		
		Gain_Mode = true;
	}

	/// <summary>
	/// The opposite of Gain_Mode_Active. A Place_Button that is already visible stays visible until
	/// Info_Item or Disable_Place_Button hides it.
	/// </summary>
	public void Gain_Mode_DiActive(){

		Gain_Mode = false;
	}

	/// <summary>
	/// Hides Place_Button at once but leaves Gain_Mode unchanged. A later Info_Item on an empty
	/// slot while Gain_Mode is true will show it again.
	/// </summary>
	public void Disable_Place_Button(){

		Place_Button.gameObject.SetActive(false);

	}

	/// <summary>
	/// Entering equipment change also clears Gain_Mode. The next Info_Item then hides Place_Button
	/// and shows Equip_Button instead of Delete_Button.
	/// </summary>
	public void Click_Change_Equipment() {
	
		Change_Equipment_Active = true;
		Gain_Mode = false;
		
	}

	/// <summary>
	/// Clears both flags, which returns Info_Item to the Delete_Button layout with Place_Button
	/// hidden.
	/// </summary>
	public void Click_Close_Equipment() {

		Change_Equipment_Active = false;
		Gain_Mode = false;
		
	}

	/// <summary>
	/// Stores both values unchanged and without any check; an empty string is kept as given.
	/// </summary>
	public void Input_Character_Select_Equip_Slot(string Character_Select_Value,string Item_Equip_Slot_Value) {
		
		CharacterSelect = Character_Select_Value;
		Item_Equip_Slot = Item_Equip_Slot_Value;
		
	}

	
	/// <summary>
	/// Hides Button_Echance, waits 7 seconds of scaled game time, then shows it again. Each
	/// Info_Item call outside equipment mode starts a separate run, and every run shows the button
	/// again when its own 7 seconds end.
	/// </summary>
	IEnumerator numerator_Arrive_Button() {

		Button_Echance.gameObject.SetActive(false);
		yield return new WaitForSeconds(7f);
		Button_Echance.gameObject.SetActive(true);

	}

	/// <summary>
	/// Maps the item name in Item to its sprite. A name that matches none of the four cases,
	/// including an empty string, gives None_Item.
	/// </summary>
	public void Give_Image_To_Item(){
		
		
		// The reset comes first because TargetSprite is a shared field. Without it, a name
		// matching none of the checks would keep the sprite of the previous slot, so an unknown
		// slot would copy its neighbour's picture.
		TargetSprite = None_Item;

		// These checks are separate ifs, not else-if, but the names differ, so at most one can
		// match. The comparison is exact and case-sensitive: a body of Lucky_Stone followed by a
		// newline matches none of them and keeps None_Item.
		if (Item == "INVALID") {
			
			TargetSprite = None_Item;
			
		}

		if (Item == "MellaCrystal") {
			
			TargetSprite = MellaCrystal;	
			
		}

		if (Item == "Chujitsuna_Chisel_Piece") {
			
			TargetSprite = Chujitsuna_Chisel_Piece_Sprite;
			
		}

		if (Item == "Lucky_Stone") {
			
			TargetSprite = Lucky_Stone;	
			
		}


		
	}

	/// <summary>
	/// Reads only Item and Lv_Item, so the caller must set both for the chosen slot first. A null
	/// Item matches no branch and changes nothing. INVALID and the empty string share the
	/// None_Crystal_Script branch.
	/// </summary>
	public void Info_Item(){
		
		if (Item == "MellaCrystal") {

			// Both GetComponent calls for this type return the same first component on
			// All_Crystal_Info, so Go_To_Info runs on it before its level is set. If the component
			// is absent, GetComponent returns null and the call throws.
			MellaCrystal_Script MellaCrystal_Script_Text = All_Crystal_Info.GetComponent<MellaCrystal_Script> ();
			MellaCrystal_Script_Text.Go_To_Info();

			MellaCrystal_Script MellaCrystal_Script_Text_setText = All_Crystal_Info.GetComponent<MellaCrystal_Script> ();
			MellaCrystal_Script_Text_setText.Input_Crystal_Lv(Lv_Item);

			// Inventory layout: Delete_Button is shown, Equip_Button is hidden, and the coroutine
			// keeps Button_Echance hidden for 7 seconds.
			if (Change_Equipment_Active == false) {

				Delete_Button.gameObject.SetActive (true);
				Equip_Button.gameObject.SetActive (false);

				StartCoroutine(numerator_Arrive_Button());
				
				
			}
			
			// Equipment layout: of the three buttons only Equip_Button is shown. Button_Echance is
			// hidden directly here rather than through the timer.
			if (Change_Equipment_Active == true) {
				
				Delete_Button.gameObject.SetActive (false);
				Equip_Button.gameObject.SetActive (true);
				Button_Echance.gameObject.SetActive (false);

			}

			// For a named item, this branch can only hide Place_Button. With Gain_Mode true the
			// button keeps whatever state it already had.
			if (Gain_Mode == false) {

				Place_Button.gameObject.SetActive(false);
				
			}
			
		}

		// Same steps as the MellaCrystal branch, using the Chujitsuna_Chisel_Piece component.
		if (Item == "Chujitsuna_Chisel_Piece") {

			Chujitsuna_Chisel_Piece Chujitsuna_Chisel_Piece_Script_Text = All_Crystal_Info.GetComponent<Chujitsuna_Chisel_Piece> ();
			Chujitsuna_Chisel_Piece_Script_Text.Go_To_Info();
			
			Chujitsuna_Chisel_Piece Chujitsuna_Chisel_Piece_Script_Text_setText = All_Crystal_Info.GetComponent<Chujitsuna_Chisel_Piece> ();
			Chujitsuna_Chisel_Piece_Script_Text_setText.Input_Crystal_Lv(Lv_Item);
			
			if (Change_Equipment_Active == false) {
				
				Delete_Button.gameObject.SetActive (true);
				Equip_Button.gameObject.SetActive (false);
				
				StartCoroutine(numerator_Arrive_Button());
				
				
			}
			
			if (Change_Equipment_Active == true) {
				
				Delete_Button.gameObject.SetActive (false);
				Equip_Button.gameObject.SetActive (true);
				Button_Echance.gameObject.SetActive (false);
				
			}
			
			if (Gain_Mode == false) {
				
				Place_Button.gameObject.SetActive(false);
				
			}
			
		}

		// Same steps again, using Lucky_Stone_Script.
		if (Item == "Lucky_Stone") {
			
			Lucky_Stone_Script Lucky_Stone_Script_Text = All_Crystal_Info.GetComponent<Lucky_Stone_Script> ();
			Lucky_Stone_Script_Text.Go_To_Info();
			
			Lucky_Stone_Script Lucky_Stone_Script_Text_setText = All_Crystal_Info.GetComponent<Lucky_Stone_Script> ();
			Lucky_Stone_Script_Text_setText.Input_Crystal_Lv(Lv_Item);
			
			if (Change_Equipment_Active == false) {
				
				Delete_Button.gameObject.SetActive (true);
				Equip_Button.gameObject.SetActive (false);
				
				StartCoroutine(numerator_Arrive_Button());
				
				
			}
			
			if (Change_Equipment_Active == true) {
				
				Delete_Button.gameObject.SetActive (false);
				Equip_Button.gameObject.SetActive (true);
				Button_Echance.gameObject.SetActive (false);
				
			}
			
			if (Gain_Mode == false) {
				
				Place_Button.gameObject.SetActive(false);
				
			}
			
		}
		
		// Empty slot. Besides the shared button layout, this is the only branch that also shows
		// Place_Button when Gain_Mode is true.
		if (Item == "INVALID" || Item == string.Empty){
			
			None_Crystal_Script None_Crystal_Script_Text = All_Crystal_Info.GetComponent<None_Crystal_Script> ();
			None_Crystal_Script_Text.Go_To_Info();
			
			None_Crystal_Script None_Crystal_Script_Text_setText = All_Crystal_Info.GetComponent<None_Crystal_Script> ();
			// Lv_Item is passed even for an empty slot, so whatever level was last stored reaches
			// None_Crystal_Script.
			None_Crystal_Script_Text_setText.Input_Crystal_Lv(Lv_Item);

			if (Change_Equipment_Active == false) {
				
				Delete_Button.gameObject.SetActive (true);
				Equip_Button.gameObject.SetActive (false);

				StartCoroutine(numerator_Arrive_Button());
				
				
				
			}
			
			if (Change_Equipment_Active == true) {
				
				Delete_Button.gameObject.SetActive (false);
				Equip_Button.gameObject.SetActive (true);
				Button_Echance.gameObject.SetActive (false);
				
			}

			if (Gain_Mode == false) {
				
				Place_Button.gameObject.SetActive(false);
				
			}

			if (Gain_Mode == true) {
				
				Place_Button.gameObject.SetActive(true);
				
			}
		}
		
	}
	
	
	/// <summary>
	/// Starts the first-page load as a coroutine, so the handler returns at once. A second call
	/// while a load is running starts another coroutine that writes the same fields and buttons,
	/// and for each button the later write wins.
	/// </summary>
	public void Read_Inventory(){
		
		StartCoroutine (numerator_Read_Inventory ());
		
	}
	
	
	IEnumerator numerator_Read_Inventory(){
		
		
		// The loading overlay stays up until all fifteen slots have been drawn and is hidden
		// after the last one, or as soon as a request fails.
		Loading_MainMenu.gameObject.SetActive(true);
		
		//**************InventoryOne
		
		php_form = new WWWForm();
		// php_form was rebuilt just above because AddField appends. Reusing one form would send
		// each field again with every later request.
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		// Passing a form makes WWW send a POST to the slot 1 URL. yield return then suspends the
		// coroutine until the response or an error arrives.
		php_login = new WWW(Read_Player_Inventory_Slot_1,php_form);
		yield return php_login;
		// On error the coroutine ends here. Buttons already updated keep their new sprites and the
		// rest keep what they showed before; for example, a failure on slot 4 leaves buttons 1 to
		// 3 new and buttons 4 to 15 unchanged.
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		// The whole response body of a request that did not fail is taken as the item name.
		Item = php_login.text;

		// Must run after Item is set and before the sprite is copied, because it reads Item and
		// writes the shared TargetSprite.
		Give_Image_To_Item();
		
		// The sprite is copied right away because the next slot's Give_Image_To_Item call
		// overwrites TargetSprite.
		Inventory_Button_1.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		// Slots 2 to 15 repeat the slot 1 steps, each with its own URL field and its own button.
		php_login = new WWW(Read_Player_Inventory_Slot_2,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_2.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_3,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_3.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_4,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_4.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_5,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_5.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_6,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_6.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_7,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_7.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_8,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_8.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_9,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_9.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_10,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_10.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_11,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_11.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_12,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_12.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_13,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_13.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_14,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_14.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_15,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		// After the last slot, Item is left holding the slot 15 response, and a later Info_Item
		// call reads that value unless Item is set again first.
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_15.image.sprite = TargetSprite;
		
		// Hidden when the last slot is done, or as soon as a request fails.
		Loading_MainMenu.gameObject.SetActive(false);

		//********************************//
		
		
	}

	
	/// <summary>
	/// Starts the second-page load. It reuses the same fifteen buttons rather than having a set of
	/// its own.
	/// </summary>
	public void Read_Inventory_2(){
		
		StartCoroutine (numerator_Read_Inventory_2 ());

	}
	
	/// <summary>
	/// Follows the same per-slot steps as numerator_Read_Inventory, for slots 16 to 30.
	/// </summary>
	IEnumerator numerator_Read_Inventory_2(){
		
		Loading_MainMenu.gameObject.SetActive(true);

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		// Slot 16 goes to Inventory_Button_1. The slot number minus 15 picks the button, so slot
		// 30 lands on Inventory_Button_15.
		php_login = new WWW(Read_Player_Inventory_Slot_16,php_form);
		yield return php_login;
		// A failure here leaves the later buttons showing whatever they held before, so a page can
		// mix slots from 16 onward with sprites from an earlier load.
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_1.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_17,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_2.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_18,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_3.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_19,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_4.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_20,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_5.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_21,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_6.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_22,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_7.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_23,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_8.image.sprite = TargetSprite;
		
		//********************************//

		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_24,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_9.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_25,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_10.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_26,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_11.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_27,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_12.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_28,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_13.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_29,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_14.image.sprite = TargetSprite;
		
		//********************************//
		
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_Player_Inventory_Slot_30,php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty (php_login.error)) { Loading_MainMenu.gameObject.SetActive (false); yield break; }
		
		Item = php_login.text;

		Give_Image_To_Item();

		Inventory_Button_15.image.sprite = TargetSprite;
		
		Loading_MainMenu.gameObject.SetActive(false);
		//********************************//
		
		
	}

	/// <summary>
	/// Starts numerator_Read_Inventory_3 as a coroutine, so this handler returns without waiting
	/// for it.
	/// </summary>
	public void Read_Inventory_3(){
		
		StartCoroutine (numerator_Read_Inventory_3 ());

	}

}
