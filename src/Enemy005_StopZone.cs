/*
 * While a Player collider stays in this trigger, switches Catchzone off and calls void_Enemy_Idle
 * on Enemy_GO's Enemy005Controller. When the Player leaves, it switches Catchzone back on and
 * calls void_Enemy_Run.
 */
using UnityEngine;

public class Enemy005_StopZone : MonoBehaviour {
	public GameObject Catchzone;
	public GameObject Enemy_GO;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}

	private void OnTriggerStay(Collider collider){
		if (collider.transform.tag == "Player") {
			Catchzone.gameObject.SetActive (false);
			Enemy005Controller Script_E005_Idle = Enemy_GO.GetComponent <Enemy005Controller> ();
			Script_E005_Idle.void_Enemy_Idle ();
		}

	}
	private void OnTriggerExit(Collider collider){
		if (collider.transform.tag == "Player") {
			Catchzone.gameObject.SetActive (true);
			Enemy005Controller Script_E005_Run = Enemy_GO.GetComponent <Enemy005Controller> ();
			Script_E005_Run.void_Enemy_Run ();

		}
	}
}
