using UnityEngine;
using System.Collections;
using System;
using UnityEngine.UI;

public partial class Inventory_Rings_Script : MonoBehaviour {
    void Start ( ) {
        // Both start hidden so neither shows until the player acts on a ring.
        BG_Cauntion_Delete.gameObject.SetActive ( false );
        Place_Button.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Records a shop prize by name and shows the loading screen; the ring is placed by
    /// Click_Place_Here on an empty slot.
    /// </summary>
    public void void_Gain_Equipment_From_Shop ( String Gain_Equip_Name_Value ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        Gain_From_Event = false;
        Gain_Equip_Name = Gain_Equip_Name_Value;
    }
    public void Click_Place_Here ( ) {
        Loading_MainMenu.gameObject.SetActive ( true );
        StartCoroutine ( numerator_Gain_Fiture ( ) );
    }
    /// <summary>
    /// Writes the gained ring into the selected slot as a new ring: level, EXP and love 0.
    /// </summary>
    IEnumerator numerator_Gain_Fiture ( ) {
        yield return new WaitForSeconds ( 1 );
        if ( Selected_Item >= 1 && Selected_Item <= 45 ) {
            yield return StartCoroutine ( numerator_Write_Ring_To_Slot ( Selected_Item, Gain_Equip_Name, 0, 0, 0 ) );
            if ( !String.IsNullOrEmpty ( php_login.error ) ) { Loading_MainMenu.gameObject.SetActive ( false ); yield break; }
            if ( Gain_From_Event == false ) {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent < Gain_Items_Script > ( );
                Gain_Items.Done_Claim_From_Shop ( );
                Loading_MainMenu.gameObject.SetActive ( false );
                Gain_Mode = false;
                this.Place_Button.gameObject.SetActive ( false );
            }
        }
    }
    public void Click_Delete_Item ( ) {
        // Only opens the confirmation prompt; nothing is deleted until Click_Delete_Yes.
        BG_Cauntion_Delete.gameObject.SetActive ( true );
    }
    public void Click_Delete_Yes ( ) {
        StartCoroutine ( numerator_Delete_Item ( ) );
    }
    public void Click_Delete_No ( ) {
        BG_Cauntion_Delete.gameObject.SetActive ( false );
    }
    /// <summary>
    /// Empties the selected slot (no name, level, EXP and love 0) and reads its page again.
    /// </summary>
    IEnumerator numerator_Delete_Item ( ) {
        BG_Cauntion_Delete.gameObject.SetActive ( false );
        if ( Selected_Item >= 1 && Selected_Item <= 45 ) {
            Loading_MainMenu.gameObject.SetActive ( true );
            yield return StartCoroutine ( numerator_Write_Ring_To_Slot ( Selected_Item, String.Empty, 0, 0, 0 ) );
            StartCoroutine ( numerator_Read_Inventory ( ( Selected_Item - 1 ) / 15 * 15 + 1 ) );
        }
    }
    /// <summary>
    /// Called by the ring scripts' Check_Level with the level worked out from the EXP just passed.
    /// Writes it as the selected slot's level; nothing is read back.
    /// </summary>
    public void Write_Level_Item ( Int32 Lv_Item_Value ) {
        Lv_Item = Lv_Item_Value;
        StartCoroutine ( numerator_Write_Level_Item ( ) );
    }
    IEnumerator numerator_Write_Level_Item ( ) {
        if ( Selected_Item >= 1 && Selected_Item <= 45 ) {
            string param_Have = Addresses_Write_Lv ( ) [ Selected_Item ] + "?var=" + Lv_Item;
            php_form = new WWWForm ( );
            php_form.AddField ( "unity_user", txtUser.text );
            php_form.AddField ( "unity_pass", txtPassword.text );
            php_login = new WWW ( param_Have, php_form );
            yield return php_login;
        }
    }
    /// <summary>
    /// Called by Exp_Echance_Button with the EXP of the materials spent: adds it to the selected
    /// ring's EXP, writes it, and reads the slot again, so the ring script shows the new EXP and
    /// sends the new level to Write_Level_Item.
    /// </summary>
    public void Write_Exp_Item ( Int32 Exp_Item_Value ) {
        Exp_Item = Exp_Item + Exp_Item_Value;
        StartCoroutine ( numerator_Write_Exp_Item ( ) );
    }
    IEnumerator numerator_Write_Exp_Item ( ) {
        if ( Selected_Item >= 1 && Selected_Item <= 45 ) {
            Loading_MainMenu.gameObject.SetActive ( true );
            string param_Have = Addresses_Write_Exp ( ) [ Selected_Item ] + "?var=" + Exp_Item;
            php_form = new WWWForm ( );
            php_form.AddField ( "unity_user", txtUser.text );
            php_form.AddField ( "unity_pass", txtPassword.text );
            php_login = new WWW ( param_Have, php_form );
            yield return php_login;
            StartCoroutine ( numerator_Read_Item ( Selected_Item ) );
        }
    }
}
