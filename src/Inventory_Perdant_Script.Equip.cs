using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Perdant_Script : MonoBehaviour
{
    // PERDANT EQUIP MECHANIC
    // INDEX Perdant Exclusive Character - Sebelum Diganti 
    private IEnumerator Remove_Cur_Equip_At_Character () {
        // CharacterSelect is matched exactly and case-sensitively; any other name falls through
        // both checks and nothing is removed.
        if (CharacterSelect == "Shizukana") {
            // Remove Equip Character Shizukana Untuk Nantinya Dikembalikan ke Perdant Sebelumnya
            Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
            Shizukana_TeamStatus_Script.void_Remove_Equipment ();
        }
        if (CharacterSelect == "Chujitsuna") {
            Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
            Chujitsuna_TeamStatus_Script.void_Remove_Equipment ();
        }
        // The caller's wait on this coroutine lasts at least 0.8 seconds even when no character
        // matched and nothing was removed.
        yield return new WaitForSeconds (0.8f);
    }
    public void Click_Equip () {
        StartCoroutine (numerator_Click_Equip ());
    }
    // INDEX Item Perdant Exclusive Character - Diganti
    private IEnumerator numerator_Click_Equip () {
        // The 0.5 second delay runs before the equip change, so the pendant is applied at least
        // half a second after the click.
        yield return new WaitForSeconds (0.5f);

        // Change Equip Character Shizukana 
        if (CharacterSelect == "Shizukana") {
            Shizukana_TeamStatus Shizukana_TeamStatus_Script = TeamStatus_GO.GetComponent<Shizukana_TeamStatus> ();
            Shizukana_TeamStatus_Script.void_Change_E_Perdant (Item_Equip_Slot);
        }
        if (CharacterSelect == "Chujitsuna") {
            Chujitsuna_TeamStatus Chujitsuna_TeamStatus_Script = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus> ();
            Chujitsuna_TeamStatus_Script.void_Change_E_Perdant (Item_Equip_Slot);
        }
    }

    // PERDANT EQUIP MECHANIC
    // INDEX Transfer Perdan ke Item Perdant Inventory sebelum dirubah
    public void E_Transfer_Equipment (string E_Perdant_Slot_Value, int E_Perdant_Lv_Value) {
        // The loading screen is turned on before the transfer starts, and it stays on while the
        // coroutine runs.
        Loading_MainMenu.gameObject.SetActive (true);
        // Value Untuk E_Pedant Slot dan Level
        E_Perdant_Slot = E_Perdant_Slot_Value;
        // Slot and level are stored in fields first so the coroutine started next can read them.
        E_Perdant_Lv = E_Perdant_Lv_Value;
        StartCoroutine (numerator_E_Isi_Perdant_Ke_Inventory ());
    }
}
