/*
 * Drives a pendant inventory panel in Unity UI. Read_Inventory starts a coroutine that posts the
 * user name and password to fifteen per-slot URLs one after another. Each response becomes a
 * sprite through Give_Image_To_Item and is put on the matching inventory button. Info_Item uses
 * the shared Item and Lv_Item fields to pick which info script on All_Perdant_Info to show, then
 * sets the delete, equip, exchange and place buttons from the Change_Equipment_Active and
 * Gain_Mode flags. The button handlers here only set those flags, so their effect appears the next
 * time Info_Item runs.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class Inventory_Perdant_Script : MonoBehaviour {

//Button
public Button Place_Button;
/// <summary>
/// Set by Gain_Mode_Active and Gain_Mode_DiActive, and cleared whenever the equipment view opens or
/// closes; Info_Item reads it to decide whether Place_Button is hidden or shown.
/// </summary>
public bool Gain_Mode;
public GameObject TeamStatus_GO;

//Equipment
public bool Change_Equipment_Active;
public Button Equip_Button;
public Button Delete_Button;
/// <summary>
/// CharacterSelect and Item_Equip_Slot start as empty strings and are overwritten together by
/// Input_Character_Select_Equip_Slot.
/// </summary>
public string CharacterSelect = string.Empty;
public string Item_Equip_Slot = string.Empty;

/// <summary>
/// Hidden for seven seconds by numerator_Arrive_Button when an item is opened outside equipment
/// mode; in equipment mode it is hidden with no timer to bring it back.
/// </summary>
public Button Button_Echance;


//PHP LOGIN
public GameObject Loading_MainMenu;
/// <summary>
/// Every GetComponent call in Info_Item and False_Lv_All_Item looks on this object, so it must
/// carry NonePerdant_Script and the four item scripts; a missing component gives a null reference
/// and a NullReferenceException on the next call.
/// </summary>
public GameObject All_Perdant_Info;
/// <summary>
/// The text of txtUser and txtPassword is read again for every slot request and sent as the fields
/// unity_user and unity_pass.
/// </summary>
public InputField txtUser;
public InputField txtPassword;

/// <summary>
/// The coroutine reuses php_login and php_form for each slot in turn, replacing both before every
/// request.
/// </summary>
private WWW php_login;
private WWWForm php_form;

//Inventory Button
public Button Inventory_Button_1;
/// <summary>
/// Buttons 1 through 15 receive the sprites for Read_Player_Inventory_Slot_1 through Slot_15, in
/// that order.
/// </summary>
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
/// Holds either the raw server text of the slot being read or the item to display; it is compared
/// by exact, case-sensitive match against the five item names.
/// </summary>
public string Item;
/// <summary>
/// Passed unchanged to the chosen info script's Input_Perdant_Lv in Info_Item.
/// </summary>
public int Lv_Item;

//Target

public Sprite TargetSprite;
/// <summary>
/// Sprite used for an empty slot, for "INVALID" and for any name that matches none of the four
/// items.
/// </summary>
public Sprite None_Item;
public Sprite VerdandiNecklace;
public Sprite VerdandiZeroNecklace;
public Sprite RubyWhitePerdant;
public Sprite HotRubyPerdant;

//Select Inventory

public int Selected_Item;

//Read Inventory

//Normal Inventory
public string Read_Player_Inventory_Slot_1;
/// <summary>
/// Slot_1 through Slot_15 serve as request URLs in numerator_Read_Inventory; that coroutine
/// requests none of the Lv_ entries and none of slots 16 to 45.
/// </summary>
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


//Write Inventory

//Normal Inventory

public string Write_Player_Inventory_Slot_1;
/// <summary>
/// Name and level entries for slots 1 through 45, laid out in the same pairs as the Read_ set.
/// </summary>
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
public string Equip_Name_Remove = string.Empty;
public int Equip_Lv_Remove;
public string E_Perdant_Slot;
public int E_Perdant_Lv;


public GameObject Inventory_GO;



//Caution Delete Item
public Image BG_Cauntion_Delete;

//Perdant_Info_BG
public Image BG_Perdant_Info;

//Sort Inventory
public Button Sort_Button;
public string Sort_Number = string.Empty;
public bool Sort_Mode;
public int Sort_1_Position;
public int Sort_2_Position;
public string Sort_1_Name = string.Empty;
public string Sort_2_Name = string.Empty;
public int Sort_1_Lv;
public int Sort_2_Lv;

//Button Inventory

public Image BG_Button_Inventory;

//Button Material
public Button Materials_Button;



//Gain_Items_GO
public GameObject Gain_Items_GO;
public string Gain_Equip_Name;
public bool Gain_From_Event;

// Place_Button
public void Gain_Mode_Active () {

// Only sets the flag; Place_Button changes when Info_Item next runs, and only the empty or
// "INVALID" branch there turns it on.
Gain_Mode = true;

}

public void Gain_Mode_DiActive () {

Gain_Mode = false;

}

public void Disable_Place_Button () {
	// Hides the button directly and leaves Gain_Mode unchanged, so a later Info_Item on an empty
	// slot with Gain_Mode still true shows the button again.
	Place_Button.gameObject.SetActive(false);
}

//Equipment

public void Click_Change_Equipment () {

	// Opening the equipment view also clears Gain_Mode, so the next Info_Item hides Place_Button.
	Change_Equipment_Active = true;
	Gain_Mode = false;

}



public void Click_Close_Equipment () {

	// Closing the view clears Gain_Mode as well, so place mode stays off until Gain_Mode_Active is
	// called again.
	Change_Equipment_Active = false;
	Gain_Mode = false;

}

public void Input_Character_Select_Equip_Slot (string Character_Select_Value, string Item_Equip_Slot_Value) {
	
	// Each call overwrites both values and keeps no earlier selection.
	CharacterSelect = Character_Select_Value;
	Item_Equip_Slot = Item_Equip_Slot_Value;

}

//Perdant_Info

IEnumerator numerator_Arrive_Button () {

	// Starts a seven-second lock on the exchange button. Overlapping runs are independent: if
	// items are opened at 0 s and 5 s, the first run shows the button again at 7 s, before the
	// second run ends. The wait uses scaled time, so it does not finish while Time.timeScale is 0.
	Button_Echance.gameObject.SetActive(false);

	yield return new WaitForSeconds(7);

	Button_Echance.gameObject.SetActive(true);


}


public void False_Lv_All_Item () {

// Clears the level stars on all four item scripts, but not on NonePerdant_Script, so stars from
// any earlier item are gone before a new one is shown.
VerdandiNecklace_Script VerdandiNecklaceScript = All_Perdant_Info.GetComponent<VerdandiNecklace_Script>();

VerdandiNecklaceScript.Diactive_Lv_Star();

VerdandiZeroNecklace_Script VerdandiZeroNecklaceScript = All_Perdant_Info.GetComponent<VerdandiZeroNecklace_Script>();

VerdandiZeroNecklaceScript.Diactive_Lv_Star();

RubyWhitePerdant_Script RubyWhitePerdantScript = All_Perdant_Info.GetComponent<RubyWhitePerdant_Script>();

RubyWhitePerdantScript.Diactive_Lv_Star();

HotRubyPerdant_Script HotRubyPerdantScript = All_Perdant_Info.GetComponent<HotRubyPerdant_Script>();

HotRubyPerdantScript.Diactive_Lv_Star();


}


public void Info_Item () {

// The five branches are separate if statements, but the names are distinct, so at most one runs. A
// name that matches none of them changes nothing: no info view, stars or buttons are touched.
if (Item == "INVALID" || Item == string.Empty) {

False_Lv_All_Item();

//Info

NonePerdant_Script NonePerdantScript = All_Perdant_Info.GetComponent<NonePerdant_Script>();

// The info view opens, then the level is passed in, and only then are the stars turned on, so
// Active_Lv_Star runs after the script has received Lv_Item.
NonePerdantScript.Go_To_Info();

//Inform_Lv
NonePerdant_Script NonePerdantScript_Lv = All_Perdant_Info.GetComponent<NonePerdant_Script>();

NonePerdantScript_Lv.Input_Perdant_Lv(Lv_Item);

//Active Star

NonePerdant_Script NonePerdantScript_Star = All_Perdant_Info.GetComponent<NonePerdant_Script>();

NonePerdantScript_Star.Active_Lv_Star();



// Outside equipment mode the item can be deleted but not equipped, and the exchange button is
// locked for seven seconds.
if (Change_Equipment_Active == false) {

Delete_Button.gameObject.SetActive(true);

Equip_Button.gameObject.SetActive(false);


//Lock. Equipment

StartCoroutine(numerator_Arrive_Button());

}

// In equipment mode only equipping is offered, and the exchange button stays hidden until
// something else shows it.
if (Change_Equipment_Active == true) {

Delete_Button.gameObject.SetActive(false);

Equip_Button.gameObject.SetActive(true);

Button_Echance.gameObject.SetActive(false);

}


// Only this empty-slot branch also turns Place_Button on; the four item branches can only hide it,
// so place mode offers placement on empty slots alone.
if (Gain_Mode == false) {

Place_Button.gameObject.SetActive(false);


}

if (Gain_Mode == true) {

Place_Button.gameObject.SetActive(true);


}




}

// Same clear, info, level and stars sequence as the empty branch, aimed at
// VerdandiNecklace_Script.
if (Item == "VerdandiNecklace") {


False_Lv_All_Item();

//Info

VerdandiNecklace_Script VerdandiNecklaceScript = All_Perdant_Info.GetComponent<VerdandiNecklace_Script>();

VerdandiNecklaceScript.Go_To_Info();

//Inform_Lv
VerdandiNecklace_Script VerdandiNecklaceScript_Lv = All_Perdant_Info.GetComponent<VerdandiNecklace_Script>();

VerdandiNecklaceScript_Lv.Input_Perdant_Lv(Lv_Item);

//Active Star

VerdandiNecklace_Script VerdandiNecklaceScript_Star = All_Perdant_Info.GetComponent<VerdandiNecklace_Script>();

VerdandiNecklaceScript_Star.Active_Lv_Star();


if (Change_Equipment_Active == false) {

Delete_Button.gameObject.SetActive(true);

Equip_Button.gameObject.SetActive(false);


//Lock. Equipment

StartCoroutine(numerator_Arrive_Button());

}

if (Change_Equipment_Active == true) {

Delete_Button.gameObject.SetActive(false);

Equip_Button.gameObject.SetActive(true);

Button_Echance.gameObject.SetActive(false);

}

// With Gain_Mode true this branch leaves Place_Button in whatever state it was already in.
if (Gain_Mode == false) {

Place_Button.gameObject.SetActive(false);

}





}

// Same sequence for VerdandiZeroNecklace_Script; the star variable's name differs, but it still
// refers to the Zero script.
if (Item == "VerdandiZeroNecklace") {


False_Lv_All_Item();

//Info

VerdandiZeroNecklace_Script VerdandiZeroNecklaceScript = All_Perdant_Info.GetComponent<VerdandiZeroNecklace_Script>();

VerdandiZeroNecklaceScript.Go_To_Info();

//Inform_Lv
VerdandiZeroNecklace_Script VerdandiZeroNecklaceScript_Lv = All_Perdant_Info.GetComponent<VerdandiZeroNecklace_Script>();

VerdandiZeroNecklaceScript_Lv.Input_Perdant_Lv(Lv_Item);

//Active Star

VerdandiZeroNecklace_Script VerdandiNecklaceScript_Star = All_Perdant_Info.GetComponent<VerdandiZeroNecklace_Script>();

VerdandiNecklaceScript_Star.Active_Lv_Star();

if (Change_Equipment_Active == false) {

Delete_Button.gameObject.SetActive(true);

Equip_Button.gameObject.SetActive(false);



//Lock. Equipment

StartCoroutine(numerator_Arrive_Button());

}

if (Change_Equipment_Active == true) {

Delete_Button.gameObject.SetActive(false);

Equip_Button.gameObject.SetActive(true);

Button_Echance.gameObject.SetActive(false);

}

if (Gain_Mode == false) {

Place_Button.gameObject.SetActive(false);

}





}

// Same sequence for RubyWhitePerdant_Script.
if (Item == "RubyWhitePerdant") {

False_Lv_All_Item();

//Info

RubyWhitePerdant_Script RubyWhitePerdantScript = All_Perdant_Info.GetComponent<RubyWhitePerdant_Script>();

RubyWhitePerdantScript.Go_To_Info();

//Inform_Lv
RubyWhitePerdant_Script RubyWhitePerdantScript_Lv = All_Perdant_Info.GetComponent<RubyWhitePerdant_Script>();

RubyWhitePerdantScript_Lv.Input_Perdant_Lv(Lv_Item);

//Active Star

RubyWhitePerdant_Script RubyWhitePerdantScript_Star = All_Perdant_Info.GetComponent<RubyWhitePerdant_Script>();

RubyWhitePerdantScript_Star.Active_Lv_Star();

if (Change_Equipment_Active == false) {

Delete_Button.gameObject.SetActive(true);

Equip_Button.gameObject.SetActive(false);


//Lock. Equipment

StartCoroutine(numerator_Arrive_Button());  

}

if (Change_Equipment_Active == true) {

Delete_Button.gameObject.SetActive(false);

Equip_Button.gameObject.SetActive(true);

Button_Echance.gameObject.SetActive(false);
 
}

if (Gain_Mode == false) {

Place_Button.gameObject.SetActive(false);

}




}
// Same sequence for HotRubyPerdant_Script.
if (Item == "HotRubyPerdant") {

False_Lv_All_Item();

//Info

HotRubyPerdant_Script HotRubyPerdantScript = All_Perdant_Info.GetComponent<HotRubyPerdant_Script>();

HotRubyPerdantScript.Go_To_Info();

//Inform_Lv
HotRubyPerdant_Script HotRubyPerdantScript_Lv = All_Perdant_Info.GetComponent<HotRubyPerdant_Script>();

HotRubyPerdantScript_Lv.Input_Perdant_Lv(Lv_Item);

//Active Star

HotRubyPerdant_Script HotRubyPerdantScript_Star = All_Perdant_Info.GetComponent<HotRubyPerdant_Script>();

HotRubyPerdantScript_Star.Active_Lv_Star();



if (Change_Equipment_Active == false) {

Delete_Button.gameObject.SetActive(true);

Equip_Button.gameObject.SetActive(false);


//Lock. Equipment

StartCoroutine(numerator_Arrive_Button());

}

if (Change_Equipment_Active == true) {

Delete_Button.gameObject.SetActive(false);

Equip_Button.gameObject.SetActive(true);

Button_Echance.gameObject.SetActive(false);

}


if (Gain_Mode == false) {

Place_Button.gameObject.SetActive(false);

}





}



}




/// <summary>
/// Maps the current Item name to its sprite. Only the five exact names listed are matched; any
/// other text, including an empty string, gives None_Item.
/// </summary>
public void Give_Image_To_Item () {

// The sprite is reset first, so a sprite from the previous call never carries over to the next
// one.
TargetSprite = None_Item;

// Assigns the same sprite as the reset above, so "INVALID" and an unknown name give identical
// results.
if (Item == "INVALID") {

TargetSprite = None_Item;


}



if (Item == "VerdandiNecklace") {

TargetSprite = VerdandiNecklace;

}

if (Item == "VerdandiZeroNecklace") {

TargetSprite = VerdandiZeroNecklace;

}

if (Item == "RubyWhitePerdant") {

TargetSprite = RubyWhitePerdant;

}
if (Item == "HotRubyPerdant") {

TargetSprite = HotRubyPerdant;

}



}


//Read Inventory
public void Read_Inventory () {


// Each call starts a new coroutine. Two calls run side by side and share php_form, php_login, Item
// and TargetSprite.
StartCoroutine(numerator_Read_Inventory());

}

//Read Inventory

IEnumerator numerator_Read_Inventory () {
// The loading overlay stays up for the whole sequence and is hidden after slot 15 has been
// applied, or as soon as a request fails, so it covers all fifteen requests.
Loading_MainMenu.gameObject.SetActive(true);
			
			
//Inventory_1

php_form = new WWWForm();
		// A new form is built for each slot, so the credentials are read again at every step;
		// editing the input fields during a read changes the later requests.
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		// Passing a WWWForm makes this a POST request to the URL stored in the slot field.
		php_login = new WWW(Read_Player_Inventory_Slot_1, php_form);
		// The coroutine resumes only when the download has finished, so the slots are requested
		// strictly one after another.
		yield return php_login;
		// Any error ends the whole read. For example, if slot 4 fails, buttons 1 to 3 keep their
		// new sprites and buttons 4 to 15 keep the sprites they had before.
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		// The response is stored without trimming, so text such as "VerdandiNecklace" followed by
		// a newline fails the exact match and maps to None_Item.
		Item = php_login.text;
		
		// Sets TargetSprite from the Item just stored; the next line relies on this call having
		// run first.
		Give_Image_To_Item();
		
		//Inventory Button 1	
		Inventory_Button_1.image.sprite = TargetSprite;

//Inventory_2

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
// Same post, wait, error check, mapping and assignment as slot 1, sent to
// Read_Player_Inventory_Slot_2.
php_login = new WWW(Read_Player_Inventory_Slot_2, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 2	
		Inventory_Button_2.image.sprite = TargetSprite;

//Inventory_3

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_3, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 3	
		Inventory_Button_3.image.sprite = TargetSprite;

//Inventory_4

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_4, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 4	
		Inventory_Button_4.image.sprite = TargetSprite;

//Inventory_5

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_5, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 5	
		Inventory_Button_5.image.sprite = TargetSprite;

//Inventory_6

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_6, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 6	
		Inventory_Button_6.image.sprite = TargetSprite;

//Inventory_7

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_7, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 7	
		Inventory_Button_7.image.sprite = TargetSprite;

//Inventory_8

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_8, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 8	
		Inventory_Button_8.image.sprite = TargetSprite;

//Inventory_9

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
// Slot 9 follows the same steps; a failure here leaves buttons 9 to 15 unchanged.
php_login = new WWW(Read_Player_Inventory_Slot_9, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

		Item = php_login.text;
		
		Give_Image_To_Item();
		
				//Inventory Button 9	
				Inventory_Button_9.image.sprite = TargetSprite;


								
//Inventory_10

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_10, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 10	
		Inventory_Button_10.image.sprite = TargetSprite;

//Inventory_11

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_11, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 11	
		Inventory_Button_11.image.sprite = TargetSprite;

//Inventory_12

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_12, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 12	
		Inventory_Button_12.image.sprite = TargetSprite;

//Inventory_13

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_13, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 13	
		Inventory_Button_13.image.sprite = TargetSprite;

//Inventory_14

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
php_login = new WWW(Read_Player_Inventory_Slot_14, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 14	
		Inventory_Button_14.image.sprite = TargetSprite;

//Inventory_15

php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
// The last request; only when it succeeds does the normal path reach the overlay hide below.
php_login = new WWW(Read_Player_Inventory_Slot_15, php_form);
		yield return php_login;
		if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
		
		// After a complete read, Item still holds slot 15's response, which a later Info_Item
		// would use unless Item is set again first.
		Item = php_login.text;
		
		Give_Image_To_Item();
		
		//Inventory Button 15	
		Inventory_Button_15.image.sprite = TargetSprite;

// Hidden here on the normal path, after all fifteen slots have been processed in sequence.
Loading_MainMenu.gameObject.SetActive(false);
}

/// <summary>
/// Starts numerator_Read_Inventory_2 as a coroutine on this component and returns at once.
/// </summary>
public void Read_Inventory_2 () {

StartCoroutine(numerator_Read_Inventory_2());

}


}
