/*
 * Controls the enemy's approach: while a Player or Friend1 collider stays in this trigger, the
 * Enemy005Controller on Enemy_GO gets void_Enemy_Run and void_Stop_Enemy_Idle. When the Player
 * leaves, it gets void_Enemy_Idle.
 */
using UnityEngine;

public class Enemy005_CatchZone : MonoBehaviour {
	public GameObject Enemy_GO;
		// Use this for initialization
		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {
		
		}

		private void OnTriggerStay(Collider collider){

		if (collider.gameObject.tag == "Player" || collider.gameObject.tag == "Friend1") {
			Enemy005Controller Script_E005_Run = Enemy_GO.GetComponent <Enemy005Controller> ();
			Script_E005_Run.void_Enemy_Run ();
			

			Enemy005Controller Script_E005_Run1 = Enemy_GO.GetComponent <Enemy005Controller> ();
			Script_E005_Run1.void_Stop_Enemy_Idle ();



		}
	}

	void OnTriggerExit(Collider collider){
		if (collider.gameObject.tag == "Player") {
			Enemy005Controller Script_E005_Run = Enemy_GO.GetComponent <Enemy005Controller> ();
			Script_E005_Run.void_Enemy_Idle ();
		}
	}
	
}
