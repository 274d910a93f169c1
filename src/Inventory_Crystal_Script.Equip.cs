/*
 * Equips or removes a crystal on the selected character's team-status component. The component is
 * picked by exact string match on CharacterSelect, Shizukana or Chujitsuna, and any other value
 * does nothing. Equipping runs in a coroutine after a half-second wait.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {
	
	IEnumerator Remove_Cur_Equip_At_Character () {
		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Script.void_Remove_Crystal();
		}
		
		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Script.void_Remove_Crystal();
		}
		
		// The removal happens at once; this wait only delays the coroutine's end.
		yield return new WaitForSeconds (0.5f);
	}
	
	public void Click_Equip () {
		StartCoroutine (numerator_Click_Equip());
	}
	
	IEnumerator numerator_Click_Equip () {
		yield return new WaitForSeconds (0.5f);
		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
			Script.void_Change_E_Crystal(Item_Equip_Slot);
		}
		
		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
			Script.void_Change_E_Crystal(Item_Equip_Slot);
		}
	}
	
	/// <summary>
	/// The slot and level are stored in fields before the coroutine starts, so they are set when it
	/// begins.
	/// </summary>
	public void E_Transfer_Equipment (string E_Crystal_Slot_Value, int E_Crystal_Lv_Value) {
		Loading_MainMenu.gameObject.SetActive(true);
		E_Crystal_Slot = E_Crystal_Slot_Value;
		E_Crystal_Lv = E_Crystal_Lv_Value;
		StartCoroutine (numerator_E_Isi_Crystal_Ke_Inventory());
	}
}
