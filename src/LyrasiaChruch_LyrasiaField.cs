/*
 * A trigger zone for the player. While the player stands in it, it shows the next-place button
 * labelled LyrasiaField and hands the code LyrasiaChruch_LyrasiaField to Click_NextPlace. Entering
 * resets NextPlace_Animation, and leaving hides the button and clears the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class LyrasiaChruch_LyrasiaField : MonoBehaviour
{
	public Button NextPlace_Button;
	public Text   NextPlace_Text;
	public GameObject EventSystem;
	public string Code_Teleport;




	private void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{

			// This object is found by name on each entry, not through the EventSystem field that
			// OnTriggerStay uses.
			NextPlace_Animation Refresh_All = GameObject.Find("EventSystem").GetComponent<NextPlace_Animation>();
			Refresh_All.Make_Alpha_Beta_Zero();

		}
	}

	/// <summary>
	/// Runs every physics step while the player is inside, so the teleport code is sent again and
	/// again, not once.
	/// </summary>
	private void OnTriggerStay(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			NextPlace_Button.gameObject.SetActive(true);
			NextPlace_Text.gameObject.SetActive(true);
			NextPlace_Text.text = "LyrasiaField";
			Code_Teleport = "LyrasiaChruch_LyrasiaField";
			Click_NextPlace Input_Teleport = EventSystem.GetComponent<Click_NextPlace>();
			Input_Teleport.InputString_Go_To(Code_Teleport);
		}
	}

	private void OnTriggerExit(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			// Only the button is deactivated; the label object stays active with empty text.
			NextPlace_Button.gameObject.SetActive(false);
			NextPlace_Text.text = string.Empty;
		}
	}



	
	void Start () {
	
	}
	

	void Update () {
	
	}
}
