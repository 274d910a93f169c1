/*
 * Hides BG_Cauntion_Delete and Place_Button when the component starts; its per-frame Update does
 * nothing.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public partial class Inventory_Perdant_Script : MonoBehaviour {

	void Start () {
        BG_Cauntion_Delete.gameObject.SetActive(false);
        Place_Button.gameObject.SetActive(false);
	}
	
	void Update () {
        
    

	}
}
