using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Armor_Script : MonoBehaviour {
    /// <summary>
    /// Calls void_Remove_Armor on the status component matching CharacterSelect, then waits half a
    /// second; any other name removes nothing.
    /// </summary>
    IEnumerator Remove_Cur_Equip_At_Character(){
        if (CharacterSelect == "Shizukana") {
            Shizukana_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
            MyPlayerStats.void_Remove_Armor ();
        } else if (CharacterSelect == "Chujitsuna") {
            Chujitsuna_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
            MyPlayerStats.void_Remove_Armor ();
        }
        yield return new WaitForSeconds (0.5f);
    }

    /// <summary>
    /// Only starts the coroutine, so the equip happens half a second after the click.
    /// </summary>
    public void Click_Equip(){
        StartCoroutine (numerator_Click_Equip ());
    }

    IEnumerator numerator_Click_Equip(){
        yield return new WaitForSeconds (0.5f);
        // Item_Equip_Slot is read after the wait, so a value changed during that half second is
        // the one equipped; an unmatched CharacterSelect equips nothing.
        if (CharacterSelect == "Shizukana") {
            Shizukana_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
            MyPlayerStats.void_Change_E_Armor (Item_Equip_Slot);
        } else if (CharacterSelect == "Chujitsuna") {
            Chujitsuna_TeamStatus MyPlayerStats = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
            MyPlayerStats.void_Change_E_Armor (Item_Equip_Slot);
        }
    }

    // ==============================================================
    // Loading Interface in Inventory for Equipment Page
    // FUNCTION: E_Transfer_Equipment
    // ==============================================================
    public void E_Transfer_Equipment(string E_Armor_Slot_Value, int E_Armor_Lv_Value){
        // The loading panel is shown and the slot and level fields are set before
        // numerator_E_Isi_Armor_Ke_Inventory starts.
        Loading_MainMenu.gameObject.SetActive (true);
        E_Armor_Slot = E_Armor_Slot_Value;
        E_Armor_Lv = E_Armor_Lv_Value;
        StartCoroutine(numerator_E_Isi_Armor_Ke_Inventory());
    }
}
