/*
 * Reads one ring slot when its button is clicked and, in sort mode, swaps two picked slots. Each
 * Click_Button_N_Item starts numerator_Read_Item with N, which fetches the slot's name, level, EXP
 * and love from the server with the user and password fields, then either opens the ring's details
 * or records the pick. Click_Sort arms sort mode. The first pick fills the Sort_1 fields; the
 * second fills the Sort_2 fields and starts numerator_Doing_Sort_For_Sort_1, which writes both
 * slots through numerator_Write_Ring_To_Slot and reads the affected page again. php_form and
 * php_login are shared with every other request of the class.
 */
using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public partial class Inventory_Rings_Script : MonoBehaviour {
    /// <summary>
    /// Button handlers for the 45 slots. Inventory_Script calls Click_Button_N_Item for screen
    /// button n on page p with N = n + 15 * (p - 1). Each click starts its own coroutine.
    /// </summary>
    public void Click_Button_1_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 1 ) );
    }
    public void Click_Button_2_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 2 ) );
    }
    public void Click_Button_3_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 3 ) );
    }
    public void Click_Button_4_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 4 ) );
    }
    public void Click_Button_5_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 5 ) );
    }
    public void Click_Button_6_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 6 ) );
    }
    public void Click_Button_7_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 7 ) );
    }
    public void Click_Button_8_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 8 ) );
    }
    public void Click_Button_9_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 9 ) );
    }
    public void Click_Button_10_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 10 ) );
    }
    public void Click_Button_11_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 11 ) );
    }
    public void Click_Button_12_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 12 ) );
    }
    public void Click_Button_13_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 13 ) );
    }
    public void Click_Button_14_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 14 ) );
    }
    public void Click_Button_15_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 15 ) );
    }
    public void Click_Button_16_Item ( ) {
        // Button 1 on page two: 1 + 15 * (2 - 1) = 16, the first slot of that page.
        StartCoroutine ( numerator_Read_Item ( 16 ) );
    }
    public void Click_Button_17_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 17 ) );
    }
    public void Click_Button_18_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 18 ) );
    }
    public void Click_Button_19_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 19 ) );
    }
    public void Click_Button_20_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 20 ) );
    }
    public void Click_Button_21_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 21 ) );
    }
    public void Click_Button_22_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 22 ) );
    }
    public void Click_Button_23_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 23 ) );
    }
    public void Click_Button_24_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 24 ) );
    }
    public void Click_Button_25_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 25 ) );
    }
    public void Click_Button_26_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 26 ) );
    }
    public void Click_Button_27_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 27 ) );
    }
    public void Click_Button_28_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 28 ) );
    }
    public void Click_Button_29_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 29 ) );
    }
    public void Click_Button_30_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 30 ) );
    }
    public void Click_Button_31_Item ( ) {
        // Button 1 on page three: 1 + 15 * 2 = 31, so the last handler, slot 45, is button 15 of
        // that page.
        StartCoroutine ( numerator_Read_Item ( 31 ) );
    }
    public void Click_Button_32_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 32 ) );
    }
    public void Click_Button_33_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 33 ) );
    }
    public void Click_Button_34_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 34 ) );
    }
    public void Click_Button_35_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 35 ) );
    }
    public void Click_Button_36_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 36 ) );
    }
    public void Click_Button_37_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 37 ) );
    }
    public void Click_Button_38_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 38 ) );
    }
    public void Click_Button_39_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 39 ) );
    }
    public void Click_Button_40_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 40 ) );
    }
    public void Click_Button_41_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 41 ) );
    }
    public void Click_Button_42_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 42 ) );
    }
    public void Click_Button_43_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 43 ) );
    }
    public void Click_Button_44_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 44 ) );
    }
    public void Click_Button_45_Item ( ) {
        StartCoroutine ( numerator_Read_Item ( 45 ) );
    }
    /// <summary>
    /// Reads the ring in slot Slot: its name, level, EXP and love, one request after another. In
    /// normal mode it shows the ring's details; in sort mode it stores the ring as the first or
    /// second pick. The shared fields are set after the last reply, so a click on another slot
    /// before this one finishes cannot change what this one records.
    /// </summary>
    IEnumerator numerator_Read_Item ( Int32 Slot ) {
        // The loading panel stays up across all four requests. It is hidden on a failure, after a
        // normal-mode read or after a first pick, and left on here after a second pick while the
        // swap runs.
        Loading_MainMenu.gameObject.SetActive ( true );
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        // Each address table is indexed directly by the slot number, so Slot picks the matching
        // entry in all four reads.
        php_login = new WWW ( Addresses_Read_Slot ( ) [ Slot ], php_form );
        // php_login is a shared field that another coroutine may replace while this one waits, so
        // the reply is read through this local reference.
        WWW slot_request = php_login;
        yield return slot_request;
        // A failed request ends the read with none of the item or sort fields changed, so
        // Selected_Item and the sort picks keep their earlier values.
        if ( !String.IsNullOrEmpty ( slot_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        // Level, EXP and love come from separate addresses, and each is requested only after the
        // previous reply has arrived.
        php_login = new WWW ( Addresses_Read_Lv ( ) [ Slot ], php_form );
        WWW level_request = php_login;
        yield return level_request;
        if ( !String.IsNullOrEmpty ( level_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Addresses_Read_Exp ( ) [ Slot ], php_form );
        WWW exp_request = php_login;
        yield return exp_request;
        if ( !String.IsNullOrEmpty ( exp_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        php_form = new WWWForm ( );
        php_form.AddField ( "unity_user", txtUser.text );
        php_form.AddField ( "unity_pass", txtPassword.text );
        php_login = new WWW ( Addresses_Read_Love ( ) [ Slot ], php_form );
        WWW love_request = php_login;
        yield return love_request;
        if ( !String.IsNullOrEmpty ( love_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
        Selected_Item = Slot;
        // The raw reply is kept as it is, including "INVALID" or an empty text for an empty slot.
        Item = slot_request.text;
        // An empty or non-numeric reply ("INVALID" for a record never written) gives 0.
        int.TryParse ( level_request.text, out Lv_Item );
        int.TryParse ( exp_request.text, out Exp_Item );
        int.TryParse ( love_request.text, out Love_Item );
        if ( Sort_Mode == false ) {
            Info_Item ( );
            Loading_MainMenu.gameObject.SetActive ( false );
        }
        if ( Sort_Mode == true ) {
            // Two separate ifs: a first pick does not reach the second one because Sort_Number
            // changes only after the delay at the end.
            if ( Sort_Number == "Number_1" ) {
                Sort_1_Position = Selected_Item;
                Sort_1_Name = Item;
                Sort_1_Lv = Lv_Item;
                Sort_1_Exp = Exp_Item;
                Sort_1_Love = Love_Item;
                // A first pick writes nothing; it only closes the loading panel so the player can
                // choose the second slot.
                Loading_MainMenu.gameObject.SetActive ( false );
            }
            if ( Sort_Number == "Number_2" ) {
                Sort_2_Position = Selected_Item;
                Sort_2_Name = Item;
                Sort_2_Lv = Lv_Item;
                Sort_2_Exp = Exp_Item;
                Sort_2_Love = Love_Item;
                // The swap is started, not awaited, so this coroutine goes on to the trailing wait
                // while the writes run.
                yield return new WaitForSeconds ( 0.4f );
                StartCoroutine ( numerator_Doing_Sort_For_Sort_1 ( ) );
            }
            yield return new WaitForSeconds ( 0.4f );
            // After a second pick this sets Number_2 again. The swap itself ends sort mode, and
            // only Click_Sort puts Sort_Number back to Number_1.
            Sort_Number = "Number_2";
        }
    }
    public void Click_Sort ( ) {
        Sort_Mode = true;
        // Every press restarts sorting from the first pick.
        Sort_Number = "Number_1";
        BG_Button_Inventory.gameObject.SetActive ( false );
        Materials_Button.gameObject.SetActive ( false );
    }
    public void Cancel_Sort ( ) {
        Sort_Mode = false;
        BG_Button_Inventory.gameObject.SetActive ( true );
        Materials_Button.gameObject.SetActive ( true );
    }
    /// <summary>
    /// Swaps the two picked slots: each gets the other's name, level, EXP and love. Then sorting
    /// ends, the buttons hidden by Click_Sort come back, and the page of the second pick is read
    /// again to show the swap.
    /// </summary>
    IEnumerator numerator_Doing_Sort_For_Sort_1 ( ) {
        // The four values of both picks were copied into the Sort_1 and Sort_2 fields when they
        // were picked, so overwriting the first slot here loses nothing the second write needs.
        yield return StartCoroutine ( numerator_Write_Ring_To_Slot ( Sort_1_Position, Sort_2_Name, Sort_2_Lv, Sort_2_Exp, Sort_2_Love ) );
        // Yield return makes the second write start only after the first one has finished.
        yield return StartCoroutine ( numerator_Write_Ring_To_Slot ( Sort_2_Position, Sort_1_Name, Sort_1_Lv, Sort_1_Exp, Sort_1_Love ) );
        // Sort mode ends only after both writes have completed, so a click before then is still
        // read as a sort pick.
        Sort_Mode = false;
        BG_Button_Inventory.gameObject.SetActive ( true );
        Materials_Button.gameObject.SetActive ( true );
        // Integer division gives the first slot of the second pick's page. Slot 17 gives (17 - 1)
        // / 15 * 15 + 1 = 16, and slot 15 gives 14 / 15 * 15 + 1 = 1.
        StartCoroutine ( numerator_Read_Inventory ( ( Sort_2_Position - 1 ) / 15 * 15 + 1 ) );
    }
}
