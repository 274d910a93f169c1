/*
 * Trigger zone for the companion found by the name "Friend1": a Player inside keeps that companion
 * idle, and an Enemy inside stops it running and, at random intervals, fires one of four attack
 * animations. AdaEnemy marks an enemy as present, and Update copies it every frame onto the catch
 * zone's active state, hiding the catch zone while fighting. The respawn coroutine is the attack
 * cooldown: StartRespawn lets only one run at a time, and bool_Attack is the token it grants for
 * one attack.
 */
using UnityEngine;
using System.Collections;

public class F1_Area_Attack : MonoBehaviour 
{
	public bool Dead;
	public GameObject F1_Catchzone;
	public bool PlayerInZone = true;
	public bool StartRespawn = true;
	public float CountDownTime = 1.0f;
	public bool Hit;
	public int RandomAttack_Again;
	public int AnimationAttack_Random;
	public bool bool_Attack;
	public bool AdaEnemy;
	/// <summary>
	/// Clears the enemy flag after one second, which lets Update reactivate the catch zone.
	/// </summary>
	public void EnemyDead_ChangeTarget()
	{
		StartCoroutine (numerator_ChangeTarget ());
	}
	IEnumerator numerator_ChangeTarget()
	{
		yield return new WaitForSeconds (1.0f);
		AdaEnemy = false;
	}
	public void Character_Dead()
	{
		Dead = true;
	}
	public void Character_Not_Dead()
	{
		Dead = false;
	}
	public void void_Player_In_Zone()
	{
		PlayerInZone = true;
	}
	public void void_Player_Out_Zone()
	{
		PlayerInZone = false;
	}
	IEnumerator numerator_Respawn_Attack()
	{
		StartRespawn = false;
		// Float Random.Range includes both ends, so the next attack waits between 0.6 and 2.3
		// seconds.
		CountDownTime = Random.Range (0.6f,2.3f);
		yield return new WaitForSeconds (CountDownTime);
		bool_Attack = true;
		StartRespawn = true;
	}
	public void OnTriggerStay (Collider collider)
	{
		// OnTriggerStay repeats every physics step while the Player is inside, so these calls keep
		// holding the companion idle.
		if (collider.gameObject.tag == "Player") 
		{
			Friend_CatchZone Player_Temuin_Paksa = F1_Catchzone.GetComponent <Friend_CatchZone>();
			Player_Temuin_Paksa.void_stop_paksacariplayer ();
			F1_Movement stopidling = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
			stopidling.F1_Idle ();
			F1_Movement stop2 = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
			stop2.F1_Stop_IkutPlayer ();
		}
		if (collider.gameObject.tag == "Enemy") 
		{
			AdaEnemy = true;
			if (StartRespawn == true) 
			{
				StartCoroutine (numerator_Respawn_Attack ());
			}
			if (PlayerInZone == true) 
			{
				F1_Catchzone.gameObject.SetActive (false);
			}
			F1_Movement stop = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
			stop.F1_Stop_Run ();
			if (bool_Attack == true && Dead == false) 
			{
				// Integer Random.Range excludes the upper bound, so this picks 1 to 4; for
				// example, 3 calls void_Friend1_Attack3.
				AnimationAttack_Random = Random.Range (1,5);
				if (AnimationAttack_Random == 1) 
				{
					F1_Movement attack = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
					attack.void_Friend1_Attack1();
				}
				if (AnimationAttack_Random == 2) 
				{
					F1_Movement attack = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
					attack.void_Friend1_Attack2();
				}
				if (AnimationAttack_Random == 3) 
				{
					F1_Movement attack = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
					attack.void_Friend1_Attack3();
				}
				if (AnimationAttack_Random == 4) 
				{
					F1_Movement attack = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
					attack.void_Friend1_Attack4();
				}
				// Consumes the token so the next attack waits for a new cooldown; while Dead is
				// true the token stays set, so an attack fires on the first stay after
				// Character_Not_Dead.
				bool_Attack = false;
			}
		}
	}
	public void OnTriggerExit (Collider collider)
	{
		if (collider.gameObject.tag == "Enemy") 
		{
			F1_Catchzone.gameObject.SetActive (true);
			F1_Movement stop = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
			stop.F1_Run ();
		}
		if (collider.gameObject.tag == "Player") 
		{
			F1_Movement stop = GameObject.Find ("Friend1").GetComponent <F1_Movement>();
			stop.F1_IkutPlayer ();
			AdaEnemy = false;
		}
	}
	void Start () 
	{
		
	}
	public void false_Ada_Enemy()
	{
		AdaEnemy = false;
	}
	/// <summary>
	/// Runs every frame, so while AdaEnemy is still true it overrides the SetActive(true) done in
	/// OnTriggerExit.
	/// </summary>
	void Update () 
	{
		if (AdaEnemy == false) 
		{
			F1_Catchzone.gameObject.SetActive (true);
		}
		if (AdaEnemy == true) 
		{
			F1_Catchzone.gameObject.SetActive (false);
		}
	}
}
