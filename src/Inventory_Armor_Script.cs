/*
 * Loads a player's armor inventory from a web server into a grid of fifteen buttons, and drives
 * the item-info panel and its action buttons. Read_Inventory and Read_Inventory_2 each start a
 * coroutine that posts the user name and password from two input fields to a chain of URLs held in
 * the Read_Player_Inventory_Slot fields. The requests run one at a time, and each reply body is
 * treated as an item name. Give_Image_To_Item turns that name into a sprite for the matching
 * button, with slots 1–15 and 16–30 drawn onto the same fifteen buttons as two pages. Info_Item
 * opens the info component for the current Item and shows or hides the Delete, Equip,
 * Button_Echance and Place buttons from the Change_Equipment_Active and Gain_Mode flags. Item,
 * TargetSprite and the request fields are shared state, so each call to Give_Image_To_Item must
 * come right after the assignment of Item it is meant to read.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement ;

public partial class Inventory_Armor_Script : MonoBehaviour {
    /// <summary>
    /// Set together with Item_Equip_Slot by Input_Character_Select_Equip_Slot, which stores both
    /// values exactly as passed.
    /// </summary>
    public String CharacterSelect = String.Empty;
    public String Item_Equip_Slot = String.Empty;
    public Button Place_Button;
    /// <summary>
    /// When true, Info_Item shows Place_Button for an empty or "INVALID" item; when false, every
    /// Info_Item branch hides it. Set by Gain_Mode_Active and Gain_Mode_DiActive, and cleared by
    /// both Click_ methods.
    /// </summary>
    public Boolean Gain_Mode;
    public GameObject TeamStatus_GO;
    /// <summary>
    /// Picks which action buttons Info_Item shows: true shows Equip and hides Delete and
    /// Button_Echance, false shows Delete, hides Equip and brings Button_Echance back after a
    /// delay.
    /// </summary>
    public Boolean Change_Equipment_Active;
    public Button Equip_Button;
    public Button Delete_Button;
    /// <summary>
    /// Hidden for seven seconds by numerator_Arrive_Button each time Info_Item runs outside change
    /// mode, and hidden outright inside change mode.
    /// </summary>
    public Button Button_Echance;
    public String Equip_Name_Remove = String.Empty;
    public String Sort_Number = String.Empty;
    public Int32 Selected_Item;
    /// <summary>
    /// Overlay turned on at the start of each inventory load, and off when the load finishes or one
    /// of its requests fails.
    /// </summary>
    public GameObject Loading_MainMenu;
    /// <summary>
    /// Must carry Hydra_Protection_Script, Constellar_Chujitsuna_Script and None_Armor_Script
    /// components. Info_Item looks them up with GetComponent, which returns null when a component
    /// is absent, and the method call that follows then throws a NullReferenceException.
    /// </summary>
    public GameObject All_Armor_Info;
    /// <summary>
    /// Both text values are read again for every request, so editing them while a load is running
    /// changes the credentials sent for the remaining slots.
    /// </summary>
    public InputField txtUser;
    public InputField txtPassword;
    /// <summary>
    /// Both loader coroutines reassign these two fields for every request, so they only hold the
    /// most recent form and request. Two loads running at once share and overwrite them.
    /// </summary>
    private WWW php_login;
    private WWWForm php_form;
    /// <summary>
    /// The fifteen buttons form one page: Read_Inventory fills them from slots 1–15 and
    /// Read_Inventory_2 from slots 16–30, each call replacing the sprites set by the other.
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
    /// Current item name, written by the loaders with each reply body and read by
    /// Give_Image_To_Item and Info_Item. After a complete load it holds the reply for the last slot
    /// read, e.g. slot 15 after Read_Inventory.
    /// </summary>
    public string Item;
    /// <summary>
    /// Passed unchanged to Input_Armor_Lv on whichever info component Info_Item selects.
    /// </summary>
    public Int32 Lv_Item;
    /// <summary>
    /// Output of Give_Image_To_Item, read by the loader straight after each call to set one
    /// button's sprite.
    /// </summary>
    public Sprite TargetSprite;
    public Sprite None_Item;
    public Sprite Hydra_Protection;
    public Sprite Constellar_Chujitsuna;
    /// <summary>
    /// Each Slot field is used as a request URL by the loader coroutines: Slot_1 to Slot_15 feed
    /// Read_Inventory, and Slot_16 to Slot_30 feed Read_Inventory_2.
    /// </summary>
    public String Read_Player_Inventory_Slot_1;
    public String Read_Player_Inventory_Lv_1;
    public String Read_Player_Inventory_Slot_2;
    public String Read_Player_Inventory_Lv_2;
    public String Read_Player_Inventory_Slot_3;
    public String Read_Player_Inventory_Lv_3;
    public String Read_Player_Inventory_Slot_4;
    public String Read_Player_Inventory_Lv_4;
    public String Read_Player_Inventory_Slot_5;
    public String Read_Player_Inventory_Lv_5;
    public String Read_Player_Inventory_Slot_6;
    public String Read_Player_Inventory_Lv_6;
    public String Read_Player_Inventory_Slot_7;
    public String Read_Player_Inventory_Lv_7;
    public String Read_Player_Inventory_Slot_8;
    public String Read_Player_Inventory_Lv_8;
    public String Read_Player_Inventory_Slot_9;
    public String Read_Player_Inventory_Lv_9;
    public String Read_Player_Inventory_Slot_10;
    public String Read_Player_Inventory_Lv_10;
    public String Read_Player_Inventory_Slot_11;
    public String Read_Player_Inventory_Lv_11;
    public String Read_Player_Inventory_Slot_12;
    public String Read_Player_Inventory_Lv_12;
    public String Read_Player_Inventory_Slot_13;
    public String Read_Player_Inventory_Lv_13;
    public String Read_Player_Inventory_Slot_14;
    public String Read_Player_Inventory_Lv_14;
    public String Read_Player_Inventory_Slot_15;
    public String Read_Player_Inventory_Lv_15;
    public String Read_Player_Inventory_Slot_16;
    public String Read_Player_Inventory_Lv_16;
    public String Read_Player_Inventory_Slot_17;
    public String Read_Player_Inventory_Lv_17;
    public String Read_Player_Inventory_Slot_18;
    public String Read_Player_Inventory_Lv_18;
    public String Read_Player_Inventory_Slot_19;
    public String Read_Player_Inventory_Lv_19;
    public String Read_Player_Inventory_Slot_20;
    public String Read_Player_Inventory_Lv_20;
    public String Read_Player_Inventory_Slot_21;
    public String Read_Player_Inventory_Lv_21;
    public String Read_Player_Inventory_Slot_22;
    public String Read_Player_Inventory_Lv_22;
    public String Read_Player_Inventory_Slot_23;
    public String Read_Player_Inventory_Lv_23;
    public String Read_Player_Inventory_Slot_24;
    public String Read_Player_Inventory_Lv_24;
    public String Read_Player_Inventory_Slot_25;
    public String Read_Player_Inventory_Lv_25;
    public String Read_Player_Inventory_Slot_26;
    public String Read_Player_Inventory_Lv_26;
    public String Read_Player_Inventory_Slot_27;
    public String Read_Player_Inventory_Lv_27;
    public String Read_Player_Inventory_Slot_28;
    public String Read_Player_Inventory_Lv_28;
    public String Read_Player_Inventory_Slot_29;
    public String Read_Player_Inventory_Lv_29;
    public String Read_Player_Inventory_Slot_30;
    public String Read_Player_Inventory_Lv_30;
    public String Read_Player_Inventory_Slot_31;
    public String Read_Player_Inventory_Lv_31;
    public String Read_Player_Inventory_Slot_32;
    public String Read_Player_Inventory_Lv_32;
    public String Read_Player_Inventory_Slot_33;
    public String Read_Player_Inventory_Lv_33;
    public String Read_Player_Inventory_Slot_34;
    public String Read_Player_Inventory_Lv_34;
    public String Read_Player_Inventory_Slot_35;
    public String Read_Player_Inventory_Lv_35;
    public String Read_Player_Inventory_Slot_36;
    public String Read_Player_Inventory_Lv_36;
    public String Read_Player_Inventory_Slot_37;
    public String Read_Player_Inventory_Lv_37;
    public String Read_Player_Inventory_Slot_38;
    public String Read_Player_Inventory_Lv_38;
    public String Read_Player_Inventory_Slot_39;
    public String Read_Player_Inventory_Lv_39;
    public String Read_Player_Inventory_Slot_40;
    public String Read_Player_Inventory_Lv_40;
    public String Read_Player_Inventory_Slot_41;
    public String Read_Player_Inventory_Lv_41;
    public String Read_Player_Inventory_Slot_42;
    public String Read_Player_Inventory_Lv_42;
    public String Read_Player_Inventory_Slot_43;
    public String Read_Player_Inventory_Lv_43;
    public String Read_Player_Inventory_Slot_44;
    public String Read_Player_Inventory_Lv_44;
    public String Read_Player_Inventory_Slot_45;
    public String Read_Player_Inventory_Lv_45;
    public String Write_Player_Inventory_Slot_1;
    public String Write_Player_Inventory_Lv_1;
    public String Write_Player_Inventory_Slot_2;
    public String Write_Player_Inventory_Lv_2;
    public String Write_Player_Inventory_Slot_3;
    public String Write_Player_Inventory_Lv_3;
    public String Write_Player_Inventory_Slot_4;
    public String Write_Player_Inventory_Lv_4;
    public String Write_Player_Inventory_Slot_5;
    public String Write_Player_Inventory_Lv_5;
    public String Write_Player_Inventory_Slot_6;
    public String Write_Player_Inventory_Lv_6;
    public String Write_Player_Inventory_Slot_7;
    public String Write_Player_Inventory_Lv_7;
    public String Write_Player_Inventory_Slot_8;
    public String Write_Player_Inventory_Lv_8;
    public String Write_Player_Inventory_Slot_9;
    public String Write_Player_Inventory_Lv_9;
    public String Write_Player_Inventory_Slot_10;
    public String Write_Player_Inventory_Lv_10;
    public String Write_Player_Inventory_Slot_11;
    public String Write_Player_Inventory_Lv_11;
    public String Write_Player_Inventory_Slot_12;
    public String Write_Player_Inventory_Lv_12;
    public String Write_Player_Inventory_Slot_13;
    public String Write_Player_Inventory_Lv_13;
    public String Write_Player_Inventory_Slot_14;
    public String Write_Player_Inventory_Lv_14;
    public String Write_Player_Inventory_Slot_15;
    public String Write_Player_Inventory_Lv_15;
    public String Write_Player_Inventory_Slot_16;
    public String Write_Player_Inventory_Lv_16;
    public String Write_Player_Inventory_Slot_17;
    public String Write_Player_Inventory_Lv_17;
    public String Write_Player_Inventory_Slot_18;
    public String Write_Player_Inventory_Lv_18;
    public String Write_Player_Inventory_Slot_19;
    public String Write_Player_Inventory_Lv_19;
    public String Write_Player_Inventory_Slot_20;
    public String Write_Player_Inventory_Lv_20;
    public String Write_Player_Inventory_Slot_21;
    public String Write_Player_Inventory_Lv_21;
    public String Write_Player_Inventory_Slot_22;
    public String Write_Player_Inventory_Lv_22;
    public String Write_Player_Inventory_Slot_23;
    public String Write_Player_Inventory_Lv_23;
    public String Write_Player_Inventory_Slot_24;
    public String Write_Player_Inventory_Lv_24;
    public String Write_Player_Inventory_Slot_25;
    public String Write_Player_Inventory_Lv_25;
    public String Write_Player_Inventory_Slot_26;
    public String Write_Player_Inventory_Lv_26;
    public String Write_Player_Inventory_Slot_27;
    public String Write_Player_Inventory_Lv_27;
    public String Write_Player_Inventory_Slot_28;
    public String Write_Player_Inventory_Lv_28;
    public String Write_Player_Inventory_Slot_29;
    public String Write_Player_Inventory_Lv_29;
    public String Write_Player_Inventory_Slot_30;
    public String Write_Player_Inventory_Lv_30;
    public String Write_Player_Inventory_Slot_31;
    public String Write_Player_Inventory_Lv_31;
    public String Write_Player_Inventory_Slot_32;
    public String Write_Player_Inventory_Lv_32;
    public String Write_Player_Inventory_Slot_33;
    public String Write_Player_Inventory_Lv_33;
    public String Write_Player_Inventory_Slot_34;
    public String Write_Player_Inventory_Lv_34;
    public String Write_Player_Inventory_Slot_35;
    public String Write_Player_Inventory_Lv_35;
    public String Write_Player_Inventory_Slot_36;
    public String Write_Player_Inventory_Lv_36;
    public String Write_Player_Inventory_Slot_37;
    public String Write_Player_Inventory_Lv_37;
    public String Write_Player_Inventory_Slot_38;
    public String Write_Player_Inventory_Lv_38;
    public String Write_Player_Inventory_Slot_39;
    public String Write_Player_Inventory_Lv_39;
    public String Write_Player_Inventory_Slot_40;
    public String Write_Player_Inventory_Lv_40;
    public String Write_Player_Inventory_Slot_41;
    public String Write_Player_Inventory_Lv_41;
    public String Write_Player_Inventory_Slot_42;
    public String Write_Player_Inventory_Lv_42;
    public String Write_Player_Inventory_Slot_43;
    public String Write_Player_Inventory_Lv_43;
    public String Write_Player_Inventory_Slot_44;
    public String Write_Player_Inventory_Lv_44;
    public String Write_Player_Inventory_Slot_45;
    public String Write_Player_Inventory_Lv_45;
    public Image BG_InventoryFull;
    public Int32 Remove_Empty_Slot;
    public String Slot_Item_Name;
    public Int32 Equip_Lv_Remove;
    public String E_Armor_Slot;
    public Int32 E_Armor_Lv;
    public GameObject Inventory_GO;
    public Image BG_Cauntion_Delete;
    public Image BG_Armor_Info;
    public Button Sort_Button;
    public Boolean Sort_Mode;
    public String Sort_1_Name = String.Empty;
    public Int32 Sort_1_Position;
    public String Sort_2_Name = String.Empty;
    public Int32 Sort_2_Position;
    public Int32 Sort_1_Lv;
    public Int32 Sort_2_Lv;
    public Image BG_Button_Inventory;
    public Button Materials_Button;
    public GameObject Gain_Items_GO;
    public String Gain_Equip_Name;
    public Boolean Gain_From_Event;
    /// <summary>
    /// Gain_Mode only takes effect the next time Info_Item runs; buttons already on screen are not
    /// changed here.
    /// </summary>
    public void Gain_Mode_Active ( ) {
        Gain_Mode = true;
    }
    public void Gain_Mode_DiActive ( ) {
        Gain_Mode = false;
    }
    public void Disable_Place_Button ( ) {
        this.Place_Button.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Entering change mode also clears Gain_Mode. For a matching Item, the next Info_Item then
    /// shows Equip and hides Delete, Button_Echance and Place_Button.
    /// </summary>
    public void Click_Change_Equipment ( ) {
        Change_Equipment_Active = true;
        Gain_Mode = false;
    }
    /// <summary>
    /// Leaving change mode also clears Gain_Mode. For a matching Item, the next Info_Item then
    /// shows Delete, hides Equip and Place_Button, and starts the Button_Echance delay.
    /// </summary>
    public void Click_Close_Equipment ( ) {
        Change_Equipment_Active = false;
        Gain_Mode = false;
    }
    /// <summary>
    /// Stores both values as given; null or empty strings are accepted without any check.
    /// </summary>
    public void Input_Character_Select_Equip_Slot ( String Character_Select_Value, String Item_Equip_Slot_Value ) {
        CharacterSelect = Character_Select_Value;
        this.Item_Equip_Slot = Item_Equip_Slot_Value;
    }
    /// <summary>
    /// Hides Button_Echance, waits seven seconds of scaled game time through WaitForSeconds, then
    /// shows it again. Each Info_Item call outside change mode starts a fresh copy. With calls at 0
    /// s and 5 s, the button reappears at 7 s from the first copy and is set active again at 12 s
    /// by the second.
    /// </summary>
    IEnumerator numerator_Arrive_Button ( ) {
        this.Button_Echance.gameObject.SetActive ( false );
        yield return new WaitForSeconds ( 7.0f );
        this.Button_Echance.gameObject.SetActive ( true );
    }
    public void Give_Image_To_Item ( ) {
        // Maps the item name in Item to its sprite in TargetSprite. Only the three exact,
        // case-sensitive names below are matched. Any other text, including an empty string,
        // gives None_Item.
        TargetSprite = None_Item;
        // This branch assigns the same sprite as the default above, so "INVALID" ends up exactly
        // like any unmatched name.
        if ( Item == "INVALID" ) {
            TargetSprite = None_Item;
        }
        // The comparison is exact, so a reply with a trailing newline or space falls through to
        // None_Item.
        if ( Item == "Hydra_Protection" ) {
            TargetSprite = Hydra_Protection;
        }
        if ( Item == "Constellar_Chujitsuna" ) {
            TargetSprite = Constellar_Chujitsuna;
        }
    }
    /// <summary>
    /// Opens the info panel for the current Item at level Lv_Item and sets the action buttons. The
    /// three checks are separate ifs, but their names differ, so at most one branch runs. A
    /// non-empty name other than the two armor names or "INVALID" runs none of them, leaving the
    /// panel and buttons as they were.
    /// </summary>
    public void Info_Item ( ) {
        if ( Item == "Hydra_Protection" ) {
            // Go_To_Info runs before Input_Armor_Lv, so the level is handed over after the info
            // view has been opened. Both lookups fetch the same component.
            Hydra_Protection_Script script_11 = All_Armor_Info.GetComponent < Hydra_Protection_Script> ( );
            script_11.Go_To_Info ( );
            Hydra_Protection_Script script_41 = All_Armor_Info.GetComponent < Hydra_Protection_Script> ( );
            script_41.Input_Armor_Lv ( Lv_Item );
            // Outside change mode, Delete is offered, Equip is hidden, and Button_Echance is
            // hidden for seven seconds by the coroutine.
            if ( Change_Equipment_Active == false ) {
                this.Delete_Button.gameObject.SetActive ( true );
                this.Equip_Button.gameObject.SetActive ( false );
                StartCoroutine ( numerator_Arrive_Button ( ) );
            }
            // In change mode, Equip is shown, and Button_Echance is hidden directly rather than
            // through the coroutine, so it does not come back on its own.
            if ( Change_Equipment_Active == true ) {
                this.Delete_Button.gameObject.SetActive ( false );
                this.Equip_Button.gameObject.SetActive ( true );
                this.Button_Echance.gameObject.SetActive ( false );
            }
            // The armor branches only ever hide Place_Button; with Gain_Mode true they leave its
            // current visibility untouched.
            if ( Gain_Mode == false ) {
                this.Place_Button.gameObject.SetActive ( false );
            }
        }
        // Same sequence as the Hydra_Protection branch, using the Constellar_Chujitsuna_Script
        // component.
        if ( Item == "Constellar_Chujitsuna" ) {
            Constellar_Chujitsuna_Script script_15 = All_Armor_Info.GetComponent < Constellar_Chujitsuna_Script> ( );
            script_15.Go_To_Info ( );
            Constellar_Chujitsuna_Script script_45 = All_Armor_Info.GetComponent < Constellar_Chujitsuna_Script> ( );
            script_45.Input_Armor_Lv ( Lv_Item );
            if ( Change_Equipment_Active == false ) {
                this.Delete_Button.gameObject.SetActive ( true );
                this.Equip_Button.gameObject.SetActive ( false );
                StartCoroutine ( numerator_Arrive_Button ( ) );
            }
            if ( Change_Equipment_Active == true ) {
                this.Delete_Button.gameObject.SetActive ( false );
                this.Equip_Button.gameObject.SetActive ( true );
                this.Button_Echance.gameObject.SetActive ( false );
            }
            if ( Gain_Mode == false ) {
                this.Place_Button.gameObject.SetActive ( false );
            }
        }
        // Matches the empty-slot replies. A null Item equals neither "INVALID" nor String.Empty,
        // so it matches nothing and no branch runs.
        if ( Item == "INVALID" || Item == String.Empty ) {
            None_Armor_Script script_18 = All_Armor_Info.GetComponent < None_Armor_Script> ( );
            script_18.Go_To_Info ( );
            None_Armor_Script script_46 = All_Armor_Info.GetComponent < None_Armor_Script> ( );
            script_46.Input_Armor_Lv ( Lv_Item );
            if ( Change_Equipment_Active == false ) {
                this.Delete_Button.gameObject.SetActive ( true );
                this.Equip_Button.gameObject.SetActive ( false );
                StartCoroutine ( numerator_Arrive_Button ( ) );
            }
            if ( Change_Equipment_Active == true ) {
                this.Delete_Button.gameObject.SetActive ( false );
                this.Equip_Button.gameObject.SetActive ( true );
                this.Button_Echance.gameObject.SetActive ( false );
            }
            if ( Gain_Mode == false ) {
                this.Place_Button.gameObject.SetActive ( false );
            }
            // Only this branch can show Place_Button, so placing is offered only for an empty or
            // "INVALID" slot while Gain_Mode is true.
            if ( Gain_Mode == true ) {
                this.Place_Button.gameObject.SetActive ( true );
            }
        }
    }
    /// <summary>
    /// Each call starts a new coroutine without stopping a running one, so two quick calls run two
    /// loads that overwrite the same buttons and shared fields.
    /// </summary>
    public void Read_Inventory ( ) {
        StartCoroutine ( numerator_Read_Inventory ( ) );
    }
    /// <summary>
    /// Fetches slots 1 to 15 strictly one after another: each request is awaited before the next
    /// form is built, so the fifteen round trips add up. Slot N's reply is drawn on
    /// Inventory_Button_N.
    /// </summary>
    IEnumerator numerator_Read_Inventory ( ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        php_form = new WWWForm ( );
        // The form posts the fields unity_user and unity_pass, taken from the two input fields at
        // this moment.
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_1, php_form );
        // The coroutine pauses here until the server replies or the request fails. A failed
        // request ends the load at once, with the overlay hidden.
        yield return php_login;
        // On failure, the buttons already updated keep their new sprites and the later ones keep
        // their old ones. A failure on slot 4 leaves buttons 1–3 new and buttons 4–15 unchanged.
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        // The whole reply body becomes the item name, with no trimming or parsing.
        Item = php_login.text;
        Give_Image_To_Item ( );
        // Give_Image_To_Item must run between setting Item and reading TargetSprite, or the button
        // would get the previous slot's sprite.
        this.Inventory_Button_1.image.sprite = TargetSprite;
        // A fresh form is built for each request, and the same two credential fields go with every
        // slot.
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_2, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_2.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_3, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_3.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_4, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_4.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_5, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_5.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_6, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_6.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_7, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_7.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_8, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_8.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_9, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_9.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_10, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_10.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_11, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_11.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_12, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_12.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_13, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_13.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_14, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_14.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_15, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        // Last slot of the first page. After this, Item still holds slot 15's reply, which
        // Info_Item would use if called next.
        this.Inventory_Button_15.image.sprite = TargetSprite;
        // The loading overlay is hidden once all fifteen slots have been read, or as soon as a
        // request fails.
        Loading_MainMenu.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Shows the second page of the inventory on the same fifteen buttons used by Read_Inventory.
    /// </summary>
    public void Read_Inventory_2 ( ) {
        StartCoroutine ( numerator_Read_Inventory_2 ( ) );
    }
    /// <summary>
    /// Same step sequence as numerator_Read_Inventory, shifted by fifteen:
    /// Read_Player_Inventory_Slot_N+15 is drawn on Inventory_Button_N. For example, Slot_20 goes to
    /// Inventory_Button_5 and Slot_30 to Inventory_Button_15.
    /// </summary>
    IEnumerator numerator_Read_Inventory_2 ( ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_16, php_form );
        yield return php_login;
        // Same failure handling as the first page: buttons already replaced keep the page-two
        // sprites, while later ones still show what was there before, possibly page-one items.
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        // This overwrites whatever the first page drew on button 1.
        this.Inventory_Button_1.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_17, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_2.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_18, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_3.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_19, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_4.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_20, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_5.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_21, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_6.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_22, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_7.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_23, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_8.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_24, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_9.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_25, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_10.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_26, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_11.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_27, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_12.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_28, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_13.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_29, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_14.image.sprite = TargetSprite;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Player_Inventory_Slot_30, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Item = php_login.text;
        Give_Image_To_Item ( );
        this.Inventory_Button_15.image.sprite = TargetSprite;
        // Reached only when all fifteen requests for slots 16 to 30 succeeded.
        Loading_MainMenu.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Starts the numerator_Read_Inventory_3 coroutine. As with the other loaders, each call starts
    /// a new one without stopping any that is running.
    /// </summary>
    public void Read_Inventory_3 ( ) {
        StartCoroutine ( numerator_Read_Inventory_3 ( ) );
    }
}
