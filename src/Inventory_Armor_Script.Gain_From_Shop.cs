/*
 * Shows the loading overlay, then either stores a shop equipment name with the event flag cleared
 * or starts numerator_Gain_Fiture.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class Inventory_Armor_Script : MonoBehaviour {
	public void void_Gain_Equipment_From_Shop(string Gain_Equip_Name_Value){
		Loading_MainMenu.gameObject.SetActive (true);
		Gain_From_Event = false;
		Gain_Equip_Name = Gain_Equip_Name_Value;
	}
	public void Click_Place_Here(){
		Loading_MainMenu.gameObject.SetActive (true);
		StartCoroutine(numerator_Gain_Fiture());
	}
}
