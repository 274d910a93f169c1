/*
 * Keeps a ring inventory of 45 server-side slots and shows it fifteen at a time on one set of
 * buttons. Each slot is four records, the ring's name, level, EXP and love, and each record has
 * its own address field. The Addresses_ helpers collect one kind of address into an array indexed
 * by slot number, so any coroutine can work on any slot. numerator_Read_Inventory fetches one page
 * of names and turns each into a button sprite through Give_Image_To_Item, and
 * numerator_Write_Ring_To_Slot writes all four records of one slot. Info_Item hands the ring named
 * in Item to its own script on All_Ring_Info and sets the action buttons from
 * Change_Equipment_Active and Gain_Mode. Every request posts the login fields through the shared
 * php_login and php_form, so a request's result has to be read before another coroutine starts a
 * request.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public partial class Inventory_Rings_Script : MonoBehaviour {
    /// <summary>
    /// Set only by Input_Character_Select_Equip_Slot, together with Item_Equip_Slot. Both stay
    /// empty strings until that call is made.
    /// </summary>
    public String CharacterSelect = String.Empty;
    /// <summary>
    /// Holds the slot value exactly as it was passed in. Input_Character_Select_Equip_Slot is the
    /// only method in this class that assigns it.
    /// </summary>
    public String Item_Equip_Slot = String.Empty;
    /// <summary>
    /// Hidden by Start, and by Info_Item_Buttons whenever Gain_Mode is off. It is shown only in
    /// Info_Item's empty-slot branch while Gain_Mode is on. Pressing it leads to Click_Place_Here,
    /// which writes the gained ring into Selected_Item.
    /// </summary>
    public Button Place_Button;
    /// <summary>
    /// Turned on by Gain_Mode_Active. It is turned off by Click_Change_Equipment, by
    /// Click_Close_Equipment, and by a finished shop placement in numerator_Gain_Fiture. While it
    /// is on, Info_Item_Buttons stops hiding the Place button.
    /// </summary>
    public Boolean Gain_Mode;
    public GameObject TeamStatus_GO;
    /// <summary>
    /// Chooses between the two button layouts in Info_Item_Buttons. Off gives Delete and a delayed
    /// Exchange; on gives Equip alone. Click_Change_Equipment sets it and Click_Close_Equipment
    /// clears it.
    /// </summary>
    public Boolean Change_Equipment_Active;
    /// <summary>
    /// Info_Item_Buttons never shows Equip and Delete together; which of the two appears follows
    /// Change_Equipment_Active.
    /// </summary>
    public Button Equip_Button;
    public Button Delete_Button;
    /// <summary>
    /// numerator_Arrive_Button hides this button and shows it again later. Info_Item_Buttons hides
    /// it outright, with no timer, in equipment-change mode.
    /// </summary>
    public Button Button_Echance;
    public String Equip_Name_Remove = String.Empty;
    public Int32 Equip_Lv_Remove;
    public Int32 Equip_Exp_Remove;
    public Int32 Equip_Love_Remove;
    public String Sort_Number = String.Empty;
    /// <summary>
    /// Position of the selected ring, 1 to 45. The level and EXP writes go to this slot.
    /// </summary>
    public Int32 Selected_Item;
    /// <summary>
    /// Turned on before server work. It is turned off when a page load ends, when a page load or
    /// shop placement reports an error, or when a shop placement completes.
    /// numerator_Write_Level_Item does not touch it.
    /// </summary>
    public GameObject Loading_MainMenu;
    /// <summary>
    /// For each ring name, Info_Item looks up a different script on this object. Every script it
    /// asks for, NoneRing_Script included, has to be attached here.
    /// </summary>
    public GameObject All_Ring_Info;
    /// <summary>
    /// The text of both fields is read again for every request and posted as unity_user and
    /// unity_pass. An edit therefore applies from the next request that is built.
    /// </summary>
    public InputField txtUser;
    public InputField txtPassword;
    /// <summary>
    /// Shared by every coroutine, and overwritten by each new request.
    /// </summary>
    private WWW php_login;
    /// <summary>
    /// A new form is built before every request, so fields from an earlier request are never posted
    /// again. Like php_login, it is shared by all the coroutines.
    /// </summary>
    private WWWForm php_form;
    /// <summary>
    /// The fifteen slot buttons, shared by all three pages. Which server slot a button shows
    /// depends on the page loaded last.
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
    /// <summary>
    /// This same button shows slot 15, 30 or 45, depending on whether page one, two or three was
    /// read last. numerator_Read_Inventory puts slot First_Slot plus 14 on it.
    /// </summary>
    public Button Inventory_Button_15;
    /// <summary>
    /// The ring read last: its name, level, EXP and love. A ring's level follows from its EXP; the
    /// ring script works it out and sends it back through Write_Level_Item.
    /// </summary>
    public string Item;
    /// <summary>
    /// Set only by Write_Level_Item, just before numerator_Write_Level_Item sends it.
    /// StartCoroutine runs a coroutine up to its first yield at once, so the address carrying this
    /// value is built inside that call.
    /// </summary>
    public Int32 Lv_Item;
    /// <summary>
    /// Write_Exp_Item adds to this value in place and sends the sum, so it must hold the selected
    /// ring's stored EXP beforehand. For example, 120 held plus 30 passed in writes 150 and leaves
    /// 150 here.
    /// </summary>
    public Int32 Exp_Item;
    /// <summary>
    /// Info_Item passes this on to the ring scripts unchanged. The slot writes in this class go
    /// through numerator_Write_Ring_To_Slot, and both of its callers pass 0 for love.
    /// </summary>
    public Int32 Love_Item;
    /// <summary>
    /// Output of Give_Image_To_Item. It is read right after that call.
    /// </summary>
    public Sprite TargetSprite;
    /// <summary>
    /// Give_Image_To_Item uses this for an empty slot and for any name it does not recognise. That
    /// way every button a page load reaches gets a sprite, even when the name is unknown.
    /// </summary>
    public Sprite None_Item;
    /// <summary>
    /// Each sprite from here on is chosen by Give_Image_To_Item when Item equals the field's own
    /// name exactly.
    /// </summary>
    public Sprite NormalRing;
    public Sprite Angel_Blue_Ring;
    public Sprite Angel_Red_Ring;
    public Sprite BlueStarRing;
    public Sprite VerdandiRing;
    public Sprite VerdandiBlowRing;
    public Sprite VerdandiMagicRing;
    /// <summary>
    /// Server addresses for reading each of the 45 ring slots: the ring's name, level, EXP and
    /// love. Slots 1 to 15 are page one, 16 to 30 page two and 31 to 45 page three.
    /// </summary>
    public String Read_Player_Inventory_Slot_1;
    /// <summary>
    /// Each slot's fields come in the order name, level, EXP, love. numerator_Read_Inventory uses
    /// only the name addresses, which it gets through Addresses_Read_Slot.
    /// </summary>
    public String Read_Player_Inventory_Lv_1;
    public String Read_Player_Inventory_Exp_1;
    public String Read_Player_Inventory_Love_1;
    public String Read_Player_Inventory_Slot_2;
    public String Read_Player_Inventory_Lv_2;
    public String Read_Player_Inventory_Exp_2;
    public String Read_Player_Inventory_Love_2;
    public String Read_Player_Inventory_Slot_3;
    public String Read_Player_Inventory_Lv_3;
    public String Read_Player_Inventory_Exp_3;
    public String Read_Player_Inventory_Love_3;
    public String Read_Player_Inventory_Slot_4;
    public String Read_Player_Inventory_Lv_4;
    public String Read_Player_Inventory_Exp_4;
    public String Read_Player_Inventory_Love_4;
    public String Read_Player_Inventory_Slot_5;
    public String Read_Player_Inventory_Lv_5;
    public String Read_Player_Inventory_Exp_5;
    public String Read_Player_Inventory_Love_5;
    public String Read_Player_Inventory_Slot_6;
    public String Read_Player_Inventory_Lv_6;
    public String Read_Player_Inventory_Exp_6;
    public String Read_Player_Inventory_Love_6;
    public String Read_Player_Inventory_Slot_7;
    public String Read_Player_Inventory_Lv_7;
    public String Read_Player_Inventory_Exp_7;
    public String Read_Player_Inventory_Love_7;
    public String Read_Player_Inventory_Slot_8;
    public String Read_Player_Inventory_Lv_8;
    public String Read_Player_Inventory_Exp_8;
    public String Read_Player_Inventory_Love_8;
    public String Read_Player_Inventory_Slot_9;
    public String Read_Player_Inventory_Lv_9;
    public String Read_Player_Inventory_Exp_9;
    public String Read_Player_Inventory_Love_9;
    public String Read_Player_Inventory_Slot_10;
    public String Read_Player_Inventory_Lv_10;
    public String Read_Player_Inventory_Exp_10;
    public String Read_Player_Inventory_Love_10;
    public String Read_Player_Inventory_Slot_11;
    public String Read_Player_Inventory_Lv_11;
    public String Read_Player_Inventory_Exp_11;
    public String Read_Player_Inventory_Love_11;
    public String Read_Player_Inventory_Slot_12;
    public String Read_Player_Inventory_Lv_12;
    public String Read_Player_Inventory_Exp_12;
    public String Read_Player_Inventory_Love_12;
    public String Read_Player_Inventory_Slot_13;
    public String Read_Player_Inventory_Lv_13;
    public String Read_Player_Inventory_Exp_13;
    public String Read_Player_Inventory_Love_13;
    public String Read_Player_Inventory_Slot_14;
    public String Read_Player_Inventory_Lv_14;
    public String Read_Player_Inventory_Exp_14;
    public String Read_Player_Inventory_Love_14;
    public String Read_Player_Inventory_Slot_15;
    public String Read_Player_Inventory_Lv_15;
    public String Read_Player_Inventory_Exp_15;
    public String Read_Player_Inventory_Love_15;
    /// <summary>
    /// Slot 16 starts page two. Read_Inventory_2 passes 16, so this address fills button 1.
    /// </summary>
    public String Read_Player_Inventory_Slot_16;
    public String Read_Player_Inventory_Lv_16;
    public String Read_Player_Inventory_Exp_16;
    public String Read_Player_Inventory_Love_16;
    public String Read_Player_Inventory_Slot_17;
    public String Read_Player_Inventory_Lv_17;
    public String Read_Player_Inventory_Exp_17;
    public String Read_Player_Inventory_Love_17;
    public String Read_Player_Inventory_Slot_18;
    public String Read_Player_Inventory_Lv_18;
    public String Read_Player_Inventory_Exp_18;
    public String Read_Player_Inventory_Love_18;
    public String Read_Player_Inventory_Slot_19;
    public String Read_Player_Inventory_Lv_19;
    public String Read_Player_Inventory_Exp_19;
    public String Read_Player_Inventory_Love_19;
    public String Read_Player_Inventory_Slot_20;
    public String Read_Player_Inventory_Lv_20;
    public String Read_Player_Inventory_Exp_20;
    public String Read_Player_Inventory_Love_20;
    public String Read_Player_Inventory_Slot_21;
    public String Read_Player_Inventory_Lv_21;
    public String Read_Player_Inventory_Exp_21;
    public String Read_Player_Inventory_Love_21;
    public String Read_Player_Inventory_Slot_22;
    public String Read_Player_Inventory_Lv_22;
    public String Read_Player_Inventory_Exp_22;
    public String Read_Player_Inventory_Love_22;
    public String Read_Player_Inventory_Slot_23;
    public String Read_Player_Inventory_Lv_23;
    public String Read_Player_Inventory_Exp_23;
    public String Read_Player_Inventory_Love_23;
    public String Read_Player_Inventory_Slot_24;
    public String Read_Player_Inventory_Lv_24;
    public String Read_Player_Inventory_Exp_24;
    public String Read_Player_Inventory_Love_24;
    public String Read_Player_Inventory_Slot_25;
    public String Read_Player_Inventory_Lv_25;
    public String Read_Player_Inventory_Exp_25;
    public String Read_Player_Inventory_Love_25;
    public String Read_Player_Inventory_Slot_26;
    public String Read_Player_Inventory_Lv_26;
    public String Read_Player_Inventory_Exp_26;
    public String Read_Player_Inventory_Love_26;
    public String Read_Player_Inventory_Slot_27;
    public String Read_Player_Inventory_Lv_27;
    public String Read_Player_Inventory_Exp_27;
    public String Read_Player_Inventory_Love_27;
    public String Read_Player_Inventory_Slot_28;
    public String Read_Player_Inventory_Lv_28;
    public String Read_Player_Inventory_Exp_28;
    public String Read_Player_Inventory_Love_28;
    public String Read_Player_Inventory_Slot_29;
    public String Read_Player_Inventory_Lv_29;
    public String Read_Player_Inventory_Exp_29;
    public String Read_Player_Inventory_Love_29;
    public String Read_Player_Inventory_Slot_30;
    public String Read_Player_Inventory_Lv_30;
    public String Read_Player_Inventory_Exp_30;
    public String Read_Player_Inventory_Love_30;
    /// <summary>
    /// Slot 31 starts page three. Read_Inventory_3 reads it onto button 1.
    /// </summary>
    public String Read_Player_Inventory_Slot_31;
    public String Read_Player_Inventory_Lv_31;
    public String Read_Player_Inventory_Exp_31;
    public String Read_Player_Inventory_Love_31;
    public String Read_Player_Inventory_Slot_32;
    public String Read_Player_Inventory_Lv_32;
    public String Read_Player_Inventory_Exp_32;
    public String Read_Player_Inventory_Love_32;
    public String Read_Player_Inventory_Slot_33;
    public String Read_Player_Inventory_Lv_33;
    public String Read_Player_Inventory_Exp_33;
    public String Read_Player_Inventory_Love_33;
    public String Read_Player_Inventory_Slot_34;
    public String Read_Player_Inventory_Lv_34;
    public String Read_Player_Inventory_Exp_34;
    public String Read_Player_Inventory_Love_34;
    public String Read_Player_Inventory_Slot_35;
    public String Read_Player_Inventory_Lv_35;
    public String Read_Player_Inventory_Exp_35;
    public String Read_Player_Inventory_Love_35;
    public String Read_Player_Inventory_Slot_36;
    public String Read_Player_Inventory_Lv_36;
    public String Read_Player_Inventory_Exp_36;
    public String Read_Player_Inventory_Love_36;
    public String Read_Player_Inventory_Slot_37;
    public String Read_Player_Inventory_Lv_37;
    public String Read_Player_Inventory_Exp_37;
    public String Read_Player_Inventory_Love_37;
    public String Read_Player_Inventory_Slot_38;
    public String Read_Player_Inventory_Lv_38;
    public String Read_Player_Inventory_Exp_38;
    public String Read_Player_Inventory_Love_38;
    public String Read_Player_Inventory_Slot_39;
    public String Read_Player_Inventory_Lv_39;
    public String Read_Player_Inventory_Exp_39;
    public String Read_Player_Inventory_Love_39;
    public String Read_Player_Inventory_Slot_40;
    public String Read_Player_Inventory_Lv_40;
    public String Read_Player_Inventory_Exp_40;
    public String Read_Player_Inventory_Love_40;
    public String Read_Player_Inventory_Slot_41;
    public String Read_Player_Inventory_Lv_41;
    public String Read_Player_Inventory_Exp_41;
    public String Read_Player_Inventory_Love_41;
    public String Read_Player_Inventory_Slot_42;
    public String Read_Player_Inventory_Lv_42;
    public String Read_Player_Inventory_Exp_42;
    public String Read_Player_Inventory_Love_42;
    public String Read_Player_Inventory_Slot_43;
    public String Read_Player_Inventory_Lv_43;
    public String Read_Player_Inventory_Exp_43;
    public String Read_Player_Inventory_Love_43;
    public String Read_Player_Inventory_Slot_44;
    public String Read_Player_Inventory_Lv_44;
    public String Read_Player_Inventory_Exp_44;
    public String Read_Player_Inventory_Love_44;
    /// <summary>
    /// Slot 45 is the last index in the address arrays. Page three reads it onto button 15, as 31
    /// plus 14.
    /// </summary>
    public String Read_Player_Inventory_Slot_45;
    public String Read_Player_Inventory_Lv_45;
    public String Read_Player_Inventory_Exp_45;
    public String Read_Player_Inventory_Love_45;
    /// <summary>
    /// Matching addresses for writing the 45 slots, in the same numbering as the read addresses.
    /// </summary>
    public String Write_Player_Inventory_Slot_1;
    /// <summary>
    /// Level addresses are used in two places. numerator_Write_Ring_To_Slot writes 0 to them on
    /// placement and delete. numerator_Write_Level_Item writes the level that a ring script worked
    /// out.
    /// </summary>
    public String Write_Player_Inventory_Lv_1;
    /// <summary>
    /// EXP addresses receive the running total from numerator_Write_Exp_Item, as well as the 0 that
    /// numerator_Write_Ring_To_Slot writes.
    /// </summary>
    public String Write_Player_Inventory_Exp_1;
    /// <summary>
    /// Love addresses are written only through numerator_Write_Ring_To_Slot, as the last of its
    /// four requests.
    /// </summary>
    public String Write_Player_Inventory_Love_1;
    public String Write_Player_Inventory_Slot_2;
    public String Write_Player_Inventory_Lv_2;
    public String Write_Player_Inventory_Exp_2;
    public String Write_Player_Inventory_Love_2;
    public String Write_Player_Inventory_Slot_3;
    public String Write_Player_Inventory_Lv_3;
    public String Write_Player_Inventory_Exp_3;
    public String Write_Player_Inventory_Love_3;
    public String Write_Player_Inventory_Slot_4;
    public String Write_Player_Inventory_Lv_4;
    public String Write_Player_Inventory_Exp_4;
    public String Write_Player_Inventory_Love_4;
    public String Write_Player_Inventory_Slot_5;
    public String Write_Player_Inventory_Lv_5;
    public String Write_Player_Inventory_Exp_5;
    public String Write_Player_Inventory_Love_5;
    public String Write_Player_Inventory_Slot_6;
    public String Write_Player_Inventory_Lv_6;
    public String Write_Player_Inventory_Exp_6;
    public String Write_Player_Inventory_Love_6;
    public String Write_Player_Inventory_Slot_7;
    public String Write_Player_Inventory_Lv_7;
    public String Write_Player_Inventory_Exp_7;
    public String Write_Player_Inventory_Love_7;
    public String Write_Player_Inventory_Slot_8;
    public String Write_Player_Inventory_Lv_8;
    public String Write_Player_Inventory_Exp_8;
    public String Write_Player_Inventory_Love_8;
    public String Write_Player_Inventory_Slot_9;
    public String Write_Player_Inventory_Lv_9;
    public String Write_Player_Inventory_Exp_9;
    public String Write_Player_Inventory_Love_9;
    public String Write_Player_Inventory_Slot_10;
    public String Write_Player_Inventory_Lv_10;
    public String Write_Player_Inventory_Exp_10;
    public String Write_Player_Inventory_Love_10;
    public String Write_Player_Inventory_Slot_11;
    public String Write_Player_Inventory_Lv_11;
    public String Write_Player_Inventory_Exp_11;
    public String Write_Player_Inventory_Love_11;
    public String Write_Player_Inventory_Slot_12;
    public String Write_Player_Inventory_Lv_12;
    public String Write_Player_Inventory_Exp_12;
    public String Write_Player_Inventory_Love_12;
    public String Write_Player_Inventory_Slot_13;
    public String Write_Player_Inventory_Lv_13;
    public String Write_Player_Inventory_Exp_13;
    public String Write_Player_Inventory_Love_13;
    public String Write_Player_Inventory_Slot_14;
    public String Write_Player_Inventory_Lv_14;
    public String Write_Player_Inventory_Exp_14;
    public String Write_Player_Inventory_Love_14;
    public String Write_Player_Inventory_Slot_15;
    public String Write_Player_Inventory_Lv_15;
    public String Write_Player_Inventory_Exp_15;
    public String Write_Player_Inventory_Love_15;
    /// <summary>
    /// Write addresses use the same numbering as the read addresses, so slot 16 here pairs with
    /// Read_Player_Inventory_Slot_16.
    /// </summary>
    public String Write_Player_Inventory_Slot_16;
    public String Write_Player_Inventory_Lv_16;
    public String Write_Player_Inventory_Exp_16;
    public String Write_Player_Inventory_Love_16;
    public String Write_Player_Inventory_Slot_17;
    public String Write_Player_Inventory_Lv_17;
    public String Write_Player_Inventory_Exp_17;
    public String Write_Player_Inventory_Love_17;
    public String Write_Player_Inventory_Slot_18;
    public String Write_Player_Inventory_Lv_18;
    public String Write_Player_Inventory_Exp_18;
    public String Write_Player_Inventory_Love_18;
    public String Write_Player_Inventory_Slot_19;
    public String Write_Player_Inventory_Lv_19;
    public String Write_Player_Inventory_Exp_19;
    public String Write_Player_Inventory_Love_19;
    public String Write_Player_Inventory_Slot_20;
    public String Write_Player_Inventory_Lv_20;
    public String Write_Player_Inventory_Exp_20;
    public String Write_Player_Inventory_Love_20;
    public String Write_Player_Inventory_Slot_21;
    public String Write_Player_Inventory_Lv_21;
    public String Write_Player_Inventory_Exp_21;
    public String Write_Player_Inventory_Love_21;
    public String Write_Player_Inventory_Slot_22;
    public String Write_Player_Inventory_Lv_22;
    public String Write_Player_Inventory_Exp_22;
    public String Write_Player_Inventory_Love_22;
    public String Write_Player_Inventory_Slot_23;
    public String Write_Player_Inventory_Lv_23;
    public String Write_Player_Inventory_Exp_23;
    public String Write_Player_Inventory_Love_23;
    public String Write_Player_Inventory_Slot_24;
    public String Write_Player_Inventory_Lv_24;
    public String Write_Player_Inventory_Exp_24;
    public String Write_Player_Inventory_Love_24;
    public String Write_Player_Inventory_Slot_25;
    public String Write_Player_Inventory_Lv_25;
    public String Write_Player_Inventory_Exp_25;
    public String Write_Player_Inventory_Love_25;
    public String Write_Player_Inventory_Slot_26;
    public String Write_Player_Inventory_Lv_26;
    public String Write_Player_Inventory_Exp_26;
    public String Write_Player_Inventory_Love_26;
    public String Write_Player_Inventory_Slot_27;
    public String Write_Player_Inventory_Lv_27;
    public String Write_Player_Inventory_Exp_27;
    public String Write_Player_Inventory_Love_27;
    public String Write_Player_Inventory_Slot_28;
    public String Write_Player_Inventory_Lv_28;
    public String Write_Player_Inventory_Exp_28;
    public String Write_Player_Inventory_Love_28;
    public String Write_Player_Inventory_Slot_29;
    public String Write_Player_Inventory_Lv_29;
    public String Write_Player_Inventory_Exp_29;
    public String Write_Player_Inventory_Love_29;
    public String Write_Player_Inventory_Slot_30;
    public String Write_Player_Inventory_Lv_30;
    public String Write_Player_Inventory_Exp_30;
    public String Write_Player_Inventory_Love_30;
    public String Write_Player_Inventory_Slot_31;
    public String Write_Player_Inventory_Lv_31;
    public String Write_Player_Inventory_Exp_31;
    public String Write_Player_Inventory_Love_31;
    public String Write_Player_Inventory_Slot_32;
    public String Write_Player_Inventory_Lv_32;
    public String Write_Player_Inventory_Exp_32;
    public String Write_Player_Inventory_Love_32;
    public String Write_Player_Inventory_Slot_33;
    public String Write_Player_Inventory_Lv_33;
    public String Write_Player_Inventory_Exp_33;
    public String Write_Player_Inventory_Love_33;
    public String Write_Player_Inventory_Slot_34;
    public String Write_Player_Inventory_Lv_34;
    public String Write_Player_Inventory_Exp_34;
    public String Write_Player_Inventory_Love_34;
    public String Write_Player_Inventory_Slot_35;
    public String Write_Player_Inventory_Lv_35;
    public String Write_Player_Inventory_Exp_35;
    public String Write_Player_Inventory_Love_35;
    public String Write_Player_Inventory_Slot_36;
    public String Write_Player_Inventory_Lv_36;
    public String Write_Player_Inventory_Exp_36;
    public String Write_Player_Inventory_Love_36;
    public String Write_Player_Inventory_Slot_37;
    public String Write_Player_Inventory_Lv_37;
    public String Write_Player_Inventory_Exp_37;
    public String Write_Player_Inventory_Love_37;
    public String Write_Player_Inventory_Slot_38;
    public String Write_Player_Inventory_Lv_38;
    public String Write_Player_Inventory_Exp_38;
    public String Write_Player_Inventory_Love_38;
    public String Write_Player_Inventory_Slot_39;
    public String Write_Player_Inventory_Lv_39;
    public String Write_Player_Inventory_Exp_39;
    public String Write_Player_Inventory_Love_39;
    public String Write_Player_Inventory_Slot_40;
    public String Write_Player_Inventory_Lv_40;
    public String Write_Player_Inventory_Exp_40;
    public String Write_Player_Inventory_Love_40;
    public String Write_Player_Inventory_Slot_41;
    public String Write_Player_Inventory_Lv_41;
    public String Write_Player_Inventory_Exp_41;
    public String Write_Player_Inventory_Love_41;
    public String Write_Player_Inventory_Slot_42;
    public String Write_Player_Inventory_Lv_42;
    public String Write_Player_Inventory_Exp_42;
    public String Write_Player_Inventory_Love_42;
    public String Write_Player_Inventory_Slot_43;
    public String Write_Player_Inventory_Lv_43;
    public String Write_Player_Inventory_Exp_43;
    public String Write_Player_Inventory_Love_43;
    public String Write_Player_Inventory_Slot_44;
    public String Write_Player_Inventory_Lv_44;
    public String Write_Player_Inventory_Exp_44;
    public String Write_Player_Inventory_Love_44;
    /// <summary>
    /// Slot 45 is the highest value Selected_Item may take. numerator_Gain_Fiture,
    /// numerator_Delete_Item and the level and EXP writes all check this before using a slot.
    /// </summary>
    public String Write_Player_Inventory_Slot_45;
    public String Write_Player_Inventory_Lv_45;
    public String Write_Player_Inventory_Exp_45;
    public String Write_Player_Inventory_Love_45;
    public Image BG_InventoryFull;
    public Int32 Remove_Empty_Slot;
    public String Slot_Item_Name;
    public String E_Ring_Slot;
    public Int32 E_Ring_Lv;
    public Int32 E_Ring_Exp;
    public Int32 E_Ring_Love;
    /// <summary>
    /// Hidden in Start and opened by Click_Delete_Item. It closes on Click_Delete_No, or at the
    /// start of numerator_Delete_Item. That start comes before the range check, so the prompt
    /// closes even when nothing is deleted.
    /// </summary>
    public Image BG_Cauntion_Delete;
    public Boolean Sort_Mode;
    public String Sort_1_Name = String.Empty;
    public Int32 Sort_1_Position;
    public String Sort_2_Name = String.Empty;
    public Int32 Sort_2_Position;
    public Int32 Sort_1_Lv;
    public Int32 Sort_2_Lv;
    public Int32 Sort_1_Exp;
    public Int32 Sort_2_Exp;
    public Int32 Sort_1_Love;
    public Int32 Sort_2_Love;
    public Image BG_Button_Inventory;
    public Button Materials_Button;
    /// <summary>
    /// numerator_Gain_Fiture takes Gain_Items_Script from this object and calls
    /// Done_Claim_From_Shop on it. This happens only after a shop ring is written without an error.
    /// </summary>
    public GameObject Gain_Items_GO;
    /// <summary>
    /// Filled by void_Gain_Equipment_From_Shop and written as the ring name when Click_Place_Here
    /// runs. Nothing here clears it after the placement.
    /// </summary>
    public String Gain_Equip_Name;
    /// <summary>
    /// void_Gain_Equipment_From_Shop sets this to false. When it is true, numerator_Gain_Fiture
    /// still writes the slot, but it skips the claim call, leaves the loading screen on and leaves
    /// Gain_Mode unchanged.
    /// </summary>
    public Boolean Gain_From_Event;
    /// <summary>
    /// This only raises the flag. The Place button appears later, when Info_Item opens an empty
    /// slot.
    /// </summary>
    public void Gain_Mode_Active ( ) {
        Gain_Mode = true;
    }
    /// <summary>
    /// Entering equipment-change mode always clears Gain_Mode, so the two are never left on
    /// together by this call.
    /// </summary>
    public void Click_Change_Equipment ( ) {
        // Neither this method nor Click_Close_Equipment refreshes the buttons. The new mode shows
        // the next time Info_Item runs Info_Item_Buttons.
        Change_Equipment_Active = true;
        Gain_Mode = false;
    }
    public void Click_Close_Equipment ( ) {
        // Clearing Gain_Mode here as well means closing the panel also ends a pending placement.
        // The Place button is then hidden on the next Info_Item call.
        Change_Equipment_Active = false;
        Gain_Mode = false;
    }
    /// <summary>
    /// Stores the character and the ring slot ("Ring_Slot_1" or "Ring_Slot_2") that the next equip
    /// or remove action applies to.
    /// </summary>
    public void Input_Character_Select_Equip_Slot ( String Character_Select_Value, String Item_Equip_Slot_Value ) {
        // Both values are stored as given; nothing here checks them against the two slot names.
        CharacterSelect = Character_Select_Value;
        this.Item_Equip_Slot = Item_Equip_Slot_Value;
    }
    /// <summary>
    /// Hides the exchange button for seven seconds and then shows it again.
    /// </summary>
    IEnumerator numerator_Arrive_Button ( ) {
        // The hide runs at once, inside the StartCoroutine call, so the button is already gone
        // when Info_Item_Buttons returns.
        this.Button_Echance.gameObject.SetActive ( false );
        // WaitForSeconds counts scaled time, so the seven seconds stretch or stop along with
        // Time.timeScale.
        yield return new WaitForSeconds ( 7.0f );
        // The mode is not checked again after the wait, so the button is shown whatever
        // Change_Equipment_Active holds by then.
        this.Button_Echance.gameObject.SetActive ( true );
    }
    /// <summary>
    /// Every test below runs, because they are separate ifs and not else-ifs. The ring names are
    /// distinct, so at most one test can replace the default set first.
    /// </summary>
    public void Give_Image_To_Item ( ) {
        // Maps the ring name in Item to its sprite in TargetSprite. An empty slot reads "INVALID",
        // or nothing once a ring has been taken out of it. Any other unknown name gives None_Item
        // too.
        TargetSprite = None_Item;
        if ( Item == "INVALID" || Item == String.Empty ) {
            TargetSprite = None_Item;
        }
        // Each == test compares exactly, including case and whitespace. A server reply of
        // normalring, or NormalRing followed by a line break, therefore keeps None_Item.
        if ( Item == "NormalRing" ) {
            TargetSprite = NormalRing;
        }
        if ( Item == "Angel_Blue_Ring" ) {
            TargetSprite = Angel_Blue_Ring;
        }
        if ( Item == "Angel_Red_Ring" ) {
            TargetSprite = Angel_Red_Ring;
        }
        if ( Item == "BlueStarRing" ) {
            TargetSprite = BlueStarRing;
        }
        // "Verdandi_Ring" is the shop's draw name for this ring; it is granted and equipped as
        // "VerdandiRing".
        if ( Item == "VerdandiRing" || Item == "Verdandi_Ring" ) {
            TargetSprite = VerdandiRing;
        }
        if ( Item == "VerdandiBlowRing" ) {
            TargetSprite = VerdandiBlowRing;
        }
        if ( Item == "VerdandiMagicRing" ) {
            TargetSprite = VerdandiMagicRing;
        }
    }
    /// <summary>
    /// Opens the details panel of the ring named in Item through its script on All_Ring_Info and
    /// passes on its EXP and love; the ring script works out the level from the EXP. Each Input_
    /// call checks the level and sends it to Write_Level_Item. An empty slot goes to
    /// NoneRing_Script. Any other name changes nothing, and the buttons keep their previous state.
    /// </summary>
    public void Info_Item ( ) {
        // Every ring branch does the same four steps with a different script type: open the info
        // view, pass the EXP, pass the love, then set the buttons. The names tested are distinct,
        // so at most one branch runs per call.
        if ( Item == "NormalRing" ) {
            // The component is looked up on every call and not kept, so a script attached to
            // All_Ring_Info between clicks is used straight away.
            Normal_Ring_Script script_1 = All_Ring_Info.GetComponent < Normal_Ring_Script > ( );
            script_1.Go_To_Info ( );
            // The level a ring script works out here is written through Write_Level_Item to
            // Selected_Item. Selected_Item must therefore already point at the slot whose values
            // are in Item, Exp_Item and Love_Item.
            script_1.Input_Ring_Exp ( Exp_Item );
            script_1.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        if ( Item == "Angel_Blue_Ring" ) {
            Angel_Blue_Ring_Script script_2 = All_Ring_Info.GetComponent < Angel_Blue_Ring_Script > ( );
            script_2.Go_To_Info ( );
            script_2.Input_Ring_Exp ( Exp_Item );
            script_2.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        if ( Item == "Angel_Red_Ring" ) {
            Angel_Red_Ring_Script script_3 = All_Ring_Info.GetComponent < Angel_Red_Ring_Script > ( );
            script_3.Go_To_Info ( );
            script_3.Input_Ring_Exp ( Exp_Item );
            script_3.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        if ( Item == "BlueStarRing" ) {
            BlueStarRing_Script script_4 = All_Ring_Info.GetComponent < BlueStarRing_Script > ( );
            script_4.Go_To_Info ( );
            script_4.Input_Ring_Exp ( Exp_Item );
            script_4.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        // Both spellings open the same script, which matches the sprite choice in
        // Give_Image_To_Item.
        if ( Item == "VerdandiRing" || Item == "Verdandi_Ring" ) {
            Verdandi_Ring_Script script_5 = All_Ring_Info.GetComponent < Verdandi_Ring_Script > ( );
            script_5.Go_To_Info ( );
            script_5.Input_Ring_Exp ( Exp_Item );
            script_5.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        if ( Item == "VerdandiBlowRing" ) {
            VerdandiBlowRing_Script script_6 = All_Ring_Info.GetComponent < VerdandiBlowRing_Script > ( );
            script_6.Go_To_Info ( );
            script_6.Input_Ring_Exp ( Exp_Item );
            script_6.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        if ( Item == "VerdandiMagicRing" ) {
            VerdandiMagicRing_Script script_7 = All_Ring_Info.GetComponent < VerdandiMagicRing_Script > ( );
            script_7.Go_To_Info ( );
            script_7.Input_Ring_Exp ( Exp_Item );
            script_7.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
        }
        if ( Item == "INVALID" || Item == String.Empty ) {
            // An empty slot still goes through a script, so the info view and the buttons are
            // reset the same way as for a ring.
            NoneRing_Script script_8 = All_Ring_Info.GetComponent < NoneRing_Script > ( );
            script_8.Go_To_Info ( );
            // Exp_Item and Love_Item are passed here too, with whatever values the last read left
            // in them.
            script_8.Input_Ring_Exp ( Exp_Item );
            script_8.Input_Ring_Love ( Love_Item );
            Info_Item_Buttons ( );
            // An empty slot is the only case where Gain_Mode turns the Place button on, so a ring
            // being gained can only be placed into an empty slot.
            if ( Gain_Mode == true ) {
                this.Place_Button.gameObject.SetActive ( true );
            }
        }
    }
    /// <summary>
    /// When not changing equipment, the ring can be deleted but not equipped, and exchange comes
    /// back after seven seconds. When changing equipment, only Equip is offered.
    /// </summary>
    void Info_Item_Buttons ( ) {
        // The two Change_Equipment_Active tests exclude each other, so exactly one layout is
        // applied per call.
        if ( Change_Equipment_Active == false ) {
            this.Delete_Button.gameObject.SetActive ( true );
            this.Equip_Button.gameObject.SetActive ( false );
            // Each call starts its own timer. An earlier timer that is still running shows the
            // Exchange button again when it ends.
            StartCoroutine ( numerator_Arrive_Button ( ) );
        }
        if ( Change_Equipment_Active == true ) {
            this.Delete_Button.gameObject.SetActive ( false );
            this.Equip_Button.gameObject.SetActive ( true );
            // The button is hidden here directly, with no timer, so it stays hidden for as long as
            // equipment-change mode lasts.
            this.Button_Echance.gameObject.SetActive ( false );
        }
        // When Gain_Mode is on, this leaves the Place button as it was, and Info_Item then shows
        // it for an empty slot.
        if ( Gain_Mode == false ) {
            this.Place_Button.gameObject.SetActive ( false );
        }
    }
    /// <summary>
    /// Starts loading page one, slots 1 to 15. Loads running at the same time share the same
    /// fields.
    /// </summary>
    public void Read_Inventory ( ) {
        // The page starts follow (page - 1) * 15 + 1, giving 1, 16 and 31. numerator_Delete_Item
        // finds a slot's page start as (Selected_Item - 1) / 15 * 15 + 1. For example, slot 20
        // gives 19 / 15 = 1 by integer division, so the reload starts from 16.
        StartCoroutine ( numerator_Read_Inventory ( 1 ) );
    }
    /// <summary>
    /// Starts loading page two: slots 16 to 30 on buttons 1 to 15.
    /// </summary>
    public void Read_Inventory_2 ( ) {
        StartCoroutine ( numerator_Read_Inventory ( 16 ) );
    }
    /// <summary>
    /// Starts loading page three: slots 31 to 45 on buttons 1 to 15.
    /// </summary>
    public void Read_Inventory_3 ( ) {
        // 31 is the highest start that stays inside the address arrays, because 31 + 14 = 45.
        StartCoroutine ( numerator_Read_Inventory ( 31 ) );
    }
    /// <summary>
    /// Fills the fifteen buttons from First_Slot on, reading the slots one after another so that
    /// Item and TargetSprite belong to the current slot when its button sprite is set.
    /// </summary>
    IEnumerator numerator_Read_Inventory ( Int32 First_Slot ) {
        // Shown before the first request and hidden only at the end of the loop or on an error, so
        // it covers all fifteen requests.
        Loading_MainMenu.gameObject.SetActive ( true );
        // The array is built once per load, so the address fields are read when the load starts.
        // Later changes to them do not affect a load that is already running.
        String[] Read_Slot = Addresses_Read_Slot ( );
        // Index 0 is Inventory_Button_1, so Button_Number runs from 0 to 14 while the slot numbers
        // run up from First_Slot.
        Button[] Inventory_Button = { Inventory_Button_1, Inventory_Button_2, Inventory_Button_3, Inventory_Button_4, Inventory_Button_5,
            Inventory_Button_6, Inventory_Button_7, Inventory_Button_8, Inventory_Button_9, Inventory_Button_10,
            Inventory_Button_11, Inventory_Button_12, Inventory_Button_13, Inventory_Button_14, Inventory_Button_15 };
        // The fifteen passes match the fifteen buttons. This page size is also the spacing of the
        // page starts 1, 16 and 31.
        for ( Int32 Button_Number = 0; Button_Number < 15; Button_Number++ ) {
            php_form = new WWWForm ( );
            php_form.AddField ( "unity_user", txtUser.text );
            php_form.AddField ( "unity_pass", txtPassword.text );
            // The slot number is First_Slot plus the button index. On page two, index 0 reads slot
            // 16 and index 14 reads slot 30. A First_Slot above 31 would run past index 45.
            php_login = new WWW ( Read_Slot [ First_Slot + Button_Number ], php_form );
            // Yielding on the WWW waits until that request completes, so this loop sends its
            // fifteen requests one after another.
            yield return php_login;
            // On an error the loop stops. Buttons already filled keep their new sprites, and the
            // rest keep whatever sprites they had before.
            if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
            // Item is overwritten for each slot, so after a full load it holds the name read for
            // button 15.
            Item = php_login.text;
            Give_Image_To_Item ( );
            // TargetSprite was set by the call just above and is used here straight away, before
            // the next request replaces Item.
            Inventory_Button [ Button_Number ].image.sprite = TargetSprite;
        }
        Loading_MainMenu.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Writes the four records of slot Slot: the ring's name, level, EXP and love, one request
    /// after another.
    /// </summary>
    IEnumerator numerator_Write_Ring_To_Slot ( Int32 Slot, String Ring_Name, Int32 Ring_Lv, Int32 Ring_Exp, Int32 Ring_Love ) {
        // There is no range check here. The callers in this class first check that Slot is between
        // 1 and 45, since 0 indexes the null entry and 46 would fall outside the array.
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        // The value is appended as text after ?var=. Numbers become their decimal form, so a level
        // of 0 ends the address in ?var=0.
        php_login = new WWW ( Addresses_Write_Slot ( ) [ Slot ] + "?var=" + Ring_Name, php_form );
        yield return php_login;
        // A failed request stops the sequence, so the later records keep their old values. Callers
        // learn of the failure from php_login.error, which still holds this request.
        if ( !String.IsNullOrEmpty ( php_login.error ) ) yield break;
        // Each request gets a new form with the same two login fields.
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Addresses_Write_Lv ( ) [ Slot ] + "?var=" + Ring_Lv, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) yield break;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Addresses_Write_Exp ( ) [ Slot ] + "?var=" + Ring_Exp, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) yield break;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        // The love request has no check of its own. Any error it has stays in php_login.error,
        // where numerator_Gain_Fiture reads it after the sequence.
        php_login = new WWW ( Addresses_Write_Love ( ) [ Slot ] + "?var=" + Ring_Love, php_form );
        yield return php_login;
    }
    /// <summary>
    /// The 45 slots' addresses by slot number (index 0 is unused), for the coroutines that all
    /// slots share.
    /// </summary>
    String[] Addresses_Read_Slot ( ) {
        // Each call builds a new 46-entry array from the current field values. A caller that keeps
        // the array, as numerator_Read_Inventory does, sees the addresses as they were at that
        // moment.
        return new String[] { null,
            Read_Player_Inventory_Slot_1, Read_Player_Inventory_Slot_2, Read_Player_Inventory_Slot_3,
            Read_Player_Inventory_Slot_4, Read_Player_Inventory_Slot_5, Read_Player_Inventory_Slot_6,
            Read_Player_Inventory_Slot_7, Read_Player_Inventory_Slot_8, Read_Player_Inventory_Slot_9,
            Read_Player_Inventory_Slot_10, Read_Player_Inventory_Slot_11, Read_Player_Inventory_Slot_12,
            Read_Player_Inventory_Slot_13, Read_Player_Inventory_Slot_14, Read_Player_Inventory_Slot_15,
            Read_Player_Inventory_Slot_16, Read_Player_Inventory_Slot_17, Read_Player_Inventory_Slot_18,
            Read_Player_Inventory_Slot_19, Read_Player_Inventory_Slot_20, Read_Player_Inventory_Slot_21,
            Read_Player_Inventory_Slot_22, Read_Player_Inventory_Slot_23, Read_Player_Inventory_Slot_24,
            Read_Player_Inventory_Slot_25, Read_Player_Inventory_Slot_26, Read_Player_Inventory_Slot_27,
            Read_Player_Inventory_Slot_28, Read_Player_Inventory_Slot_29, Read_Player_Inventory_Slot_30,
            Read_Player_Inventory_Slot_31, Read_Player_Inventory_Slot_32, Read_Player_Inventory_Slot_33,
            Read_Player_Inventory_Slot_34, Read_Player_Inventory_Slot_35, Read_Player_Inventory_Slot_36,
            Read_Player_Inventory_Slot_37, Read_Player_Inventory_Slot_38, Read_Player_Inventory_Slot_39,
            Read_Player_Inventory_Slot_40, Read_Player_Inventory_Slot_41, Read_Player_Inventory_Slot_42,
            Read_Player_Inventory_Slot_43, Read_Player_Inventory_Slot_44, Read_Player_Inventory_Slot_45 };
    }
    /// <summary>
    /// Same layout as Addresses_Read_Slot: index n holds the level read address of slot n, for n
    /// from 1 to 45.
    /// </summary>
    String[] Addresses_Read_Lv ( ) {
        return new String[] { null,
            Read_Player_Inventory_Lv_1, Read_Player_Inventory_Lv_2, Read_Player_Inventory_Lv_3,
            Read_Player_Inventory_Lv_4, Read_Player_Inventory_Lv_5, Read_Player_Inventory_Lv_6,
            Read_Player_Inventory_Lv_7, Read_Player_Inventory_Lv_8, Read_Player_Inventory_Lv_9,
            Read_Player_Inventory_Lv_10, Read_Player_Inventory_Lv_11, Read_Player_Inventory_Lv_12,
            Read_Player_Inventory_Lv_13, Read_Player_Inventory_Lv_14, Read_Player_Inventory_Lv_15,
            Read_Player_Inventory_Lv_16, Read_Player_Inventory_Lv_17, Read_Player_Inventory_Lv_18,
            Read_Player_Inventory_Lv_19, Read_Player_Inventory_Lv_20, Read_Player_Inventory_Lv_21,
            Read_Player_Inventory_Lv_22, Read_Player_Inventory_Lv_23, Read_Player_Inventory_Lv_24,
            Read_Player_Inventory_Lv_25, Read_Player_Inventory_Lv_26, Read_Player_Inventory_Lv_27,
            Read_Player_Inventory_Lv_28, Read_Player_Inventory_Lv_29, Read_Player_Inventory_Lv_30,
            Read_Player_Inventory_Lv_31, Read_Player_Inventory_Lv_32, Read_Player_Inventory_Lv_33,
            Read_Player_Inventory_Lv_34, Read_Player_Inventory_Lv_35, Read_Player_Inventory_Lv_36,
            Read_Player_Inventory_Lv_37, Read_Player_Inventory_Lv_38, Read_Player_Inventory_Lv_39,
            Read_Player_Inventory_Lv_40, Read_Player_Inventory_Lv_41, Read_Player_Inventory_Lv_42,
            Read_Player_Inventory_Lv_43, Read_Player_Inventory_Lv_44, Read_Player_Inventory_Lv_45 };
    }
    /// <summary>
    /// Index n holds the EXP read address of slot n. Index 0 stays null, so slot numbers are used
    /// as indexes without any offset.
    /// </summary>
    String[] Addresses_Read_Exp ( ) {
        return new String[] { null,
            Read_Player_Inventory_Exp_1, Read_Player_Inventory_Exp_2, Read_Player_Inventory_Exp_3,
            Read_Player_Inventory_Exp_4, Read_Player_Inventory_Exp_5, Read_Player_Inventory_Exp_6,
            Read_Player_Inventory_Exp_7, Read_Player_Inventory_Exp_8, Read_Player_Inventory_Exp_9,
            Read_Player_Inventory_Exp_10, Read_Player_Inventory_Exp_11, Read_Player_Inventory_Exp_12,
            Read_Player_Inventory_Exp_13, Read_Player_Inventory_Exp_14, Read_Player_Inventory_Exp_15,
            Read_Player_Inventory_Exp_16, Read_Player_Inventory_Exp_17, Read_Player_Inventory_Exp_18,
            Read_Player_Inventory_Exp_19, Read_Player_Inventory_Exp_20, Read_Player_Inventory_Exp_21,
            Read_Player_Inventory_Exp_22, Read_Player_Inventory_Exp_23, Read_Player_Inventory_Exp_24,
            Read_Player_Inventory_Exp_25, Read_Player_Inventory_Exp_26, Read_Player_Inventory_Exp_27,
            Read_Player_Inventory_Exp_28, Read_Player_Inventory_Exp_29, Read_Player_Inventory_Exp_30,
            Read_Player_Inventory_Exp_31, Read_Player_Inventory_Exp_32, Read_Player_Inventory_Exp_33,
            Read_Player_Inventory_Exp_34, Read_Player_Inventory_Exp_35, Read_Player_Inventory_Exp_36,
            Read_Player_Inventory_Exp_37, Read_Player_Inventory_Exp_38, Read_Player_Inventory_Exp_39,
            Read_Player_Inventory_Exp_40, Read_Player_Inventory_Exp_41, Read_Player_Inventory_Exp_42,
            Read_Player_Inventory_Exp_43, Read_Player_Inventory_Exp_44, Read_Player_Inventory_Exp_45 };
    }
    /// <summary>
    /// Love read addresses, in the same slot-number order as the other read arrays.
    /// </summary>
    String[] Addresses_Read_Love ( ) {
        return new String[] { null,
            Read_Player_Inventory_Love_1, Read_Player_Inventory_Love_2, Read_Player_Inventory_Love_3,
            Read_Player_Inventory_Love_4, Read_Player_Inventory_Love_5, Read_Player_Inventory_Love_6,
            Read_Player_Inventory_Love_7, Read_Player_Inventory_Love_8, Read_Player_Inventory_Love_9,
            Read_Player_Inventory_Love_10, Read_Player_Inventory_Love_11, Read_Player_Inventory_Love_12,
            Read_Player_Inventory_Love_13, Read_Player_Inventory_Love_14, Read_Player_Inventory_Love_15,
            Read_Player_Inventory_Love_16, Read_Player_Inventory_Love_17, Read_Player_Inventory_Love_18,
            Read_Player_Inventory_Love_19, Read_Player_Inventory_Love_20, Read_Player_Inventory_Love_21,
            Read_Player_Inventory_Love_22, Read_Player_Inventory_Love_23, Read_Player_Inventory_Love_24,
            Read_Player_Inventory_Love_25, Read_Player_Inventory_Love_26, Read_Player_Inventory_Love_27,
            Read_Player_Inventory_Love_28, Read_Player_Inventory_Love_29, Read_Player_Inventory_Love_30,
            Read_Player_Inventory_Love_31, Read_Player_Inventory_Love_32, Read_Player_Inventory_Love_33,
            Read_Player_Inventory_Love_34, Read_Player_Inventory_Love_35, Read_Player_Inventory_Love_36,
            Read_Player_Inventory_Love_37, Read_Player_Inventory_Love_38, Read_Player_Inventory_Love_39,
            Read_Player_Inventory_Love_40, Read_Player_Inventory_Love_41, Read_Player_Inventory_Love_42,
            Read_Player_Inventory_Love_43, Read_Player_Inventory_Love_44, Read_Player_Inventory_Love_45 };
    }
    /// <summary>
    /// Name write addresses by slot number. numerator_Write_Ring_To_Slot uses this array for the
    /// first of its four requests.
    /// </summary>
    String[] Addresses_Write_Slot ( ) {
        return new String[] { null,
            Write_Player_Inventory_Slot_1, Write_Player_Inventory_Slot_2, Write_Player_Inventory_Slot_3,
            Write_Player_Inventory_Slot_4, Write_Player_Inventory_Slot_5, Write_Player_Inventory_Slot_6,
            Write_Player_Inventory_Slot_7, Write_Player_Inventory_Slot_8, Write_Player_Inventory_Slot_9,
            Write_Player_Inventory_Slot_10, Write_Player_Inventory_Slot_11, Write_Player_Inventory_Slot_12,
            Write_Player_Inventory_Slot_13, Write_Player_Inventory_Slot_14, Write_Player_Inventory_Slot_15,
            Write_Player_Inventory_Slot_16, Write_Player_Inventory_Slot_17, Write_Player_Inventory_Slot_18,
            Write_Player_Inventory_Slot_19, Write_Player_Inventory_Slot_20, Write_Player_Inventory_Slot_21,
            Write_Player_Inventory_Slot_22, Write_Player_Inventory_Slot_23, Write_Player_Inventory_Slot_24,
            Write_Player_Inventory_Slot_25, Write_Player_Inventory_Slot_26, Write_Player_Inventory_Slot_27,
            Write_Player_Inventory_Slot_28, Write_Player_Inventory_Slot_29, Write_Player_Inventory_Slot_30,
            Write_Player_Inventory_Slot_31, Write_Player_Inventory_Slot_32, Write_Player_Inventory_Slot_33,
            Write_Player_Inventory_Slot_34, Write_Player_Inventory_Slot_35, Write_Player_Inventory_Slot_36,
            Write_Player_Inventory_Slot_37, Write_Player_Inventory_Slot_38, Write_Player_Inventory_Slot_39,
            Write_Player_Inventory_Slot_40, Write_Player_Inventory_Slot_41, Write_Player_Inventory_Slot_42,
            Write_Player_Inventory_Slot_43, Write_Player_Inventory_Slot_44, Write_Player_Inventory_Slot_45 };
    }
    /// <summary>
    /// Level write addresses. numerator_Write_Ring_To_Slot and numerator_Write_Level_Item both
    /// index this array with the slot number.
    /// </summary>
    String[] Addresses_Write_Lv ( ) {
        return new String[] { null,
            Write_Player_Inventory_Lv_1, Write_Player_Inventory_Lv_2, Write_Player_Inventory_Lv_3,
            Write_Player_Inventory_Lv_4, Write_Player_Inventory_Lv_5, Write_Player_Inventory_Lv_6,
            Write_Player_Inventory_Lv_7, Write_Player_Inventory_Lv_8, Write_Player_Inventory_Lv_9,
            Write_Player_Inventory_Lv_10, Write_Player_Inventory_Lv_11, Write_Player_Inventory_Lv_12,
            Write_Player_Inventory_Lv_13, Write_Player_Inventory_Lv_14, Write_Player_Inventory_Lv_15,
            Write_Player_Inventory_Lv_16, Write_Player_Inventory_Lv_17, Write_Player_Inventory_Lv_18,
            Write_Player_Inventory_Lv_19, Write_Player_Inventory_Lv_20, Write_Player_Inventory_Lv_21,
            Write_Player_Inventory_Lv_22, Write_Player_Inventory_Lv_23, Write_Player_Inventory_Lv_24,
            Write_Player_Inventory_Lv_25, Write_Player_Inventory_Lv_26, Write_Player_Inventory_Lv_27,
            Write_Player_Inventory_Lv_28, Write_Player_Inventory_Lv_29, Write_Player_Inventory_Lv_30,
            Write_Player_Inventory_Lv_31, Write_Player_Inventory_Lv_32, Write_Player_Inventory_Lv_33,
            Write_Player_Inventory_Lv_34, Write_Player_Inventory_Lv_35, Write_Player_Inventory_Lv_36,
            Write_Player_Inventory_Lv_37, Write_Player_Inventory_Lv_38, Write_Player_Inventory_Lv_39,
            Write_Player_Inventory_Lv_40, Write_Player_Inventory_Lv_41, Write_Player_Inventory_Lv_42,
            Write_Player_Inventory_Lv_43, Write_Player_Inventory_Lv_44, Write_Player_Inventory_Lv_45 };
    }
    /// <summary>
    /// EXP write addresses. numerator_Write_Exp_Item sends the summed EXP to the entry for
    /// Selected_Item.
    /// </summary>
    String[] Addresses_Write_Exp ( ) {
        return new String[] { null,
            Write_Player_Inventory_Exp_1, Write_Player_Inventory_Exp_2, Write_Player_Inventory_Exp_3,
            Write_Player_Inventory_Exp_4, Write_Player_Inventory_Exp_5, Write_Player_Inventory_Exp_6,
            Write_Player_Inventory_Exp_7, Write_Player_Inventory_Exp_8, Write_Player_Inventory_Exp_9,
            Write_Player_Inventory_Exp_10, Write_Player_Inventory_Exp_11, Write_Player_Inventory_Exp_12,
            Write_Player_Inventory_Exp_13, Write_Player_Inventory_Exp_14, Write_Player_Inventory_Exp_15,
            Write_Player_Inventory_Exp_16, Write_Player_Inventory_Exp_17, Write_Player_Inventory_Exp_18,
            Write_Player_Inventory_Exp_19, Write_Player_Inventory_Exp_20, Write_Player_Inventory_Exp_21,
            Write_Player_Inventory_Exp_22, Write_Player_Inventory_Exp_23, Write_Player_Inventory_Exp_24,
            Write_Player_Inventory_Exp_25, Write_Player_Inventory_Exp_26, Write_Player_Inventory_Exp_27,
            Write_Player_Inventory_Exp_28, Write_Player_Inventory_Exp_29, Write_Player_Inventory_Exp_30,
            Write_Player_Inventory_Exp_31, Write_Player_Inventory_Exp_32, Write_Player_Inventory_Exp_33,
            Write_Player_Inventory_Exp_34, Write_Player_Inventory_Exp_35, Write_Player_Inventory_Exp_36,
            Write_Player_Inventory_Exp_37, Write_Player_Inventory_Exp_38, Write_Player_Inventory_Exp_39,
            Write_Player_Inventory_Exp_40, Write_Player_Inventory_Exp_41, Write_Player_Inventory_Exp_42,
            Write_Player_Inventory_Exp_43, Write_Player_Inventory_Exp_44, Write_Player_Inventory_Exp_45 };
    }
    /// <summary>
    /// Love write addresses, indexed like the others. Within this class, only
    /// numerator_Write_Ring_To_Slot reads from this array.
    /// </summary>
    String[] Addresses_Write_Love ( ) {
        return new String[] { null,
            Write_Player_Inventory_Love_1, Write_Player_Inventory_Love_2, Write_Player_Inventory_Love_3,
            Write_Player_Inventory_Love_4, Write_Player_Inventory_Love_5, Write_Player_Inventory_Love_6,
            Write_Player_Inventory_Love_7, Write_Player_Inventory_Love_8, Write_Player_Inventory_Love_9,
            Write_Player_Inventory_Love_10, Write_Player_Inventory_Love_11, Write_Player_Inventory_Love_12,
            Write_Player_Inventory_Love_13, Write_Player_Inventory_Love_14, Write_Player_Inventory_Love_15,
            Write_Player_Inventory_Love_16, Write_Player_Inventory_Love_17, Write_Player_Inventory_Love_18,
            Write_Player_Inventory_Love_19, Write_Player_Inventory_Love_20, Write_Player_Inventory_Love_21,
            Write_Player_Inventory_Love_22, Write_Player_Inventory_Love_23, Write_Player_Inventory_Love_24,
            Write_Player_Inventory_Love_25, Write_Player_Inventory_Love_26, Write_Player_Inventory_Love_27,
            Write_Player_Inventory_Love_28, Write_Player_Inventory_Love_29, Write_Player_Inventory_Love_30,
            Write_Player_Inventory_Love_31, Write_Player_Inventory_Love_32, Write_Player_Inventory_Love_33,
            Write_Player_Inventory_Love_34, Write_Player_Inventory_Love_35, Write_Player_Inventory_Love_36,
            Write_Player_Inventory_Love_37, Write_Player_Inventory_Love_38, Write_Player_Inventory_Love_39,
            Write_Player_Inventory_Love_40, Write_Player_Inventory_Love_41, Write_Player_Inventory_Love_42,
            Write_Player_Inventory_Love_43, Write_Player_Inventory_Love_44, Write_Player_Inventory_Love_45 };
    }
}
