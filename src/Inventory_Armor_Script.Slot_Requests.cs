using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement ;

public partial class Inventory_Armor_Script : MonoBehaviour {
    /// <summary>
    /// Button handlers for slots 1 to 15. Each click starts a new, independent load coroutine, as
    /// Click_Button_16_Item does. Slot 15's coroutine is written out in the Slots_15_To_33 part; slots 1 to 14
    /// share numerator_Read_Item.
    /// </summary>
    public void Click_Button_1_Item ( ) {
        StartCoroutine ( numerator_Read_1_Item ( ) );
    }
    IEnumerator numerator_Read_1_Item ( ) {
        return numerator_Read_Item ( 1, Read_Player_Inventory_Slot_1, Read_Player_Inventory_Lv_1 );
    }
    public void Click_Button_2_Item ( ) {
        StartCoroutine ( numerator_Read_2_Item ( ) );
    }
    IEnumerator numerator_Read_2_Item ( ) {
        return numerator_Read_Item ( 2, Read_Player_Inventory_Slot_2, Read_Player_Inventory_Lv_2 );
    }
    public void Click_Button_3_Item ( ) {
        StartCoroutine ( numerator_Read_3_Item ( ) );
    }
    IEnumerator numerator_Read_3_Item ( ) {
        return numerator_Read_Item ( 3, Read_Player_Inventory_Slot_3, Read_Player_Inventory_Lv_3 );
    }
    public void Click_Button_4_Item ( ) {
        StartCoroutine ( numerator_Read_4_Item ( ) );
    }
    IEnumerator numerator_Read_4_Item ( ) {
        return numerator_Read_Item ( 4, Read_Player_Inventory_Slot_4, Read_Player_Inventory_Lv_4 );
    }
    public void Click_Button_5_Item ( ) {
        StartCoroutine ( numerator_Read_5_Item ( ) );
    }
    IEnumerator numerator_Read_5_Item ( ) {
        return numerator_Read_Item ( 5, Read_Player_Inventory_Slot_5, Read_Player_Inventory_Lv_5 );
    }
    public void Click_Button_6_Item ( ) {
        StartCoroutine ( numerator_Read_6_Item ( ) );
    }
    IEnumerator numerator_Read_6_Item ( ) {
        return numerator_Read_Item ( 6, Read_Player_Inventory_Slot_6, Read_Player_Inventory_Lv_6 );
    }
    public void Click_Button_7_Item ( ) {
        StartCoroutine ( numerator_Read_7_Item ( ) );
    }
    IEnumerator numerator_Read_7_Item ( ) {
        return numerator_Read_Item ( 7, Read_Player_Inventory_Slot_7, Read_Player_Inventory_Lv_7 );
    }
    public void Click_Button_8_Item ( ) {
        StartCoroutine ( numerator_Read_8_Item ( ) );
    }
    IEnumerator numerator_Read_8_Item ( ) {
        return numerator_Read_Item ( 8, Read_Player_Inventory_Slot_8, Read_Player_Inventory_Lv_8 );
    }
    public void Click_Button_9_Item ( ) {
        StartCoroutine ( numerator_Read_9_Item ( ) );
    }
    IEnumerator numerator_Read_9_Item ( ) {
        return numerator_Read_Item ( 9, Read_Player_Inventory_Slot_9, Read_Player_Inventory_Lv_9 );
    }
    public void Click_Button_10_Item ( ) {
        StartCoroutine ( numerator_Read_10_Item ( ) );
    }
    IEnumerator numerator_Read_10_Item ( ) {
        return numerator_Read_Item ( 10, Read_Player_Inventory_Slot_10, Read_Player_Inventory_Lv_10 );
    }
    public void Click_Button_11_Item ( ) {
        StartCoroutine ( numerator_Read_11_Item ( ) );
    }
    IEnumerator numerator_Read_11_Item ( ) {
        return numerator_Read_Item ( 11, Read_Player_Inventory_Slot_11, Read_Player_Inventory_Lv_11 );
    }
    public void Click_Button_12_Item ( ) {
        StartCoroutine ( numerator_Read_12_Item ( ) );
    }
    IEnumerator numerator_Read_12_Item ( ) {
        return numerator_Read_Item ( 12, Read_Player_Inventory_Slot_12, Read_Player_Inventory_Lv_12 );
    }
    public void Click_Button_13_Item ( ) {
        StartCoroutine ( numerator_Read_13_Item ( ) );
    }
    IEnumerator numerator_Read_13_Item ( ) {
        return numerator_Read_Item ( 13, Read_Player_Inventory_Slot_13, Read_Player_Inventory_Lv_13 );
    }
    public void Click_Button_14_Item ( ) {
        StartCoroutine ( numerator_Read_14_Item ( ) );
    }
    IEnumerator numerator_Read_14_Item ( ) {
        return numerator_Read_Item ( 14, Read_Player_Inventory_Slot_14, Read_Player_Inventory_Lv_14 );
    }
    public void Click_Button_15_Item ( ) {
        StartCoroutine ( numerator_Read_15_Item ( ) );
    }
    /// <summary>
    /// Same flow as numerator_Read_15_Item, for the slot given by its number and its item and level
    /// addresses: in normal mode it shows the item's details, in sort mode it stores the item as
    /// the first or second pick.
    /// </summary>
    IEnumerator numerator_Read_Item ( Int32 Slot, String Read_Slot, String Read_Lv ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Slot, php_form );
        WWW slot_request = php_login;
        yield return slot_request;
        if ( !String.IsNullOrEmpty ( slot_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Read_Lv, php_form );
        WWW level_request = php_login;
        yield return level_request;
        if ( !String.IsNullOrEmpty ( level_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Selected_Item = Slot;
        Item = slot_request.text;
        int.TryParse ( level_request.text, out Lv_Item );
        if ( Sort_Mode == false ) {
            Info_Item ( );
            Loading_MainMenu.gameObject.SetActive ( false );
        }
        if ( Sort_Mode == true ) {
            if ( Sort_Number == "Number_1" ) {
                Sort_1_Position = Selected_Item;
                Sort_1_Name = Item;
                Sort_1_Lv = Lv_Item;
                Loading_MainMenu.gameObject.SetActive ( false );
            }
            if ( Sort_Number == "Number_2" ) {
                Sort_2_Position = Selected_Item;
                Sort_2_Name = Item;
                Sort_2_Lv = Lv_Item;
                yield return new WaitForSeconds ( 0.4f );
                StartCoroutine ( numerator_Doing_Sort_For_Sort_1 ( ) );
            }
            yield return new WaitForSeconds ( 0.4f );
            Sort_Number = "Number_2";
        }
    }
    /// <summary>
    /// Page three, read slot by slot as pages one and two are: server slots 31 to 45 are shown on
    /// buttons 1 to 15, so button n stands for slot n + 30.
    /// </summary>
    IEnumerator numerator_Read_Inventory_3 ( ) {
        Button[] Inventory_Button = {
            Inventory_Button_1, Inventory_Button_2, Inventory_Button_3, Inventory_Button_4, Inventory_Button_5,
            Inventory_Button_6, Inventory_Button_7, Inventory_Button_8, Inventory_Button_9, Inventory_Button_10,
            Inventory_Button_11, Inventory_Button_12, Inventory_Button_13, Inventory_Button_14, Inventory_Button_15
        };
        Loading_MainMenu.gameObject.SetActive ( true );
        for ( Int32 Slot = 31; Slot <= 45; Slot++ ) {
            php_form = new WWWForm ( );
            php_form.AddField ( "unity_user", txtUser.text );
            php_form.AddField ( "unity_pass", txtPassword.text );
            php_login = new WWW ( Read_Slot_URL ( Slot ), php_form );
            yield return php_login;
            if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
            Item = php_login.text;
            Give_Image_To_Item ( );
            Inventory_Button[Slot - 31].image.sprite = TargetSprite;
        }
        // The overlay is hidden after slot 45, the last slot of this page.
        Loading_MainMenu.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Server addresses of slot N, N from 1 to 45. Any other number throws, and the coroutine that
    /// asked stops there with the loading overlay still up.
    /// </summary>
    String Read_Slot_URL ( Int32 Slot ) {
        String[] URL = {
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
            Read_Player_Inventory_Slot_43, Read_Player_Inventory_Slot_44, Read_Player_Inventory_Slot_45
        };
        return URL[Slot - 1];
    }
    String Write_Slot_URL ( Int32 Slot ) {
        String[] URL = {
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
            Write_Player_Inventory_Slot_43, Write_Player_Inventory_Slot_44, Write_Player_Inventory_Slot_45
        };
        return URL[Slot - 1];
    }
    String Write_Lv_URL ( Int32 Slot ) {
        String[] URL = {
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
            Write_Player_Inventory_Lv_43, Write_Player_Inventory_Lv_44, Write_Player_Inventory_Lv_45
        };
        return URL[Slot - 1];
    }
    /// <summary>
    /// Writes an item name and its level into server slot N, one request after the other. An empty
    /// name clears the slot, as the character status scripts clear an equipment slot.
    /// </summary>
    IEnumerator numerator_Write_Slot ( Int32 Slot, String Name, Int32 Lv ) {
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Write_Slot_URL ( Slot ) + "?var=" + Name, php_form );
        yield return php_login;
        if ( !String.IsNullOrEmpty ( php_login.error ) ) yield break;
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Write_Lv_URL ( Slot ) + "?var=" + Lv, php_form );
        yield return php_login;
    }
    /// <summary>
    /// Swaps the two sort picks on the server: the second pick's item and level go into the first
    /// pick's slot, and the first pick's into the second's. Then sort mode ends, the inventory
    /// buttons come back and page one is read again.
    /// </summary>
    IEnumerator numerator_Doing_Sort_For_Sort_1 ( ) {
        yield return StartCoroutine ( numerator_Write_Slot ( Sort_1_Position, Sort_2_Name, Sort_2_Lv ) );
        yield return StartCoroutine ( numerator_Write_Slot ( Sort_2_Position, Sort_1_Name, Sort_1_Lv ) );
        Sort_Mode = false;
        yield return new WaitForSeconds ( 0.5f );
        Loading_MainMenu.gameObject.SetActive ( false );
        BG_Button_Inventory.gameObject.SetActive ( true );
        Materials_Button.gameObject.SetActive ( true );
        Inventory_Script Refresh_Armor = Inventory_GO.GetComponent < Inventory_Script> ( );
        Refresh_Armor.Open_Inventory_Armor ( );
    }
    /// <summary>
    /// Clears the selected slot (name and level), closes the prompt and the info panel, and reads
    /// page one again.
    /// </summary>
    IEnumerator numerator_Delete_Item ( ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        yield return StartCoroutine ( numerator_Write_Slot ( Selected_Item, String.Empty, 0 ) );
        BG_Cauntion_Delete.gameObject.SetActive ( false );
        BG_Armor_Info.gameObject.SetActive ( false );
        Loading_MainMenu.gameObject.SetActive ( false );
        Inventory_Script Refresh_Armor = Inventory_GO.GetComponent < Inventory_Script> ( );
        Refresh_Armor.Open_Inventory_Armor ( );
    }
    /// <summary>
    /// Places the gained armor, at level 0, in the selected slot. Only an empty slot shows the
    /// Place button. A shop gain then closes the claim.
    /// </summary>
    IEnumerator numerator_Gain_Fiture ( ) {
        yield return new WaitForSeconds ( 1 );
        yield return StartCoroutine ( numerator_Write_Slot ( Selected_Item, Gain_Equip_Name, 0 ) );
        if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        if ( Gain_From_Event == false ) {
            Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent < Gain_Items_Script> ( );
            Gain_Items.Done_Claim_From_Shop ( );
            Loading_MainMenu.gameObject.SetActive ( false );
            Gain_Mode = false;
        }
    }
    /// <summary>
    /// Changing armor: the armor the character wore goes into the slot of the armor being put on,
    /// then that armor (Item, Lv_Item) is given to the character. Page one is read again only
    /// after the hand-over, because the read overwrites Item.
    /// </summary>
    IEnumerator numerator_E_Isi_Armor_Ke_Inventory ( ) {
        yield return StartCoroutine ( numerator_Write_Slot ( Selected_Item, E_Armor_Slot, E_Armor_Lv ) );
        yield return StartCoroutine ( numerator_E_Transfer_Equipment ( ) );
        BG_Armor_Info.gameObject.SetActive ( false );
        Loading_MainMenu.gameObject.SetActive ( false );
        Inventory_Script Refresh_Armor = Inventory_GO.GetComponent < Inventory_Script> ( );
        Refresh_Armor.Open_Inventory_Armor ( );
    }
    /// <summary>
    /// Remove button of the team status screen: after half a second the selected character hands
    /// its armor back through Transfer_Equipment.
    /// </summary>
    public void void_Remove_Equip ( ) {
        StartCoroutine ( numerator_Remove_Equip ( ) );
    }
    IEnumerator numerator_Remove_Equip ( ) {
        yield return new WaitForSeconds ( 0.5f );
        if ( CharacterSelect == "Shizukana" ) {
            Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent < Shizukana_TeamStatus> ( );
            Shizukana_TeamStatus_Script.void_Current_Armor_In_Equip ( Item_Equip_Slot );
        }
        if ( CharacterSelect == "Chujitsuna" ) {
            Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent < Chujitsuna_TeamStatus> ( );
            Chujitsuna_TeamStatus_Script.void_Current_Armor_In_Equip ( Item_Equip_Slot );
        }
    }
    /// <summary>
    /// Takes the character's armor off into the first empty inventory slot. The name and level are
    /// stored first, so the slot search and Remove_numerator_Gain_Equipment can read them.
    /// </summary>
    public void Transfer_Equipment ( String Equip_Name_Remove_Value, Int32 Equip_Lv_Remove_Value ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        Equip_Name_Remove = Equip_Name_Remove_Value;
        Equip_Lv_Remove = Equip_Lv_Remove_Value;
        StartCoroutine ( Remove_numerator_Check_Slot_1 ( ) );
    }
    /// <summary>
    /// Searches slots 1 to 43 in order, one request at a time, for the first that answers
    /// "INVALID" (empty); slots 44 and 45 are checked by their own coroutines in the Remove_Slots_44_45 part.
    /// </summary>
    IEnumerator Remove_numerator_Check_Slot_1 ( ) {
        Remove_Empty_Slot = 0;
        yield return new WaitForSeconds ( 0.5f );
        for ( Int32 Slot = 1; Slot <= 43; Slot++ ) {
            php_form = new WWWForm ( );
            php_form.AddField ( "unity_user", txtUser.text );
            php_form.AddField ( "unity_pass", txtPassword.text );
            php_login = new WWW ( Read_Slot_URL ( Slot ), php_form );
            WWW slot_request = php_login;
            yield return slot_request;
            Remove_Empty_Slot = Slot;
            Slot_Item_Name = slot_request.text;
            if ( Slot_Item_Name == "INVALID" ) {
                StartCoroutine ( Remove_numerator_Gain_Equipment ( ) );
                yield break;
            }
        }
        StartCoroutine ( Remove_numerator_Check_Slot_44 ( ) );
    }
    /// <summary>
    /// Puts the removed armor and its level in the empty slot found, then clears it from the
    /// character (Remove_Cur_Equip_At_Character) and hides the loading overlay.
    /// </summary>
    IEnumerator Remove_numerator_Gain_Equipment ( ) {
        yield return StartCoroutine ( numerator_Write_Slot ( Remove_Empty_Slot, Equip_Name_Remove, Equip_Lv_Remove ) );
        yield return StartCoroutine ( Remove_Cur_Equip_At_Character ( ) );
        Loading_MainMenu.gameObject.SetActive ( false );
    }
}
