/*
 * Checks inventory slots 44 and 45 in turn by posting the user name and password to each slot's
 * read URL and reading the reply text. A reply of "INVALID" marks the slot as free, records its
 * number in Remove_Empty_Slot and starts Remove_numerator_Gain_Equipment; any other reply moves on
 * to the next slot. If slot 45 is also taken, an inventory-full panel is shown for 2.5 seconds.
 * The coroutines share php_form, php_login and Slot_Item_Name.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class Inventory_Armor_Script : MonoBehaviour
{
    IEnumerator Remove_numerator_Check_Slot_44()
    {
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_44, php_form);
        WWW slot_request = php_login;

        yield return slot_request;
        // This is set only after the reply arrives, so it already holds 44 when the coroutine
        // below starts.
        Remove_Empty_Slot = 44;
        Slot_Item_Name = slot_request.text;
        if (Slot_Item_Name == "INVALID")
        {
            StartCoroutine(Remove_numerator_Gain_Equipment());
        }

       
        if (Slot_Item_Name != "INVALID")
        {
            // A filled slot 44 moves on to check slot 45.
            StartCoroutine(Remove_numerator_Check_Slot_45());
        }
    }

    IEnumerator Remove_numerator_Check_Slot_45()
    {
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_45, php_form);
        WWW slot_request = php_login;

        yield return slot_request;
        Remove_Empty_Slot = 45;
        Slot_Item_Name = slot_request.text;
        if (Slot_Item_Name == "INVALID")
        {
            StartCoroutine(Remove_numerator_Gain_Equipment());
        }

         if (Slot_Item_Name != "INVALID")
        {
            StartCoroutine(Remove_numerator_Full_Slot());
        }

    }

    
     IEnumerator Remove_numerator_Full_Slot()
            {
              BG_InventoryFull.gameObject.SetActive(true);

              yield return new WaitForSeconds (2.5f);
              Loading_MainMenu.gameObject.SetActive(false);
              BG_InventoryFull.gameObject.SetActive(false);
           }
	
}
