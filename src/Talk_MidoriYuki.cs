/*
 * Tells the talk script the player entered MidoriYuki's zone on trigger enter and left it on exit;
 * only objects tagged Player count.
 */
using UnityEngine;

public class Talk_MidoriYuki : MonoBehaviour 
{
	public GameObject Talk_GO;
	void OnTriggerEnter (Collider collider)
	{
		if (collider.gameObject.tag == "Player") 
		{
			Talk_Script talk = Talk_GO.GetComponent <Talk_Script>();
			talk.Enter_Zone_Talk ("MidoriYuki");
		}
	}
	void OnTriggerExit (Collider collider)
	{
		if (collider.gameObject.tag == "Player") 
		{
			Talk_Script Exit = Talk_GO.GetComponent <Talk_Script>();
			Exit.Exit_Zone_Talk ();
		}
	}
	void Start () 
	{
		
	}

	void Update () 
	{
		
	}
}
