/*
 * A trigger zone at the shop entrance. While the player is inside, it shows the next-place button
 * labelled Shop and passes a teleport code to Click_NextPlace. Entering resets
 * NextPlace_Animation, and leaving hides the button and clears the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class LyrasiaField_Shop : MonoBehaviour {
	public GameObject EventSystem;
	public string Code_Teleport;
	public Button NextPlace_Button;
	public Text   NextPlace_Text;


	private void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{

			// Found by name on every entry rather than through the EventSystem field that
			// OnTriggerStay uses.
			NextPlace_Animation Refresh_All = GameObject.Find("EventSystem").GetComponent<NextPlace_Animation>();
			Refresh_All.Make_Alpha_Beta_Zero();

		}
	}

	private void OnTriggerStay(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			NextPlace_Button.gameObject.SetActive(true);
			NextPlace_Text.gameObject.SetActive(true);
			NextPlace_Text.text = "Shop";
			// The code differs from the displayed label: Click_NextPlace receives
			// LyrasiaField_Shop_1, not Shop.
			Code_Teleport = "LyrasiaField_Shop_1";
			Click_NextPlace Input_Teleport = EventSystem.GetComponent<Click_NextPlace>();
			Input_Teleport.InputString_Go_To(Code_Teleport);
		}
	}

	private void OnTriggerExit(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			// The label object stays active; only its text is cleared.
			NextPlace_Button.gameObject.SetActive(false);
			NextPlace_Text.text = string.Empty;
		}
	}



	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
