using UnityEngine.Advertisements;
using UnityEngine;
using UnityEngine.UI;

public partial class Inventory_Armor_Script : MonoBehaviour
{
    // Use this for initialization
    void Start () {
        // Both start hidden so neither shows until the player acts on an item.
        BG_Cauntion_Delete.gameObject.gameObject.SetActive (false);
        Place_Button.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	    
	}
}
