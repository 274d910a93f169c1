/*
 * When the Player leaves this trigger, clears the enemy flag on the attack zone, so its catch zone
 * reactivates on the next Update.
 */
using UnityEngine;

public class F1_OutPlayer_Script : MonoBehaviour 
{
	public GameObject F1_Area_AttackZone_GO;
	public void OnTriggerExit (Collider collider)
	{
		if (collider.gameObject.tag == "Player") 
		{
			F1_Area_Attack AdaEnemy = F1_Area_AttackZone_GO.GetComponent <F1_Area_Attack>();
			AdaEnemy.false_Ada_Enemy ();
		}
	}
	void Start () 
	{
		
	}

	void Update () 
	{
		
	}
}
