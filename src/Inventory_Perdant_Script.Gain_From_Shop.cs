/*
 * Both public handlers turn on the loading overlay; one records a shop equipment name, the other
 * starts the numerator_Gain_Fiture coroutine.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;
public partial class Inventory_Perdant_Script : MonoBehaviour
{ 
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
