/*
 * Shows the loading overlay, then either records an equipment name as a non-event gain or starts
 * the gain coroutine.
 */
using UnityEngine;
using UnityEngine.UI;
public partial class Inventory_Crystal_Script : MonoBehaviour {
    public void void_Gain_Equipment_From_Shop(string Gain_Equip_Name_Value)
    {
        Loading_MainMenu.gameObject.SetActive(true);
        // Marks this gain as not coming from an event.
        Gain_From_Event = false;
        Gain_Equip_Name = Gain_Equip_Name_Value;

    }

    public void Click_Place_Here()
    {
        Loading_MainMenu.gameObject.SetActive(true);
        StartCoroutine(numerator_Gain_Fiture());

    }
}
