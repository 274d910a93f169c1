/*
 * Passes the selected armor item and its level to the chosen character's team-status component
 * after a short delay, and runs a confirm-or-cancel delete dialog whose confirmation starts the
 * deletion coroutine.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Armor_Script : MonoBehaviour
{
    private IEnumerator numerator_E_Transfer_Equipment()
    {
        // Waits half a second of scaled game time before equipping.
        yield return new WaitForSeconds(0.5f);
        // A character name matching neither check equips nothing.
        if (CharacterSelect == "Shizukana")
        {
            var Shizukana_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
            Shizukana_Script.void_Armor_Equipment(Item, Lv_Item);
        }
        if (CharacterSelect == "Chujitsuna")
        {
            var Chujitsuna_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            Chujitsuna_Script.void_Armor_Equipment(Item, Lv_Item);
        }
    }
    public void Click_Delete_Item()
    {
        BG_Cauntion_Delete.gameObject.SetActive(true);
    }
    public void Click_Delete_Yes()
    {
        StartCoroutine(numerator_Delete_Item());
    }
    public void Click_Delete_No()
    {
        BG_Cauntion_Delete.gameObject.SetActive(false);
    }
}
