using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public partial class Inventory_Rings_Script : MonoBehaviour {
    public void Click_Equip ( ) {
        StartCoroutine ( numerator_Click_Equip ( ) );
    }
    /// <summary>
    /// Asks the selected character to change the ring in Item_Equip_Slot. The character hands its
    /// current ring back through E_Transfer_Equipment. A CharacterSelect matching neither name
    /// equips nothing.
    /// </summary>
    IEnumerator numerator_Click_Equip ( ) {
        yield return new WaitForSeconds ( 0.5f );
        if ( CharacterSelect == "Shizukana" ) {
            Shizukana_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent < Shizukana_TeamStatus > ( );
            MyPlayerStats.void_Change_E_Ring ( Item_Equip_Slot );
        } else if ( CharacterSelect == "Chujitsuna" ) {
            Chujitsuna_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent < Chujitsuna_TeamStatus > ( );
            MyPlayerStats.void_Change_E_Ring ( Item_Equip_Slot );
        }
    }
    // ==============================================================
    // Ring the character wore until now, going into the selected slot
    // FUNCTION: E_Transfer_Equipment
    // ==============================================================
    public void E_Transfer_Equipment ( String E_Ring_Slot_Value, Int32 E_Ring_Lv_Value, Int32 E_Ring_Exp_Value, Int32 E_Ring_Love_Value ) {
        // The loading panel is hidden by the equipment refresh that follows the equip.
        Loading_MainMenu.gameObject.SetActive ( true );
        E_Ring_Slot = E_Ring_Slot_Value;
        E_Ring_Lv = E_Ring_Lv_Value;
        E_Ring_Exp = E_Ring_Exp_Value;
        E_Ring_Love = E_Ring_Love_Value;
        StartCoroutine ( numerator_E_Isi_Ring_Ke_Inventory ( ) );
    }
    /// <summary>
    /// Writes the ring taken off into the selected slot, then equips the ring that was read from
    /// that slot (Item, Lv_Item, Exp_Item, Love_Item).
    /// </summary>
    IEnumerator numerator_E_Isi_Ring_Ke_Inventory ( ) {
        yield return StartCoroutine ( numerator_Write_Ring_To_Slot ( Selected_Item, E_Ring_Slot, E_Ring_Lv, E_Ring_Exp, E_Ring_Love ) );
        StartCoroutine ( numerator_E_Transfer_Equipment ( ) );
    }
    /// <summary>
    /// Waits half a second, then gives the ring read from the selected slot to the selected
    /// character; any CharacterSelect other than the two names equips nothing.
    /// </summary>
    IEnumerator numerator_E_Transfer_Equipment ( ) {
        yield return new WaitForSeconds ( 0.5f );
        if ( CharacterSelect == "Shizukana" ) {
            Shizukana_TeamStatus Shizukana_Script = TeamStatus_GO.GetComponent < Shizukana_TeamStatus > ( );
            Shizukana_Script.void_Equip_Ring ( Item, Lv_Item, Exp_Item, Love_Item );
        }
        if ( CharacterSelect == "Chujitsuna" ) {
            Chujitsuna_TeamStatus Chujitsuna_Script = TeamStatus_GO.GetComponent < Chujitsuna_TeamStatus > ( );
            Chujitsuna_Script.void_Equip_Ring ( Item, Lv_Item, Exp_Item, Love_Item );
        }
    }
    /// <summary>
    /// Remove button of the equipment screen: asks the selected character for the ring in
    /// Item_Equip_Slot, which comes back through Transfer_Equipment.
    /// </summary>
    public void void_Remove_Equip ( ) {
        StartCoroutine ( numerator_Remove_Equip ( ) );
    }
    IEnumerator numerator_Remove_Equip ( ) {
        yield return new WaitForSeconds ( 0.5f );
        if ( CharacterSelect == "Shizukana" ) {
            Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent < Shizukana_TeamStatus > ( );
            Shizukana_TeamStatus_Script.void_Current_Ring_In_Equip ( Item_Equip_Slot );
        }
        if ( CharacterSelect == "Chujitsuna" ) {
            Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent < Chujitsuna_TeamStatus > ( );
            Chujitsuna_TeamStatus_Script.void_Current_Ring_In_Equip ( Item_Equip_Slot );
        }
    }
    /// <summary>
    /// Takes the character's ring back into the first empty slot.
    /// </summary>
    public void Transfer_Equipment ( String Equip_Name_Remove_Value, Int32 Equip_Lv_Remove_Value, Int32 Equip_Exp_Remove_Value, Int32 Equip_Love_Remove_Value ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        Equip_Name_Remove = Equip_Name_Remove_Value;
        Equip_Lv_Remove = Equip_Lv_Remove_Value;
        Equip_Exp_Remove = Equip_Exp_Remove_Value;
        Equip_Love_Remove = Equip_Love_Remove_Value;
        StartCoroutine ( Remove_numerator_Check_Slot ( ) );
    }
    /// <summary>
    /// Checks the slots from 1 to 45, one request at a time, and stops at the first empty one
    /// ("INVALID", or nothing once a ring has been taken out of it). With all 45 filled, the
    /// inventory-full notice shows and the ring stays on the character.
    /// </summary>
    IEnumerator Remove_numerator_Check_Slot ( ) {
        Remove_Empty_Slot = 0;
        yield return new WaitForSeconds ( 0.5f );
        String[] Read_Slot = Addresses_Read_Slot ( );
        for ( Int32 Slot = 1; Slot <= 45; Slot++ ) {
            php_form = new WWWForm ( );
            php_form.AddField ( "unity_user", txtUser.text );
            php_form.AddField ( "unity_pass", txtPassword.text );
            php_login = new WWW ( Read_Slot [ Slot ], php_form );
            WWW slot_request = php_login;
            yield return slot_request;
            if ( !String.IsNullOrEmpty ( slot_request.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
            Remove_Empty_Slot = Slot;
            Slot_Item_Name = slot_request.text;
            if ( Slot_Item_Name == "INVALID" || Slot_Item_Name == String.Empty ) {
                StartCoroutine ( Remove_numerator_Gain_Equipment ( ) );
                yield break;
            }
        }
        StartCoroutine ( Remove_numerator_Full_Slot ( ) );
    }
    /// <summary>
    /// Writes the removed ring into the empty slot found, then clears the character's ring slot.
    /// </summary>
    IEnumerator Remove_numerator_Gain_Equipment ( ) {
        yield return StartCoroutine ( numerator_Write_Ring_To_Slot ( Remove_Empty_Slot, Equip_Name_Remove, Equip_Lv_Remove, Equip_Exp_Remove, Equip_Love_Remove ) );
        yield return StartCoroutine ( Remove_Cur_Equip_At_Character ( ) );
        Loading_MainMenu.gameObject.SetActive ( false );
    }
    IEnumerator Remove_Cur_Equip_At_Character ( ) {
        // A CharacterSelect matching neither name removes nothing.
        if ( CharacterSelect == "Shizukana" ) {
            Shizukana_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent < Shizukana_TeamStatus > ( );
            MyPlayerStats.void_Remove_Ring ( );
        } else if ( CharacterSelect == "Chujitsuna" ) {
            Chujitsuna_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent < Chujitsuna_TeamStatus > ( );
            MyPlayerStats.void_Remove_Ring ( );
        }
        yield return new WaitForSeconds ( 0.5f );
    }
    IEnumerator Remove_numerator_Full_Slot ( ) {
        BG_InventoryFull.gameObject.SetActive ( true );
        // Keeps the full notice visible for 2.5 seconds before hiding it with the loading screen.
        yield return new WaitForSeconds ( 2.5f );
        Loading_MainMenu.gameObject.SetActive ( false );
        BG_InventoryFull.gameObject.SetActive ( false );
    }
}
