/*
 * Equips the current item on the selected character after a short delay, and asks for confirmation
 * through a caution panel before deleting it.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Perdant_Script : MonoBehaviour
{

    /// <summary>
    /// Waits half a second, then equips Item at Lv_Item through the team status component that
    /// matches CharacterSelect; any other name equips nothing.
    /// </summary>
    IEnumerator numerator_E_Transfer_Equipment()
    {
        yield return new WaitForSeconds(0.5f);

        if (CharacterSelect == "Shizukana")
        {
            Shizukana_TeamStatus Shizukana_TS = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
            Shizukana_TS.void_Equip_Equipment(Item, Lv_Item);
        }
        if (CharacterSelect == "Chujitsuna")
        {
            Chujitsuna_TeamStatus Chujitsuna_TS = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            Chujitsuna_TS.void_Equip_Equipment(Item, Lv_Item);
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

    /// <summary>
    /// Cancelling only hides the panel.
    /// </summary>
    public void Click_Delete_No()
    {
        BG_Cauntion_Delete.gameObject.SetActive(false);
    }
}
