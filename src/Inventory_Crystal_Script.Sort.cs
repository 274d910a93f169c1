/*
 * Turns a sort mode on for the crystal inventory, hiding the background and materials buttons
 * until cancelling shows them again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour {

	public void Click_Sort()//정렬버튼을 누르면 호출됨
	{
		Sort_Mode = true;
		// Each click resets the sort key to "Number_1".
		Sort_Number = "Number_1";

		BG_Button_Inventory.gameObject.SetActive(false);
		Materials_Button.gameObject.SetActive(false);
	}
	
	public void Cancel_Sort()
	{
		Sort_Mode = false;
		BG_Button_Inventory.gameObject.SetActive(true);
		Materials_Button.gameObject.SetActive(true);
	}
}
