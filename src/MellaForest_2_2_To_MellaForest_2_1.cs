/*
 * While a Player-tagged collider stays in this trigger, shows the next-place button labelled
 * MellaForest_2_1 and passes the teleport code to Click_NextPlace on the EventSystem field;
 * leaving hides the button and blanks the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class MellaForest_2_2_To_MellaForest_2_1 : MonoBehaviour {


	public Button NextPlace_Button;
	public Text NextPlace_Text;
	public GameObject EventSystem;
	public string Code_Teleport;


	void OnTriggerEnter(Collider collider){
		if (collider.gameObject.tag == "Player") {
			// Found by name rather than through the EventSystem field; zeroing its counters
			// restarts the button and label fade-in.
			NextPlace_Animation script_instance = GameObject.Find("EventSystem").GetComponent<NextPlace_Animation>();
			script_instance.Make_Alpha_Beta_Zero ();
		}
	}


	void OnTriggerStay(Collider collider){

		if (collider.gameObject.tag == "Player") {
			NextPlace_Button.gameObject.SetActive (true);
			NextPlace_Text.gameObject.SetActive (true);
			NextPlace_Text.text = "MellaForest_2_1";

			// Assigned on every stay call, so any value set in the inspector is overwritten.
			Code_Teleport = "MellaForest_2_2_MellaForest_2_1";

			Click_NextPlace script_instance1 = EventSystem.GetComponent<Click_NextPlace> ();
			script_instance1.InputString_Go_To (Code_Teleport);
		}
	}

	void OnTriggerExit(Collider collider){

		if (collider.gameObject.tag == "Player") {
			NextPlace_Button.gameObject.SetActive (false);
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
