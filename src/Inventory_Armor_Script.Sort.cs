/*
 * Toggles a sort mode, hiding the inventory background and materials buttons while it is on and
 * showing them again on cancel.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Armor_Script : MonoBehaviour {

    public void Click_Sort()
    {
        Sort_Mode = true;
        // Each sort starts from Number_1, and Cancel_Sort leaves Sort_Number unchanged.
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
