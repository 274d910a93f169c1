/*
 * Holds the magic-card inventory's state and server addresses. For each of 45 slots there are four
 * read and four write addresses (name, level, exp, love), which the eight table methods turn into
 * arrays indexed by slot minus one. Every request in the class posts the two input fields' text as
 * unity_user and unity_pass and reuses php_form and php_login. numerator_Read_Inventory reads one
 * page of fifteen slot names and sets each button's sprite through Give_Image_To_Item. Info_Item
 * opens the panel for the card in Item and sets the equip, exchange and place buttons from
 * Change_Equipment_Active and Gain_Mode, so the mode setters must run before a slot click.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// The magic-card inventory: 45 slots on three pages of 15, each slot holding a card's name, level,
/// exp and love on the server. Inventory_Script routes the page and slot buttons here.
/// </summary>
public partial class Inventory_MagicCard_Script : MonoBehaviour {

//Button
public Button Place_Button;
/// <summary>
/// Set by Gain_Mode_Active; cleared by Click_Change_Equipment, Click_Close_Equipment and a
/// completed shop placement. Info_Item shows Place_Button for an empty slot only while it is true.
/// </summary>
public bool Gain_Mode;
/// <summary>
/// Carries the Shizukana_TeamStatus and Chujitsuna_TeamStatus components that the equip and remove
/// coroutines look up by CharacterSelect.
/// </summary>
public GameObject TeamStatus_GO;

//Equipment
public bool Change_Equipment_Active;
/// <summary>
/// Info_Item shows it only while Change_Equipment_Active is true and hides it otherwise, for an
/// empty slot and for YellowCrow alike.
/// </summary>
public Button Equip_Button;
/// <summary>
/// Matched exactly and case-sensitively against "Shizukana" and "Chujitsuna". The empty default
/// matches neither, so equip and remove do nothing until Input_Character_Select_Equip_Slot sets a
/// name.
/// </summary>
public string CharacterSelect = string.Empty;
/// <summary>
/// Passed unchanged to the character's card-change and current-card calls.
/// </summary>
public string Item_Equip_Slot = string.Empty;

/// <summary>
/// numerator_Arrive_Button and numerator_Write_Exp_Item each show it again after seven seconds; in
/// equipment-change mode Info_Item hides it without a timer.
/// </summary>
public Button Button_Echance;


//PHP LOGIN
public GameObject Loading_MainMenu;
/// <summary>
/// Info_Item fetches None_MagicCard_Script or YellowCrow_Script from here according to Item and
/// calls it at once, so the component matching each card name must be on this object.
/// </summary>
public GameObject All_MagicCard_Info;
/// <summary>
/// The text is read again for each request, so editing the field changes what the next request
/// posts as unity_user.
/// </summary>
public InputField txtUser;
/// <summary>
/// Posted as unity_pass next to unity_user with every request.
/// </summary>
public InputField txtPassword;

/// <summary>
/// Shared by all coroutines, and each new request overwrites it. A coroutine that needs a reply
/// after another request has started keeps its own local, as numerator_Read_Item does.
/// </summary>
private WWW php_login;
/// <summary>
/// Rebuilt before each request, because each WWW is built with the form it is handed.
/// </summary>
private WWWForm php_form;

//Inventory Button
public Button Inventory_Button_1;
/// <summary>
/// Buttons 1 to 15 are the fifteen on-screen slots. numerator_Read_Inventory puts them in an array
/// and gives button i + 1 the sprite of slot First_Slot + i.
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
/// Name of the card read last, including "INVALID" for an empty slot. numerator_Read_Item and each
/// step of numerator_Read_Inventory write it, so after a page read it holds the page's fifteenth
/// slot.
/// </summary>
public string Item;
/// <summary>
/// Level, exp and love of the slot last read by numerator_Read_Item; each is 0 when its reply was
/// not a whole number.
/// </summary>
public int Lv_Item;
/// <summary>
/// Base that Write_Exp_Item adds gained exp to before writing it back.
/// </summary>
public int Exp_Item;
public int Love_Item;

//Target

public Sprite TargetSprite;
/// <summary>
/// Fallback sprite that Give_Image_To_Item uses for INVALID, empty and unknown names.
/// </summary>
public Sprite None_Item;
/// <summary>
/// Used only when Item is exactly "YellowCrow".
/// </summary>
public Sprite YellowCrow;

//Select Inventory

public int Selected_Item;

//Read Inventory

public string Read_Player_Inventory_Slot_1;
/// <summary>
/// Each slot N has four read addresses (name, level, exp, love) set on the component. Read_Slot_URL
/// and its three sibling tables list them in slot order.
/// </summary>
public string Read_Player_Inventory_Lv_1;
public string Read_Player_Inventory_Exp_1;
public string Read_Player_Inventory_Love_1;
public string Read_Player_Inventory_Slot_2;
public string Read_Player_Inventory_Lv_2;
public string Read_Player_Inventory_Exp_2;
public string Read_Player_Inventory_Love_2;
public string Read_Player_Inventory_Slot_3;
public string Read_Player_Inventory_Lv_3;
public string Read_Player_Inventory_Exp_3;
public string Read_Player_Inventory_Love_3;
public string Read_Player_Inventory_Slot_4;
public string Read_Player_Inventory_Lv_4;
public string Read_Player_Inventory_Exp_4;
public string Read_Player_Inventory_Love_4;
public string Read_Player_Inventory_Slot_5;
public string Read_Player_Inventory_Lv_5;
public string Read_Player_Inventory_Exp_5;
public string Read_Player_Inventory_Love_5;
public string Read_Player_Inventory_Slot_6;
public string Read_Player_Inventory_Lv_6;
public string Read_Player_Inventory_Exp_6;
public string Read_Player_Inventory_Love_6;
public string Read_Player_Inventory_Slot_7;
public string Read_Player_Inventory_Lv_7;
public string Read_Player_Inventory_Exp_7;
public string Read_Player_Inventory_Love_7;
public string Read_Player_Inventory_Slot_8;
public string Read_Player_Inventory_Lv_8;
public string Read_Player_Inventory_Exp_8;
public string Read_Player_Inventory_Love_8;
public string Read_Player_Inventory_Slot_9;
public string Read_Player_Inventory_Lv_9;
public string Read_Player_Inventory_Exp_9;
public string Read_Player_Inventory_Love_9;
public string Read_Player_Inventory_Slot_10;
public string Read_Player_Inventory_Lv_10;
public string Read_Player_Inventory_Exp_10;
public string Read_Player_Inventory_Love_10;
public string Read_Player_Inventory_Slot_11;
public string Read_Player_Inventory_Lv_11;
public string Read_Player_Inventory_Exp_11;
public string Read_Player_Inventory_Love_11;
public string Read_Player_Inventory_Slot_12;
public string Read_Player_Inventory_Lv_12;
public string Read_Player_Inventory_Exp_12;
public string Read_Player_Inventory_Love_12;
public string Read_Player_Inventory_Slot_13;
public string Read_Player_Inventory_Lv_13;
public string Read_Player_Inventory_Exp_13;
public string Read_Player_Inventory_Love_13;
public string Read_Player_Inventory_Slot_14;
public string Read_Player_Inventory_Lv_14;
public string Read_Player_Inventory_Exp_14;
public string Read_Player_Inventory_Love_14;
public string Read_Player_Inventory_Slot_15;
public string Read_Player_Inventory_Lv_15;
public string Read_Player_Inventory_Exp_15;
public string Read_Player_Inventory_Love_15;
public string Read_Player_Inventory_Slot_16;
public string Read_Player_Inventory_Lv_16;
public string Read_Player_Inventory_Exp_16;
public string Read_Player_Inventory_Love_16;
public string Read_Player_Inventory_Slot_17;
public string Read_Player_Inventory_Lv_17;
public string Read_Player_Inventory_Exp_17;
public string Read_Player_Inventory_Love_17;
public string Read_Player_Inventory_Slot_18;
public string Read_Player_Inventory_Lv_18;
public string Read_Player_Inventory_Exp_18;
public string Read_Player_Inventory_Love_18;
public string Read_Player_Inventory_Slot_19;
public string Read_Player_Inventory_Lv_19;
public string Read_Player_Inventory_Exp_19;
public string Read_Player_Inventory_Love_19;
public string Read_Player_Inventory_Slot_20;
public string Read_Player_Inventory_Lv_20;
public string Read_Player_Inventory_Exp_20;
public string Read_Player_Inventory_Love_20;
public string Read_Player_Inventory_Slot_21;
public string Read_Player_Inventory_Lv_21;
public string Read_Player_Inventory_Exp_21;
public string Read_Player_Inventory_Love_21;
public string Read_Player_Inventory_Slot_22;
public string Read_Player_Inventory_Lv_22;
public string Read_Player_Inventory_Exp_22;
public string Read_Player_Inventory_Love_22;
public string Read_Player_Inventory_Slot_23;
public string Read_Player_Inventory_Lv_23;
public string Read_Player_Inventory_Exp_23;
public string Read_Player_Inventory_Love_23;
public string Read_Player_Inventory_Slot_24;
public string Read_Player_Inventory_Lv_24;
public string Read_Player_Inventory_Exp_24;
public string Read_Player_Inventory_Love_24;
public string Read_Player_Inventory_Slot_25;
public string Read_Player_Inventory_Lv_25;
public string Read_Player_Inventory_Exp_25;
public string Read_Player_Inventory_Love_25;
public string Read_Player_Inventory_Slot_26;
public string Read_Player_Inventory_Lv_26;
public string Read_Player_Inventory_Exp_26;
public string Read_Player_Inventory_Love_26;
public string Read_Player_Inventory_Slot_27;
public string Read_Player_Inventory_Lv_27;
public string Read_Player_Inventory_Exp_27;
public string Read_Player_Inventory_Love_27;
public string Read_Player_Inventory_Slot_28;
public string Read_Player_Inventory_Lv_28;
public string Read_Player_Inventory_Exp_28;
public string Read_Player_Inventory_Love_28;
public string Read_Player_Inventory_Slot_29;
public string Read_Player_Inventory_Lv_29;
public string Read_Player_Inventory_Exp_29;
public string Read_Player_Inventory_Love_29;
public string Read_Player_Inventory_Slot_30;
public string Read_Player_Inventory_Lv_30;
public string Read_Player_Inventory_Exp_30;
public string Read_Player_Inventory_Love_30;
public string Read_Player_Inventory_Slot_31;
public string Read_Player_Inventory_Lv_31;
public string Read_Player_Inventory_Exp_31;
public string Read_Player_Inventory_Love_31;
public string Read_Player_Inventory_Slot_32;
public string Read_Player_Inventory_Lv_32;
public string Read_Player_Inventory_Exp_32;
public string Read_Player_Inventory_Love_32;
public string Read_Player_Inventory_Slot_33;
public string Read_Player_Inventory_Lv_33;
public string Read_Player_Inventory_Exp_33;
public string Read_Player_Inventory_Love_33;
public string Read_Player_Inventory_Slot_34;
public string Read_Player_Inventory_Lv_34;
public string Read_Player_Inventory_Exp_34;
public string Read_Player_Inventory_Love_34;
public string Read_Player_Inventory_Slot_35;
public string Read_Player_Inventory_Lv_35;
public string Read_Player_Inventory_Exp_35;
public string Read_Player_Inventory_Love_35;
public string Read_Player_Inventory_Slot_36;
public string Read_Player_Inventory_Lv_36;
public string Read_Player_Inventory_Exp_36;
public string Read_Player_Inventory_Love_36;
public string Read_Player_Inventory_Slot_37;
public string Read_Player_Inventory_Lv_37;
public string Read_Player_Inventory_Exp_37;
public string Read_Player_Inventory_Love_37;
public string Read_Player_Inventory_Slot_38;
public string Read_Player_Inventory_Lv_38;
public string Read_Player_Inventory_Exp_38;
public string Read_Player_Inventory_Love_38;
public string Read_Player_Inventory_Slot_39;
public string Read_Player_Inventory_Lv_39;
public string Read_Player_Inventory_Exp_39;
public string Read_Player_Inventory_Love_39;
public string Read_Player_Inventory_Slot_40;
public string Read_Player_Inventory_Lv_40;
public string Read_Player_Inventory_Exp_40;
public string Read_Player_Inventory_Love_40;
public string Read_Player_Inventory_Slot_41;
public string Read_Player_Inventory_Lv_41;
public string Read_Player_Inventory_Exp_41;
public string Read_Player_Inventory_Love_41;
public string Read_Player_Inventory_Slot_42;
public string Read_Player_Inventory_Lv_42;
public string Read_Player_Inventory_Exp_42;
public string Read_Player_Inventory_Love_42;
public string Read_Player_Inventory_Slot_43;
public string Read_Player_Inventory_Lv_43;
public string Read_Player_Inventory_Exp_43;
public string Read_Player_Inventory_Love_43;
public string Read_Player_Inventory_Slot_44;
public string Read_Player_Inventory_Lv_44;
public string Read_Player_Inventory_Exp_44;
public string Read_Player_Inventory_Love_44;
public string Read_Player_Inventory_Slot_45;
public string Read_Player_Inventory_Lv_45;
public string Read_Player_Inventory_Exp_45;
/// <summary>
/// Slot 45 is the last one. The tables hold exactly 45 entries, so a slot number outside 1 to 45
/// throws IndexOutOfRangeException.
/// </summary>
public string Read_Player_Inventory_Love_45;


//Write Inventory

public string Write_Player_Inventory_Slot_1;
/// <summary>
/// Callers append the new value to a write address as a query. For example, writing level 7 to slot
/// 3 requests Write_Player_Inventory_Lv_3 + "?var=7".
/// </summary>
public string Write_Player_Inventory_Lv_1;
public string Write_Player_Inventory_Exp_1;
public string Write_Player_Inventory_Love_1;
public string Write_Player_Inventory_Slot_2;
public string Write_Player_Inventory_Lv_2;
public string Write_Player_Inventory_Exp_2;
public string Write_Player_Inventory_Love_2;
public string Write_Player_Inventory_Slot_3;
public string Write_Player_Inventory_Lv_3;
public string Write_Player_Inventory_Exp_3;
public string Write_Player_Inventory_Love_3;
public string Write_Player_Inventory_Slot_4;
public string Write_Player_Inventory_Lv_4;
public string Write_Player_Inventory_Exp_4;
public string Write_Player_Inventory_Love_4;
public string Write_Player_Inventory_Slot_5;
public string Write_Player_Inventory_Lv_5;
public string Write_Player_Inventory_Exp_5;
public string Write_Player_Inventory_Love_5;
public string Write_Player_Inventory_Slot_6;
public string Write_Player_Inventory_Lv_6;
public string Write_Player_Inventory_Exp_6;
public string Write_Player_Inventory_Love_6;
public string Write_Player_Inventory_Slot_7;
public string Write_Player_Inventory_Lv_7;
public string Write_Player_Inventory_Exp_7;
public string Write_Player_Inventory_Love_7;
public string Write_Player_Inventory_Slot_8;
public string Write_Player_Inventory_Lv_8;
public string Write_Player_Inventory_Exp_8;
public string Write_Player_Inventory_Love_8;
public string Write_Player_Inventory_Slot_9;
public string Write_Player_Inventory_Lv_9;
public string Write_Player_Inventory_Exp_9;
public string Write_Player_Inventory_Love_9;
public string Write_Player_Inventory_Slot_10;
public string Write_Player_Inventory_Lv_10;
public string Write_Player_Inventory_Exp_10;
public string Write_Player_Inventory_Love_10;
public string Write_Player_Inventory_Slot_11;
public string Write_Player_Inventory_Lv_11;
public string Write_Player_Inventory_Exp_11;
public string Write_Player_Inventory_Love_11;
public string Write_Player_Inventory_Slot_12;
public string Write_Player_Inventory_Lv_12;
public string Write_Player_Inventory_Exp_12;
public string Write_Player_Inventory_Love_12;
public string Write_Player_Inventory_Slot_13;
public string Write_Player_Inventory_Lv_13;
public string Write_Player_Inventory_Exp_13;
public string Write_Player_Inventory_Love_13;
public string Write_Player_Inventory_Slot_14;
public string Write_Player_Inventory_Lv_14;
public string Write_Player_Inventory_Exp_14;
public string Write_Player_Inventory_Love_14;
public string Write_Player_Inventory_Slot_15;
public string Write_Player_Inventory_Lv_15;
public string Write_Player_Inventory_Exp_15;
public string Write_Player_Inventory_Love_15;
public string Write_Player_Inventory_Slot_16;
public string Write_Player_Inventory_Lv_16;
public string Write_Player_Inventory_Exp_16;
public string Write_Player_Inventory_Love_16;
public string Write_Player_Inventory_Slot_17;
public string Write_Player_Inventory_Lv_17;
public string Write_Player_Inventory_Exp_17;
public string Write_Player_Inventory_Love_17;
public string Write_Player_Inventory_Slot_18;
public string Write_Player_Inventory_Lv_18;
public string Write_Player_Inventory_Exp_18;
public string Write_Player_Inventory_Love_18;
public string Write_Player_Inventory_Slot_19;
public string Write_Player_Inventory_Lv_19;
public string Write_Player_Inventory_Exp_19;
public string Write_Player_Inventory_Love_19;
public string Write_Player_Inventory_Slot_20;
public string Write_Player_Inventory_Lv_20;
public string Write_Player_Inventory_Exp_20;
public string Write_Player_Inventory_Love_20;
public string Write_Player_Inventory_Slot_21;
public string Write_Player_Inventory_Lv_21;
public string Write_Player_Inventory_Exp_21;
public string Write_Player_Inventory_Love_21;
public string Write_Player_Inventory_Slot_22;
public string Write_Player_Inventory_Lv_22;
public string Write_Player_Inventory_Exp_22;
public string Write_Player_Inventory_Love_22;
public string Write_Player_Inventory_Slot_23;
public string Write_Player_Inventory_Lv_23;
public string Write_Player_Inventory_Exp_23;
public string Write_Player_Inventory_Love_23;
public string Write_Player_Inventory_Slot_24;
public string Write_Player_Inventory_Lv_24;
public string Write_Player_Inventory_Exp_24;
public string Write_Player_Inventory_Love_24;
public string Write_Player_Inventory_Slot_25;
public string Write_Player_Inventory_Lv_25;
public string Write_Player_Inventory_Exp_25;
public string Write_Player_Inventory_Love_25;
public string Write_Player_Inventory_Slot_26;
public string Write_Player_Inventory_Lv_26;
public string Write_Player_Inventory_Exp_26;
public string Write_Player_Inventory_Love_26;
public string Write_Player_Inventory_Slot_27;
public string Write_Player_Inventory_Lv_27;
public string Write_Player_Inventory_Exp_27;
public string Write_Player_Inventory_Love_27;
public string Write_Player_Inventory_Slot_28;
public string Write_Player_Inventory_Lv_28;
public string Write_Player_Inventory_Exp_28;
public string Write_Player_Inventory_Love_28;
public string Write_Player_Inventory_Slot_29;
public string Write_Player_Inventory_Lv_29;
public string Write_Player_Inventory_Exp_29;
public string Write_Player_Inventory_Love_29;
public string Write_Player_Inventory_Slot_30;
public string Write_Player_Inventory_Lv_30;
public string Write_Player_Inventory_Exp_30;
public string Write_Player_Inventory_Love_30;
public string Write_Player_Inventory_Slot_31;
public string Write_Player_Inventory_Lv_31;
public string Write_Player_Inventory_Exp_31;
public string Write_Player_Inventory_Love_31;
public string Write_Player_Inventory_Slot_32;
public string Write_Player_Inventory_Lv_32;
public string Write_Player_Inventory_Exp_32;
public string Write_Player_Inventory_Love_32;
public string Write_Player_Inventory_Slot_33;
public string Write_Player_Inventory_Lv_33;
public string Write_Player_Inventory_Exp_33;
public string Write_Player_Inventory_Love_33;
public string Write_Player_Inventory_Slot_34;
public string Write_Player_Inventory_Lv_34;
public string Write_Player_Inventory_Exp_34;
public string Write_Player_Inventory_Love_34;
public string Write_Player_Inventory_Slot_35;
public string Write_Player_Inventory_Lv_35;
public string Write_Player_Inventory_Exp_35;
public string Write_Player_Inventory_Love_35;
public string Write_Player_Inventory_Slot_36;
public string Write_Player_Inventory_Lv_36;
public string Write_Player_Inventory_Exp_36;
public string Write_Player_Inventory_Love_36;
public string Write_Player_Inventory_Slot_37;
public string Write_Player_Inventory_Lv_37;
public string Write_Player_Inventory_Exp_37;
public string Write_Player_Inventory_Love_37;
public string Write_Player_Inventory_Slot_38;
public string Write_Player_Inventory_Lv_38;
public string Write_Player_Inventory_Exp_38;
public string Write_Player_Inventory_Love_38;
public string Write_Player_Inventory_Slot_39;
public string Write_Player_Inventory_Lv_39;
public string Write_Player_Inventory_Exp_39;
public string Write_Player_Inventory_Love_39;
public string Write_Player_Inventory_Slot_40;
public string Write_Player_Inventory_Lv_40;
public string Write_Player_Inventory_Exp_40;
public string Write_Player_Inventory_Love_40;
public string Write_Player_Inventory_Slot_41;
public string Write_Player_Inventory_Lv_41;
public string Write_Player_Inventory_Exp_41;
public string Write_Player_Inventory_Love_41;
public string Write_Player_Inventory_Slot_42;
public string Write_Player_Inventory_Lv_42;
public string Write_Player_Inventory_Exp_42;
public string Write_Player_Inventory_Love_42;
public string Write_Player_Inventory_Slot_43;
public string Write_Player_Inventory_Lv_43;
public string Write_Player_Inventory_Exp_43;
public string Write_Player_Inventory_Love_43;
public string Write_Player_Inventory_Slot_44;
public string Write_Player_Inventory_Lv_44;
public string Write_Player_Inventory_Exp_44;
public string Write_Player_Inventory_Love_44;
public string Write_Player_Inventory_Slot_45;
public string Write_Player_Inventory_Lv_45;
public string Write_Player_Inventory_Exp_45;
public string Write_Player_Inventory_Love_45;

/// <summary>
/// Shown for 2.5 seconds when a card removed from a character finds none of the 45 slots empty.
/// </summary>
public Image BG_InventoryFull;
/// <summary>
/// 1-based slot where the removal scan stopped: the first empty slot when one is found, or 45 when
/// all slots are full.
/// </summary>
public int Remove_Empty_Slot;
/// <summary>
/// Reply for the slot scanned last; "INVALID" ends the scan.
/// </summary>
public string Slot_Item_Name;
/// <summary>
/// Card handed back by the character through Transfer_Equipment, waiting to be written into the
/// empty slot.
/// </summary>
public string Equip_Name_Remove = string.Empty;
/// <summary>
/// Written with the card name into the same empty slot, so the card keeps its level, exp and love.
/// </summary>
public int Equip_Lv_Remove;
public int Equip_Exp_Remove;
public int Equip_Love_Remove;
/// <summary>
/// The character's previous card from E_Transfer_Equipment. It is written over slot Selected_Item
/// before the selected card is equipped.
/// </summary>
public string E_MagicCard_Slot;
public int E_MagicCard_Lv;
public int E_MagicCard_Exp;
public int E_MagicCard_Love;


/// <summary>
/// Carries the Inventory_Script whose Open_Inventory_MagicCard is called after a swap.
/// </summary>
public GameObject Inventory_GO;

//Sort Inventory
public string Sort_Number = string.Empty;
/// <summary>
/// While true, a slot click records a swap pick instead of opening info. Click_Sort sets it;
/// Cancel_Sort and the end of a swap clear it.
/// </summary>
public bool Sort_Mode;
/// <summary>
/// 1-based slot numbers of the two picks, copied from Selected_Item.
/// </summary>
public int Sort_1_Position;
public int Sort_2_Position;
/// <summary>
/// The picks' values are copied here before any write, so the second half of the swap still has the
/// first slot's old card.
/// </summary>
public string Sort_1_Name = string.Empty;
public string Sort_2_Name = string.Empty;
public int Sort_1_Lv;
public int Sort_2_Lv;
public int Sort_1_Exp;
public int Sort_2_Exp;
public int Sort_1_Love;
public int Sort_2_Love;

//Button Inventory

public Image BG_Button_Inventory;

//Button Material
public Button Materials_Button;



//Gain_Items_GO
public GameObject Gain_Items_GO;
/// <summary>
/// Card name that numerator_Gain_Fiture writes into slot Selected_Item.
/// </summary>
public string Gain_Equip_Name;
/// <summary>
/// False marks a shop purchase. numerator_Gain_Fiture calls Done_Claim_From_Shop, hides the loading
/// screen and ends gain mode only when it is false.
/// </summary>
public bool Gain_From_Event;

	// Place_Button
	public void Gain_Mode_Active () {

		// Info_Item offers Place_Button on an empty slot only while this is set.
		Gain_Mode = true;

	}

	/// <summary>
	/// Entering equipment-change mode always leaves gain mode, so Info_Item never sees both set.
	/// </summary>
	public void Click_Change_Equipment () {

		// Makes Info_Item show Equip_Button and hide Button_Echance on the next slot shown.
		Change_Equipment_Active = true;
		Gain_Mode = false;

	}

	public void Click_Close_Equipment () {

		// Leaving equipment mode also ends gain mode, so a later slot click shows neither
		// Equip_Button nor Place_Button.
		Change_Equipment_Active = false;
		Gain_Mode = false;

	}

	/// <summary>
	/// Stores which character and card slot ("MagicCard_Slot_1" or "MagicCard_Slot_2") the next
	/// equip or remove targets.
	/// </summary>
	public void Input_Character_Select_Equip_Slot (string Character_Select_Value, string Item_Equip_Slot_Value) {

		// Both values are kept until the next call. The equip and remove coroutines read them only
		// after their 0.5 s wait, so a call made during that wait changes their target.
		CharacterSelect = Character_Select_Value;
		Item_Equip_Slot = Item_Equip_Slot_Value;

	}

	//MagicCard_Info

	IEnumerator numerator_Arrive_Button () {

		// The exchange button is hidden for seven seconds, then shown again.
		Button_Echance.gameObject.SetActive(false);

		// WaitForSeconds counts scaled time, so a time scale of 0 keeps the button hidden.
		yield return new WaitForSeconds(7);

		// Each call starts its own run, so runs can overlap; the earliest run to finish shows the
		// button even if a later click has just hidden it.
		Button_Echance.gameObject.SetActive(true);

	}

	/// <summary>
	/// Opens the info panel of the card named by Item through its script on All_MagicCard_Info and
	/// passes it the slot's level, exp and love.
	/// </summary>
	public void Info_Item () {

		// An empty name is treated the same as the INVALID reply and shows the empty-slot panel.
		if (Item == "INVALID" || Item == string.Empty) {

			// Here Item is exactly "INVALID" or empty, so at most one of the two branches runs.
			None_MagicCard_Script None_MagicCardScript = All_MagicCard_Info.GetComponent<None_MagicCard_Script>();
			None_MagicCardScript.Go_To_Info();
			// The empty-slot panel still receives Lv_Item, Exp_Item and Love_Item, which are 0
			// when the slot's replies were INVALID.
			None_MagicCardScript.Input_MagicCard_Lv(Lv_Item);
			None_MagicCardScript.Input_MagicCard_Exp(Exp_Item);
			None_MagicCardScript.Input_MagicCard_Love(Love_Item);

			// Outside equipment-change mode, Equip_Button is hidden and Button_Echance is hidden
			// for seven seconds.
			if (Change_Equipment_Active == false) {

				Equip_Button.gameObject.SetActive(false);

				StartCoroutine(numerator_Arrive_Button());

			}

			// In equipment-change mode Button_Echance is hidden without a timer and stays hidden
			// until another path shows it.
			if (Change_Equipment_Active == true) {

				Equip_Button.gameObject.SetActive(true);
				Button_Echance.gameObject.SetActive(false);

			}

			// Only the empty slot offers the place button, and only in gain mode.
			if (Gain_Mode == false) {

				// Place_Button is hidden for an empty slot unless gain mode is on.
				Place_Button.gameObject.SetActive(false);

			}

			if (Gain_Mode == true) {

				Place_Button.gameObject.SetActive(true);

			}

		}

		// A name other than INVALID, empty or YellowCrow matches no branch, so no panel opens and
		// all buttons keep their state.
		if (Item == "YellowCrow") {

			YellowCrow_Script YellowCrowScript = All_MagicCard_Info.GetComponent<YellowCrow_Script>();
			YellowCrowScript.Go_To_Info();
			YellowCrowScript.Input_MagicCard_Lv(Lv_Item);
			YellowCrowScript.Input_MagicCard_Exp(Exp_Item);
			YellowCrowScript.Input_MagicCard_Love(Love_Item);

			if (Change_Equipment_Active == false) {

				Equip_Button.gameObject.SetActive(false);

				StartCoroutine(numerator_Arrive_Button());

			}

			if (Change_Equipment_Active == true) {

				Equip_Button.gameObject.SetActive(true);
				Button_Echance.gameObject.SetActive(false);

			}

			// This branch only hides Place_Button; when Gain_Mode is true it leaves the button as
			// it was.
			if (Gain_Mode == false) {

				Place_Button.gameObject.SetActive(false);

			}

		}

	}

	/// <summary>
	/// Maps the current Item name to its sprite. Any other name gives None_Item.
	/// </summary>
	public void Give_Image_To_Item () {

		// Reset first so that a name with no case below gets None_Item instead of the previous
		// slot's sprite.
		TargetSprite = None_Item;

		if (Item == "INVALID" || Item == string.Empty) {

			TargetSprite = None_Item;

		}

		// Exact, case-sensitive match; a name such as "yellowcrow" gets None_Item.
		if (Item == "YellowCrow") {

			TargetSprite = YellowCrow;

		}

	}

	//Read Inventory
	public void Read_Inventory () {

		// Page 1 starts at slot 1, and pages 2 and 3 start at 1 + 15 * (page - 1), which is 16 and
		// 31.
		StartCoroutine(numerator_Read_Inventory(1));

	}

	public void Read_Inventory_2 () {

		// Slots 16 to 30.
		StartCoroutine(numerator_Read_Inventory(16));

	}

	public void Read_Inventory_3 () {

		StartCoroutine(numerator_Read_Inventory(31));

	}

	/// <summary>
	/// Reads the fifteen slots of one page, from First_Slot on, one after another, and puts each
	/// card's sprite on inventory button 1 to 15.
	/// </summary>
	IEnumerator numerator_Read_Inventory (int First_Slot) {

		// Stays on for the whole page and is turned off after slot First_Slot + 14 or at the first
		// failed request.
		Loading_MainMenu.gameObject.SetActive(true);

		// Built on every call from the fields, so reassigning a button field takes effect on the
		// next page read.
		Button[] Inventory_Button = { Inventory_Button_1, Inventory_Button_2, Inventory_Button_3, Inventory_Button_4, Inventory_Button_5,
			Inventory_Button_6, Inventory_Button_7, Inventory_Button_8, Inventory_Button_9, Inventory_Button_10,
			Inventory_Button_11, Inventory_Button_12, Inventory_Button_13, Inventory_Button_14, Inventory_Button_15 };

		// The fifteen requests run one after another. For example, First_Slot 16 reads table
		// entries 15 to 29, which are slots 16 to 30.
		for (int i = 0; i < 15; i++) {

			php_form = new WWWForm();
			php_form.AddField("unity_user", txtUser.text);
			php_form.AddField("unity_pass", txtPassword.text);
			php_login = new WWW(Read_Slot_URL()[First_Slot + i - 1], php_form);
			yield return php_login;
			// On a network error the loop stops: earlier buttons keep their new sprites, and the
			// rest keep the sprites of the page shown before.
			if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

			// The raw reply, INVALID for an empty slot, becomes the shared Item that
			// Give_Image_To_Item reads.
			Item = php_login.text;

			// Sets the shared TargetSprite, which the button takes next.
			Give_Image_To_Item();

			// Button index i shows slot First_Slot + i.
			Inventory_Button[i].image.sprite = TargetSprite;

		}

		Loading_MainMenu.gameObject.SetActive(false);

	}

	//Slot Address: slot N is entry N - 1.

	string[] Read_Slot_URL () {
		// Built anew from the current field values on each call, so every lookup allocates a
		// 45-entry array and sees addresses changed at runtime.
		return new string[] {
			Read_Player_Inventory_Slot_1, Read_Player_Inventory_Slot_2, Read_Player_Inventory_Slot_3, Read_Player_Inventory_Slot_4, Read_Player_Inventory_Slot_5,
			Read_Player_Inventory_Slot_6, Read_Player_Inventory_Slot_7, Read_Player_Inventory_Slot_8, Read_Player_Inventory_Slot_9, Read_Player_Inventory_Slot_10,
			Read_Player_Inventory_Slot_11, Read_Player_Inventory_Slot_12, Read_Player_Inventory_Slot_13, Read_Player_Inventory_Slot_14, Read_Player_Inventory_Slot_15,
			Read_Player_Inventory_Slot_16, Read_Player_Inventory_Slot_17, Read_Player_Inventory_Slot_18, Read_Player_Inventory_Slot_19, Read_Player_Inventory_Slot_20,
			Read_Player_Inventory_Slot_21, Read_Player_Inventory_Slot_22, Read_Player_Inventory_Slot_23, Read_Player_Inventory_Slot_24, Read_Player_Inventory_Slot_25,
			Read_Player_Inventory_Slot_26, Read_Player_Inventory_Slot_27, Read_Player_Inventory_Slot_28, Read_Player_Inventory_Slot_29, Read_Player_Inventory_Slot_30,
			Read_Player_Inventory_Slot_31, Read_Player_Inventory_Slot_32, Read_Player_Inventory_Slot_33, Read_Player_Inventory_Slot_34, Read_Player_Inventory_Slot_35,
			Read_Player_Inventory_Slot_36, Read_Player_Inventory_Slot_37, Read_Player_Inventory_Slot_38, Read_Player_Inventory_Slot_39, Read_Player_Inventory_Slot_40,
			Read_Player_Inventory_Slot_41, Read_Player_Inventory_Slot_42, Read_Player_Inventory_Slot_43, Read_Player_Inventory_Slot_44, Read_Player_Inventory_Slot_45
		};
	}

	/// <summary>
	/// Same layout as Read_Slot_URL: entry N - 1 is slot N's level address.
	/// </summary>
	string[] Read_Lv_URL () {
		return new string[] {
			Read_Player_Inventory_Lv_1, Read_Player_Inventory_Lv_2, Read_Player_Inventory_Lv_3, Read_Player_Inventory_Lv_4, Read_Player_Inventory_Lv_5,
			Read_Player_Inventory_Lv_6, Read_Player_Inventory_Lv_7, Read_Player_Inventory_Lv_8, Read_Player_Inventory_Lv_9, Read_Player_Inventory_Lv_10,
			Read_Player_Inventory_Lv_11, Read_Player_Inventory_Lv_12, Read_Player_Inventory_Lv_13, Read_Player_Inventory_Lv_14, Read_Player_Inventory_Lv_15,
			Read_Player_Inventory_Lv_16, Read_Player_Inventory_Lv_17, Read_Player_Inventory_Lv_18, Read_Player_Inventory_Lv_19, Read_Player_Inventory_Lv_20,
			Read_Player_Inventory_Lv_21, Read_Player_Inventory_Lv_22, Read_Player_Inventory_Lv_23, Read_Player_Inventory_Lv_24, Read_Player_Inventory_Lv_25,
			Read_Player_Inventory_Lv_26, Read_Player_Inventory_Lv_27, Read_Player_Inventory_Lv_28, Read_Player_Inventory_Lv_29, Read_Player_Inventory_Lv_30,
			Read_Player_Inventory_Lv_31, Read_Player_Inventory_Lv_32, Read_Player_Inventory_Lv_33, Read_Player_Inventory_Lv_34, Read_Player_Inventory_Lv_35,
			Read_Player_Inventory_Lv_36, Read_Player_Inventory_Lv_37, Read_Player_Inventory_Lv_38, Read_Player_Inventory_Lv_39, Read_Player_Inventory_Lv_40,
			Read_Player_Inventory_Lv_41, Read_Player_Inventory_Lv_42, Read_Player_Inventory_Lv_43, Read_Player_Inventory_Lv_44, Read_Player_Inventory_Lv_45
		};
	}

	string[] Read_Exp_URL () {
		return new string[] {
			Read_Player_Inventory_Exp_1, Read_Player_Inventory_Exp_2, Read_Player_Inventory_Exp_3, Read_Player_Inventory_Exp_4, Read_Player_Inventory_Exp_5,
			Read_Player_Inventory_Exp_6, Read_Player_Inventory_Exp_7, Read_Player_Inventory_Exp_8, Read_Player_Inventory_Exp_9, Read_Player_Inventory_Exp_10,
			Read_Player_Inventory_Exp_11, Read_Player_Inventory_Exp_12, Read_Player_Inventory_Exp_13, Read_Player_Inventory_Exp_14, Read_Player_Inventory_Exp_15,
			Read_Player_Inventory_Exp_16, Read_Player_Inventory_Exp_17, Read_Player_Inventory_Exp_18, Read_Player_Inventory_Exp_19, Read_Player_Inventory_Exp_20,
			Read_Player_Inventory_Exp_21, Read_Player_Inventory_Exp_22, Read_Player_Inventory_Exp_23, Read_Player_Inventory_Exp_24, Read_Player_Inventory_Exp_25,
			Read_Player_Inventory_Exp_26, Read_Player_Inventory_Exp_27, Read_Player_Inventory_Exp_28, Read_Player_Inventory_Exp_29, Read_Player_Inventory_Exp_30,
			Read_Player_Inventory_Exp_31, Read_Player_Inventory_Exp_32, Read_Player_Inventory_Exp_33, Read_Player_Inventory_Exp_34, Read_Player_Inventory_Exp_35,
			Read_Player_Inventory_Exp_36, Read_Player_Inventory_Exp_37, Read_Player_Inventory_Exp_38, Read_Player_Inventory_Exp_39, Read_Player_Inventory_Exp_40,
			Read_Player_Inventory_Exp_41, Read_Player_Inventory_Exp_42, Read_Player_Inventory_Exp_43, Read_Player_Inventory_Exp_44, Read_Player_Inventory_Exp_45
		};
	}

	string[] Read_Love_URL () {
		return new string[] {
			Read_Player_Inventory_Love_1, Read_Player_Inventory_Love_2, Read_Player_Inventory_Love_3, Read_Player_Inventory_Love_4, Read_Player_Inventory_Love_5,
			Read_Player_Inventory_Love_6, Read_Player_Inventory_Love_7, Read_Player_Inventory_Love_8, Read_Player_Inventory_Love_9, Read_Player_Inventory_Love_10,
			Read_Player_Inventory_Love_11, Read_Player_Inventory_Love_12, Read_Player_Inventory_Love_13, Read_Player_Inventory_Love_14, Read_Player_Inventory_Love_15,
			Read_Player_Inventory_Love_16, Read_Player_Inventory_Love_17, Read_Player_Inventory_Love_18, Read_Player_Inventory_Love_19, Read_Player_Inventory_Love_20,
			Read_Player_Inventory_Love_21, Read_Player_Inventory_Love_22, Read_Player_Inventory_Love_23, Read_Player_Inventory_Love_24, Read_Player_Inventory_Love_25,
			Read_Player_Inventory_Love_26, Read_Player_Inventory_Love_27, Read_Player_Inventory_Love_28, Read_Player_Inventory_Love_29, Read_Player_Inventory_Love_30,
			Read_Player_Inventory_Love_31, Read_Player_Inventory_Love_32, Read_Player_Inventory_Love_33, Read_Player_Inventory_Love_34, Read_Player_Inventory_Love_35,
			Read_Player_Inventory_Love_36, Read_Player_Inventory_Love_37, Read_Player_Inventory_Love_38, Read_Player_Inventory_Love_39, Read_Player_Inventory_Love_40,
			Read_Player_Inventory_Love_41, Read_Player_Inventory_Love_42, Read_Player_Inventory_Love_43, Read_Player_Inventory_Love_44, Read_Player_Inventory_Love_45
		};
	}

	/// <summary>
	/// Callers append "?var=" and the new value to the entry they pick.
	/// </summary>
	string[] Write_Slot_URL () {
		return new string[] {
			Write_Player_Inventory_Slot_1, Write_Player_Inventory_Slot_2, Write_Player_Inventory_Slot_3, Write_Player_Inventory_Slot_4, Write_Player_Inventory_Slot_5,
			Write_Player_Inventory_Slot_6, Write_Player_Inventory_Slot_7, Write_Player_Inventory_Slot_8, Write_Player_Inventory_Slot_9, Write_Player_Inventory_Slot_10,
			Write_Player_Inventory_Slot_11, Write_Player_Inventory_Slot_12, Write_Player_Inventory_Slot_13, Write_Player_Inventory_Slot_14, Write_Player_Inventory_Slot_15,
			Write_Player_Inventory_Slot_16, Write_Player_Inventory_Slot_17, Write_Player_Inventory_Slot_18, Write_Player_Inventory_Slot_19, Write_Player_Inventory_Slot_20,
			Write_Player_Inventory_Slot_21, Write_Player_Inventory_Slot_22, Write_Player_Inventory_Slot_23, Write_Player_Inventory_Slot_24, Write_Player_Inventory_Slot_25,
			Write_Player_Inventory_Slot_26, Write_Player_Inventory_Slot_27, Write_Player_Inventory_Slot_28, Write_Player_Inventory_Slot_29, Write_Player_Inventory_Slot_30,
			Write_Player_Inventory_Slot_31, Write_Player_Inventory_Slot_32, Write_Player_Inventory_Slot_33, Write_Player_Inventory_Slot_34, Write_Player_Inventory_Slot_35,
			Write_Player_Inventory_Slot_36, Write_Player_Inventory_Slot_37, Write_Player_Inventory_Slot_38, Write_Player_Inventory_Slot_39, Write_Player_Inventory_Slot_40,
			Write_Player_Inventory_Slot_41, Write_Player_Inventory_Slot_42, Write_Player_Inventory_Slot_43, Write_Player_Inventory_Slot_44, Write_Player_Inventory_Slot_45
		};
	}

	string[] Write_Lv_URL () {
		return new string[] {
			Write_Player_Inventory_Lv_1, Write_Player_Inventory_Lv_2, Write_Player_Inventory_Lv_3, Write_Player_Inventory_Lv_4, Write_Player_Inventory_Lv_5,
			Write_Player_Inventory_Lv_6, Write_Player_Inventory_Lv_7, Write_Player_Inventory_Lv_8, Write_Player_Inventory_Lv_9, Write_Player_Inventory_Lv_10,
			Write_Player_Inventory_Lv_11, Write_Player_Inventory_Lv_12, Write_Player_Inventory_Lv_13, Write_Player_Inventory_Lv_14, Write_Player_Inventory_Lv_15,
			Write_Player_Inventory_Lv_16, Write_Player_Inventory_Lv_17, Write_Player_Inventory_Lv_18, Write_Player_Inventory_Lv_19, Write_Player_Inventory_Lv_20,
			Write_Player_Inventory_Lv_21, Write_Player_Inventory_Lv_22, Write_Player_Inventory_Lv_23, Write_Player_Inventory_Lv_24, Write_Player_Inventory_Lv_25,
			Write_Player_Inventory_Lv_26, Write_Player_Inventory_Lv_27, Write_Player_Inventory_Lv_28, Write_Player_Inventory_Lv_29, Write_Player_Inventory_Lv_30,
			Write_Player_Inventory_Lv_31, Write_Player_Inventory_Lv_32, Write_Player_Inventory_Lv_33, Write_Player_Inventory_Lv_34, Write_Player_Inventory_Lv_35,
			Write_Player_Inventory_Lv_36, Write_Player_Inventory_Lv_37, Write_Player_Inventory_Lv_38, Write_Player_Inventory_Lv_39, Write_Player_Inventory_Lv_40,
			Write_Player_Inventory_Lv_41, Write_Player_Inventory_Lv_42, Write_Player_Inventory_Lv_43, Write_Player_Inventory_Lv_44, Write_Player_Inventory_Lv_45
		};
	}

	string[] Write_Exp_URL () {
		return new string[] {
			Write_Player_Inventory_Exp_1, Write_Player_Inventory_Exp_2, Write_Player_Inventory_Exp_3, Write_Player_Inventory_Exp_4, Write_Player_Inventory_Exp_5,
			Write_Player_Inventory_Exp_6, Write_Player_Inventory_Exp_7, Write_Player_Inventory_Exp_8, Write_Player_Inventory_Exp_9, Write_Player_Inventory_Exp_10,
			Write_Player_Inventory_Exp_11, Write_Player_Inventory_Exp_12, Write_Player_Inventory_Exp_13, Write_Player_Inventory_Exp_14, Write_Player_Inventory_Exp_15,
			Write_Player_Inventory_Exp_16, Write_Player_Inventory_Exp_17, Write_Player_Inventory_Exp_18, Write_Player_Inventory_Exp_19, Write_Player_Inventory_Exp_20,
			Write_Player_Inventory_Exp_21, Write_Player_Inventory_Exp_22, Write_Player_Inventory_Exp_23, Write_Player_Inventory_Exp_24, Write_Player_Inventory_Exp_25,
			Write_Player_Inventory_Exp_26, Write_Player_Inventory_Exp_27, Write_Player_Inventory_Exp_28, Write_Player_Inventory_Exp_29, Write_Player_Inventory_Exp_30,
			Write_Player_Inventory_Exp_31, Write_Player_Inventory_Exp_32, Write_Player_Inventory_Exp_33, Write_Player_Inventory_Exp_34, Write_Player_Inventory_Exp_35,
			Write_Player_Inventory_Exp_36, Write_Player_Inventory_Exp_37, Write_Player_Inventory_Exp_38, Write_Player_Inventory_Exp_39, Write_Player_Inventory_Exp_40,
			Write_Player_Inventory_Exp_41, Write_Player_Inventory_Exp_42, Write_Player_Inventory_Exp_43, Write_Player_Inventory_Exp_44, Write_Player_Inventory_Exp_45
		};
	}

	/// <summary>
	/// Same slot order as the other tables, so one index reaches the name, level, exp and love of
	/// the same slot.
	/// </summary>
	string[] Write_Love_URL () {
		return new string[] {
			Write_Player_Inventory_Love_1, Write_Player_Inventory_Love_2, Write_Player_Inventory_Love_3, Write_Player_Inventory_Love_4, Write_Player_Inventory_Love_5,
			Write_Player_Inventory_Love_6, Write_Player_Inventory_Love_7, Write_Player_Inventory_Love_8, Write_Player_Inventory_Love_9, Write_Player_Inventory_Love_10,
			Write_Player_Inventory_Love_11, Write_Player_Inventory_Love_12, Write_Player_Inventory_Love_13, Write_Player_Inventory_Love_14, Write_Player_Inventory_Love_15,
			Write_Player_Inventory_Love_16, Write_Player_Inventory_Love_17, Write_Player_Inventory_Love_18, Write_Player_Inventory_Love_19, Write_Player_Inventory_Love_20,
			Write_Player_Inventory_Love_21, Write_Player_Inventory_Love_22, Write_Player_Inventory_Love_23, Write_Player_Inventory_Love_24, Write_Player_Inventory_Love_25,
			Write_Player_Inventory_Love_26, Write_Player_Inventory_Love_27, Write_Player_Inventory_Love_28, Write_Player_Inventory_Love_29, Write_Player_Inventory_Love_30,
			Write_Player_Inventory_Love_31, Write_Player_Inventory_Love_32, Write_Player_Inventory_Love_33, Write_Player_Inventory_Love_34, Write_Player_Inventory_Love_35,
			Write_Player_Inventory_Love_36, Write_Player_Inventory_Love_37, Write_Player_Inventory_Love_38, Write_Player_Inventory_Love_39, Write_Player_Inventory_Love_40,
			Write_Player_Inventory_Love_41, Write_Player_Inventory_Love_42, Write_Player_Inventory_Love_43, Write_Player_Inventory_Love_44, Write_Player_Inventory_Love_45
		};
	}

	/// <summary>
	/// Start runs once, before the component's first Update, so the place button is hidden before
	/// any slot can be clicked.
	/// </summary>
	void Start () {
		// Hidden at start; Info_Item shows it for an empty slot in gain mode.
		Place_Button.gameObject.SetActive(false);
	}

}
