/*
 * Hides the caution background and place button at startup; the per-frame update does nothing.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Crystal_Script : MonoBehaviour
{
    void Start()
    {
        BG_Cauntion_Delete.gameObject.gameObject.SetActive(false);
        Place_Button.gameObject.SetActive(false);
    }

    void Update()
    {
    }
}
