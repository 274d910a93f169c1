/*
 * Toggles sort mode: Click_Sort sets Sort_Mode and Sort_Number and hides two buttons, while
 * Cancel_Sort clears the flag and shows them again.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Perdant_Script : MonoBehaviour
{
    public void Click_Sort()
    {
        Sort_Mode = true;
        Sort_Number = "Number_1";
        // Hidden while sorting.
        BG_Button_Inventory.gameObject.SetActive(false);
        Materials_Button.gameObject.SetActive(false);
    }

    public void Cancel_Sort()
    {
        // Sort_Number keeps its last value.
        Sort_Mode = false;
        BG_Button_Inventory.gameObject.SetActive(true);
        Materials_Button.gameObject.SetActive(true);
    }
}
