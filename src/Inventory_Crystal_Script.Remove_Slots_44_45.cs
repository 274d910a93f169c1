/*
 * Finishes the empty-slot search started by Remove_numerator_Check_Slot_1_To_43 by reading slot
 * 44, then slot 45. The first of these that answers "INVALID" is left in Remove_Empty_Slot, and
 * Remove_numerator_Gain_Equipment writes the removed crystal into it. If both slots are taken, the
 * inventory-full notice shows for 2.5 seconds and the loading overlay is hidden.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {

	IEnumerator Remove_numerator_Check_Slot_44(){
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text );
		php_form.AddField("unity_pass", txtPassword.text );
		php_login = new WWW(Read_Player_Inventory_Slot_44, php_form);
		WWW slot_request = php_login;
		
		yield return slot_request;
		
		// Set before the test, so a Gain_Equipment started below writes into slot 44.
		Remove_Empty_Slot = 44;
		Slot_Item_Name = slot_request.text;
		
		// The two tests on the same value exclude each other, so exactly one coroutine is started.
		if (Slot_Item_Name == "INVALID"){
			StartCoroutine(Remove_numerator_Gain_Equipment());
		}
		
		if (Slot_Item_Name != "INVALID"){
			StartCoroutine(Remove_numerator_Check_Slot_45());
		}
	}
	
	IEnumerator Remove_numerator_Check_Slot_45(){
		php_form = new WWWForm ();
		php_form.AddField("unity_user", txtUser.text );
		php_form.AddField("unity_pass", txtPassword.text );
		php_login = new WWW(Read_Player_Inventory_Slot_45, php_form);
		WWW slot_request = php_login;
		
		yield return slot_request;
		
		Remove_Empty_Slot = 45;
		Slot_Item_Name = slot_request.text;
		
		if (Slot_Item_Name == "INVALID"){
			StartCoroutine(Remove_numerator_Gain_Equipment());
		}

		if (Slot_Item_Name != "INVALID"){
			StartCoroutine(Remove_numerator_Full_Slot());
		}
	}
	
	/// <summary>
	/// Remove_Cur_Equip_At_Character is not reached on this path.
	/// </summary>
	IEnumerator Remove_numerator_Full_Slot(){
		BG_InventoryFull.gameObject.SetActive(true);
		yield return new WaitForSeconds(2.5f);
		Loading_MainMenu.gameObject.SetActive(false);
		BG_InventoryFull.gameObject.SetActive(false);
	}

}
