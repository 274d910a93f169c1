/*
 * While the player is inside this trigger, it shows the next-place button with the label
 * NatureVillage. It resets NextPlace_Animation on entry and hides the button on exit.
 */
using UnityEngine;
using UnityEngine.UI;

public class LyrasiaField_NatureVillage : MonoBehaviour
{
	public Button NextPlace_Button;
	public Text   NextPlace_Text;


	private void OnTriggerEnter(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{

			NextPlace_Animation Refresh_All = GameObject.Find("EventSystem").GetComponent<NextPlace_Animation>();
			Refresh_All.Make_Alpha_Beta_Zero();

		}
	}

	private void OnTriggerStay(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			NextPlace_Button.gameObject.SetActive(true);
			// No teleport code is passed to Click_NextPlace here, and the label object is given
			// text but not activated.
			NextPlace_Text.text = "NatureVillage";
		}
	}

	private void OnTriggerExit(Collider collider)
	{
		if(collider.gameObject.tag == "Player")
		{
			NextPlace_Button.gameObject.SetActive(false);
			NextPlace_Text.text = string.Empty;
		}
	}



	
	void Start () {
	
	}
	

	void Update () {
	
	}
}
