/*
 * A trigger zone that, while the player is inside, shows the next-place button labelled
 * MellaForest. It passes the code LyrasiaField_MellaForest to Click_NextPlace. Entering resets
 * NextPlace_Animation, and leaving hides the button and clears the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class LyrasiaField_MellaForest : MonoBehaviour
{
	public Button NextPlace_Button;
	public Text   NextPlace_Text;
	public GameObject EventSystem;
	public string Code_Teleport;




	private void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{

			// Looked up by name each time, independent of the EventSystem field used in
			// OnTriggerStay.
			NextPlace_Animation Refresh_All = GameObject.Find("EventSystem").GetComponent<NextPlace_Animation>();
			Refresh_All.Make_Alpha_Beta_Zero();

		}
	}

	/// <summary>
	/// Repeats on every physics step while the player remains inside, so the code is sent many
	/// times.
	/// </summary>
	private void OnTriggerStay(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			NextPlace_Button.gameObject.SetActive(true);
			NextPlace_Text.gameObject.SetActive(true);
			NextPlace_Text.text = "MellaForest";
			Code_Teleport = "LyrasiaField_MellaForest";
			Click_NextPlace Input_Teleport = EventSystem.GetComponent<Click_NextPlace>();
			Input_Teleport.InputString_Go_To(Code_Teleport);
		}
	}

	private void OnTriggerExit(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			// Only the button is hidden; the label object stays active with empty text.
			NextPlace_Button.gameObject.SetActive(false);
			NextPlace_Text.text = string.Empty;
		}
	}



	
	void Start () {
	
	}
	

	void Update () {
	
	}
}
