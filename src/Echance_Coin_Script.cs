using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Enhancing an armor with coins. The armor scripts call Armor_Lv_Not_Full or Armor_Lv_Full when
/// they show a level and its cost in Armor_Silver_Text and Armor_Gold_Text; the button pays that
/// cost, when the balances read by the main menu hold it, and raises the level of the armor
/// selected in the inventory.
/// </summary>
public class Echance_Coin_Script : MonoBehaviour
{
	public GameObject Inventory_Armor_GO;
	public GameObject MainMenu_System_GO;
	public Button Button_Echance_Coin;
	public Text Armor_Silver_Text;
	public Text Armor_Gold_Text;
	public int Silver_Need, Gold_Need;

	public void Armor_Lv_Not_Full()
	{
		Button_Echance_Coin.gameObject.SetActive (true);
	}

	public void Armor_Lv_Full()
	{
		Button_Echance_Coin.gameObject.SetActive (false);
	}

	public void Click_Echance_Coin()
	{
		StartCoroutine (numerator_Echance_Coin ());
	}

	IEnumerator numerator_Echance_Coin()
	{
		int.TryParse (Armor_Silver_Text.text, out Silver_Need);
		int.TryParse (Armor_Gold_Text.text, out Gold_Need);
		MainMenu_System Pay_Coin = MainMenu_System_GO.GetComponent<MainMenu_System>();
		if (Pay_Coin.Silver_Player < Silver_Need || Pay_Coin.Gold_Player < Gold_Need) yield break;
		Pay_Coin.Write_Lost_Silver (Silver_Need);
		// Each payment reads the balances again on the main menu's shared request fields, so the
		// gold waits until the silver's read is done.
		yield return new WaitForSeconds (1f);
		Pay_Coin.Write_Lost_Gold (Gold_Need);
		Inventory_Armor_Script Level_Up = Inventory_Armor_GO.GetComponent<Inventory_Armor_Script>();
		Level_Up.Write_Level_Item ();
	}
}
