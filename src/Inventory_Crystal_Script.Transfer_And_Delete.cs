/*
 * Passes a crystal item to the selected character's team status, and runs a confirm-or-cancel flow
 * for deleting the item.
 */
using UnityEngine;
using System.Collections;
using Soomla.Store;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {
	/// <summary>
	/// After half a second, sends Item and Lv_Item to the team status matching CharacterSelect; any
	/// other name does nothing.
	/// </summary>
	IEnumerator numerator_E_Transfer_Equipment()
	{
		yield return new WaitForSeconds(0.5f);
		if (CharacterSelect == "Shizukana") {
			Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO
				.GetComponent<Shizukana_TeamStatus> ();
			Shizukana_TeamStatus_Script.void_Crystal_Equipment (Item, Lv_Item);
		}
		if (CharacterSelect == "Chujitsuna") {
			Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO
				.GetComponent<Chujitsuna_TeamStatus> ();
			Chujitsuna_TeamStatus_Script.void_Crystal_Equipment (Item, Lv_Item);
		}
	}


	/// <summary>
	/// Only shows the confirmation panel; nothing is deleted until Yes.
	/// </summary>
	public void Click_Delete_Item()
	{
		BG_Cauntion_Delete.gameObject.SetActive (true);
	}

	public void Click_Delete_Yes() // Yes
	{
		StartCoroutine (numerator_Delete_Item ());
	}
	public void Click_Delete_No() // No
	{
		BG_Cauntion_Delete.gameObject.SetActive (false);
	}

}
