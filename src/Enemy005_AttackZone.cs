/*
 * Runs an enemy's attack range as a trigger: while a collider tagged Player or Friend1 stays
 * inside, it calls the matching GantiSasaran method and other methods on Enemy005Controller, and
 * switches the CatchZone object off. A coroutine started from OnTriggerStay acts as a cooldown:
 * after a random delay it sets bool_Attack to true. The next stay by a tagged target spends that
 * attack by rolling a damage value and passing it to TeamFormation_Script. StartRespawn keeps only
 * one countdown running at a time, and a tagged target leaving switches CatchZone back on.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Enemy005_AttackZone : MonoBehaviour {
	/// <summary>
	/// Must carry a TeamFormation_Script, which receives each rolled Damage through Damage_Main_Hp
	/// or Damage_F1_Hp. GetComponent returns null when the component is missing, so the call would
	/// then throw.
	/// </summary>
	public GameObject TeamFormation_GO;
		/// <summary>
		/// Atk and Power are the integer inputs of every damage formula below. With the defaults of
		/// 3 and 5, most percentage terms truncate to 0 or 1 under integer division.
		/// </summary>
		public int Atk = 3;
		public int Power = 5;
		public float NextTimeAttack;

		/// <summary>
		/// True while no countdown is running. OnTriggerStay starts numerator_Respawn_Attack only
		/// when this is true, and the coroutine clears it at once, so repeated stays don't stack
		/// countdowns.
		/// </summary>
		public bool StartRespawn = true;
		/// <summary>
		/// Overwritten with a fresh random delay at the start of each countdown, so the inspector
		/// value matters only before the first one.
		/// </summary>
		public float CountDownTime = 2f;

		/// <summary>
		/// Bounds for the float Random.Range that picks the delay. With the defaults, a countdown
		/// lasts between 2 and 4.5 seconds.
		/// </summary>
		public float Min_CD_Attack = 2f;
		public float Max_CD_Attack = 4.5f;


		/// <summary>
		/// Damage holds the result of the last roll and RandomDamage the rolled case number; both
		/// are overwritten on every attack.
		/// </summary>
		public int Damage;
		public int RandomDamage;
		/// <summary>
		/// Switched off while a tagged target stays in this trigger, and back on when a Player or
		/// Friend1 collider leaves it.
		/// </summary>
		public GameObject CatchZone;
		/// <summary>
		/// Must carry the Enemy005Controller that every branch below fetches with GetComponent.
		/// </summary>
		public GameObject GO_Controller;
		public GameObject EnemyRotate;

		/// <summary>
		/// Set to true by the countdown and cleared by the next attack branch. While it is false, a
		/// target in range only gets the non-attacking calls.
		/// </summary>
		public bool bool_Attack = false;



		void Start () {
		
		}
		
		// Update is called once per frame
		void Update () {

		}

		/// <summary>
		/// Cooldown coroutine: clears StartRespawn, waits a random time between Min_CD_Attack and
		/// Max_CD_Attack, then sets bool_Attack to true and allows the next countdown. Because
		/// StartRespawn is reset right after that, the next OnTriggerStay begins a new countdown
		/// even if the pending attack hasn't been spent yet.
		/// </summary>
		IEnumerator numerator_Respawn_Attack () {
			StartRespawn = false;
			CountDownTime = Random.Range (Min_CD_Attack, Max_CD_Attack);
			yield return new WaitForSeconds (CountDownTime);
			bool_Attack = true;

			StartRespawn = true;
		}

		/// <summary>
		/// Re-enables CatchZone when either tagged target leaves; other tags are ignored. Nothing
		/// here resets bool_Attack or the countdown.
		/// </summary>
		public void OnTriggerExit(Collider collider){
			if (collider.gameObject.tag == "Player") {
				CatchZone.gameObject.SetActive (true);
			
			}
			if (collider.gameObject.tag == "Friend1") {
				CatchZone.gameObject.SetActive (true);

			}
		}

		/// <summary>
		/// Unity calls this once per physics step for each collider remaining in the trigger. The
		/// countdown check runs before any tag test, so any staying collider, tagged or not, keeps
		/// the cooldown cycling. The bool_Attack == false branches are tested before the == true
		/// ones, and an attacking branch sets bool_Attack to false, so one pending attack is spent
		/// on the first tagged collider processed.
		/// </summary>
		public void OnTriggerStay(Collider collider){

			if (StartRespawn) {
				StartCoroutine (numerator_Respawn_Attack ());
			}
			// Target in range with no attack pending: calls GantiSasaran_Player, hides CatchZone,
			// then calls void_Enemy_Idle and void_Stop_Enemy_Run.
			if (collider.gameObject.tag == "Player" && bool_Attack == false) {
				Enemy005Controller Script_Enemy005_Controller = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Controller.GantiSasaran_Player();

				CatchZone.gameObject.SetActive (false);
				Enemy005Controller Script_Enemy005_Idle = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Idle.void_Enemy_Idle();

				Enemy005Controller Script_Enemy005_Run1 = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Run1.void_Stop_Enemy_Run();

			}

			// Same as the Player branch but for Friend1, except that CatchZone is hidden before
			// GantiSasaran_Friend1 is called.
			if (collider.gameObject.tag == "Friend1" && bool_Attack == false) {

				CatchZone.gameObject.SetActive (false);
				Enemy005Controller Script_Enemy005_Controller = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Controller.GantiSasaran_Friend1();

				Enemy005Controller Script_Enemy005_Idle = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Idle.void_Enemy_Idle();

				Enemy005Controller Script_Enemy005_Run = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Run.void_Stop_Enemy_Run();

			}

			// Pending attack on the Player: bool_Attack is cleared first, so there is one attack
			// per countdown. The controller then gets void_Stop_Enemy_Idle instead of
			// void_Enemy_Idle before the damage roll.
			if (collider.gameObject.tag == "Player" && bool_Attack == true) {
				bool_Attack = false;
				
				CatchZone.gameObject.SetActive (false);
				Enemy005Controller Script_Enemy005_Controller = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Controller.GantiSasaran_Player();

				Enemy005Controller Script_Enemy005_Idle = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Idle.void_Stop_Enemy_Idle();

				Enemy005Controller Script_Enemy005_Run1 = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Run1.void_Stop_Enemy_Run();

					// 1
					RandomDamage = Random.Range (1, 51);
					// Random.Range with int arguments excludes the upper bound, so RandomDamage is
					// one of 1 to 50 with equal chance. Each case adds or subtracts a percentage
					// of Atk and adds a percentage of Power, and integer division truncates each
					// term. For example, case 12 with Atk 3 and Power 5 gives 3 + 150/100 +
					// 125/100 = 3 + 1 + 1 = 5.
					if (RandomDamage == 1) {
						Damage = Atk + Atk * 10 / 100 + Power * 12 / 100;
					}
					if (RandomDamage == 2) {
						Damage = Atk + Atk * 15 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 3) {
						// Subtracting cases can still come out above Atk thanks to the Power term.
						// With the defaults: 3 - 66/100 + 150/100 = 3 - 0 + 1 = 4.
						Damage = Atk - Atk * 22 / 100 + Power * 30 / 100;
					}
					if (RandomDamage == 4) {
						Damage = Atk - Atk * 40 / 100 + Power * 15 / 100;
					}
					if (RandomDamage == 5) {
						Damage = Atk - Atk * 0 / 100 + Power * 28 / 100;
					}
					if (RandomDamage == 6) {
						Damage = Atk + Atk * 30 / 100 + Power * 18 / 100;
					}
					if (RandomDamage == 7) {
						Damage = Atk + Atk * 25 / 100 + Power * 20 / 100;
					}
					if (RandomDamage == 8) {
						Damage = Atk + Atk * 5 / 100 + Power * 6 / 100;
					}
					if (RandomDamage == 9) {
						Damage = Atk + Atk * 20 / 100 + Power * 20 / 100;
					}
					if (RandomDamage == 10) {
						Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;
					}
					if (RandomDamage == 11) {
						Damage = Atk - Atk * 30 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 12) {
						Damage = Atk + Atk * 50 / 100 + Power * 25 / 100;
					}
					if (RandomDamage == 13) {
						Damage = Atk + Atk * 0 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 14) {
						Damage = Atk - Atk * 22 / 100 + Power * 35 / 100;
					}
					if (RandomDamage == 15) {
						// Atk * 140 / 100 can exceed Atk. With Atk 3 this case gives 3 - 420/100 =
						// 3 - 4 = -1.
						Damage = Atk - Atk * 140 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 16) {
						Damage = Atk + Atk * 35 / 100 + Power * 5 / 100;
					}
					if (RandomDamage == 17) {
						Damage = Atk + Atk * 40 / 100 + Power * 18 / 100;
					}
					if (RandomDamage == 18) {
						Damage = Atk + Atk * 21 / 100 + Power * 32 / 100;
					}
					if (RandomDamage == 19) {
						Damage = Atk + Atk * 70 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 20) {
						Damage = Atk - Atk * 15 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 21) {
						Damage = Atk + Atk * 3 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 22) {
						Damage = Atk + Atk * 24 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 23) {
						Damage = Atk - Atk * 25 / 100 + Power * 20 / 100;
					}
					if (RandomDamage == 24) {
						Damage = Atk + Atk * 5 / 100 + Power * 25 / 100;
					}
					if (RandomDamage == 25) {
						Damage = Atk + Atk * 8 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 26) {
						Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;
					}
					if (RandomDamage == 27) {
						Damage = Atk - Atk * 80 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 28) {
						Damage = Atk + Atk * 80 / 100 + Power * 5 / 100;
					}
					if (RandomDamage == 29) {
						Damage = Atk + Atk * 4 / 100 + Power * 16 / 100;
					}
					if (RandomDamage == 30) {
						Damage = Atk + Atk * 15 / 100 + Power * 15 / 100;
					}
					if (RandomDamage == 31) {
						Damage = Atk + Atk * 0 / 100 + Power * 2 / 100;
					}
					if (RandomDamage == 32) {
						Damage = Atk + Atk * 33 / 100 + Power * 23 / 100;
					}
					if (RandomDamage == 33) {
						Damage = Atk + Atk * 16 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 34) {
						Damage = Atk + Atk * 50 / 100 + Power * 8 / 100;
					}
					if (RandomDamage == 35) {
						Damage = Atk + Atk * 14 / 100 + Power * 22 / 100;
					}
					if (RandomDamage == 36) {
						Damage = Atk - Atk * 20 / 100 + Power * 5 / 100;
					}
					if (RandomDamage == 37) {
						Damage = Atk - Atk * 38 / 100 + Power * 8 / 100;
					}
					// 2
					if (RandomDamage == 35) {
						// Cases 35 to 37 are also tested in the block above. These checks come
						// later, so their assignments overwrite the earlier ones and decide Damage
						// for those rolls. With the defaults, case 35 here gives 3 + 3 + 0 = 6.
						Damage = Atk + Atk * 100 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 36) {
						Damage = Atk - Atk * 5 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 37) {
						Damage = Atk - Atk * 38 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 38) {
						Damage = Atk + Atk * 62 / 100 + Power * 15 / 100;
					}
					if (RandomDamage == 39) {
						Damage = Atk - Atk * 43 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 40) {
						Damage = Atk - Atk * 80 / 100 + Power * 5 / 100;
					}
					if (RandomDamage == 41) {
						Damage = Atk + Atk * 25 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 42) {
						Damage = Atk + Atk * 53 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 43) {
						Damage = Atk + Atk * 66 / 100 + Power * 5 / 100;
					}
					if (RandomDamage == 44) {
						Damage = Atk + Atk * 11 / 100 + Power * 12 / 100;
					}
					if (RandomDamage == 45) {
						Damage = Atk + Atk * 0 / 100 + Power * 25 / 100;
					}
					if (RandomDamage == 46) {
						Damage = Atk - Atk * 0 / 100 + Power * 0 / 100;
					}
					if (RandomDamage == 47) {
						Damage = Atk - Atk * 11 / 100 + Power * 25 / 100;
					}
					if (RandomDamage == 48) {
						Damage = Atk + Atk * 58 / 100 + Power * 15 / 100;
					}
					if (RandomDamage == 49) {
						Damage = Atk + Atk * 90 / 100 + Power * 5 / 100;
					}
					if (RandomDamage == 50) {
						Damage = Atk - Atk * 10 / 100 + Power * 10 / 100;
					}
					if (RandomDamage == 51) {
						Damage = Atk - Atk * 16 / 100 + Power * 15 / 100;
					}
					
					// Calls the controller's attack method once Damage is fixed. The damage itself
					// is applied through TeamFormation_Script, not through the controller.
					Enemy005Controller Script_Enemy005_Controller2 = GO_Controller.GetComponent<Enemy005Controller>();
					Script_Enemy005_Controller2.void_Enemy_Attack1 ();

					NextTimeAttack = 0f;
					Debug.Log ("Damage");


					// Damage_Main_Hp receives the roll for a Player target; the Friend1 branch
					// sends its roll to Damage_F1_Hp instead.
					TeamFormation_Script Script_TeamFormation = TeamFormation_GO.GetComponent <TeamFormation_Script>();
					Script_TeamFormation.Damage_Main_Hp (Damage);


			}


			// Pending attack on Friend1: the same steps and the same 50-case table as the Player
			// branch, with GantiSasaran_Friend1 and Damage_F1_Hp in place of the Player calls.
			// Both tables must be edited together to keep damage identical for both targets.
			if (collider.gameObject.tag == "Friend1" && bool_Attack == true) {
				bool_Attack = false;

				CatchZone.gameObject.SetActive (false);
				Enemy005Controller Script_Enemy005_Controller = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Controller.GantiSasaran_Friend1();

				Enemy005Controller Script_Enemy005_Idle = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Idle.void_Stop_Enemy_Idle();

				Enemy005Controller Script_Enemy005_Run = GO_Controller.GetComponent<Enemy005Controller>();
				Script_Enemy005_Run.void_Stop_Enemy_Run();

			// 1
			RandomDamage = Random.Range (1, 51);
			// Same roll and truncating formulas as the Player table. For example, case 1 with the
			// defaults gives 3 + 30/100 + 60/100 = 3 + 0 + 0 = 3.
			if (RandomDamage == 1) {
				Damage = Atk + Atk * 10 / 100 + Power * 12 / 100;
			}
			if (RandomDamage == 2) {
				Damage = Atk + Atk * 15 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 3) {
				Damage = Atk - Atk * 22 / 100 + Power * 30 / 100;
			}
			if (RandomDamage == 4) {
				Damage = Atk - Atk * 40 / 100 + Power * 15 / 100;
			}
			if (RandomDamage == 5) {
				Damage = Atk - Atk * 0 / 100 + Power * 28 / 100;
			}
			if (RandomDamage == 6) {
				Damage = Atk + Atk * 30 / 100 + Power * 18 / 100;
			}
			if (RandomDamage == 7) {
				Damage = Atk + Atk * 25 / 100 + Power * 20 / 100;
			}
			if (RandomDamage == 8) {
				Damage = Atk + Atk * 5 / 100 + Power * 6 / 100;
			}
			if (RandomDamage == 9) {
				Damage = Atk + Atk * 20 / 100 + Power * 20 / 100;
			}
			if (RandomDamage == 10) {
				Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;
			}
			if (RandomDamage == 11) {
				Damage = Atk - Atk * 30 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 12) {
				Damage = Atk + Atk * 50 / 100 + Power * 25 / 100;
			}
			if (RandomDamage == 13) {
				Damage = Atk + Atk * 0 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 14) {
				Damage = Atk - Atk * 22 / 100 + Power * 35 / 100;
			}
			if (RandomDamage == 15) {
				Damage = Atk - Atk * 140 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 16) {
				Damage = Atk + Atk * 35 / 100 + Power * 5 / 100;
			}
			if (RandomDamage == 17) {
				Damage = Atk + Atk * 40 / 100 + Power * 18 / 100;
			}
			if (RandomDamage == 18) {
				Damage = Atk + Atk * 21 / 100 + Power * 32 / 100;
			}
			if (RandomDamage == 19) {
				Damage = Atk + Atk * 70 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 20) {
				Damage = Atk - Atk * 15 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 21) {
				Damage = Atk + Atk * 3 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 22) {
				Damage = Atk + Atk * 24 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 23) {
				Damage = Atk - Atk * 25 / 100 + Power * 20 / 100;
			}
			if (RandomDamage == 24) {
				Damage = Atk + Atk * 5 / 100 + Power * 25 / 100;
			}
			if (RandomDamage == 25) {
				Damage = Atk + Atk * 8 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 26) {
				Damage = Atk - Atk * 10 / 100 + Power * 15 / 100;
			}
			if (RandomDamage == 27) {
				Damage = Atk - Atk * 80 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 28) {
				Damage = Atk + Atk * 80 / 100 + Power * 5 / 100;
			}
			if (RandomDamage == 29) {
				Damage = Atk + Atk * 4 / 100 + Power * 16 / 100;
			}
			if (RandomDamage == 30) {
				Damage = Atk + Atk * 15 / 100 + Power * 15 / 100;
			}
			if (RandomDamage == 31) {
				Damage = Atk + Atk * 0 / 100 + Power * 2 / 100;
			}
			if (RandomDamage == 32) {
				Damage = Atk + Atk * 33 / 100 + Power * 23 / 100;
			}
			if (RandomDamage == 33) {
				Damage = Atk + Atk * 16 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 34) {
				Damage = Atk + Atk * 50 / 100 + Power * 8 / 100;
			}
			if (RandomDamage == 35) {
				Damage = Atk + Atk * 14 / 100 + Power * 22 / 100;
			}
			if (RandomDamage == 36) {
				Damage = Atk - Atk * 20 / 100 + Power * 5 / 100;
			}
			if (RandomDamage == 37) {
				Damage = Atk - Atk * 38 / 100 + Power * 8 / 100;
			}
			// 2
			if (RandomDamage == 35) {
				// As in the Player table, these later checks overwrite the values set above for
				// cases 35 to 37.
				Damage = Atk + Atk * 100 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 36) {
				Damage = Atk - Atk * 5 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 37) {
				Damage = Atk - Atk * 38 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 38) {
				Damage = Atk + Atk * 62 / 100 + Power * 15 / 100;
			}
			if (RandomDamage == 39) {
				Damage = Atk - Atk * 43 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 40) {
				Damage = Atk - Atk * 80 / 100 + Power * 5 / 100;
			}
			if (RandomDamage == 41) {
				Damage = Atk + Atk * 25 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 42) {
				Damage = Atk + Atk * 53 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 43) {
				Damage = Atk + Atk * 66 / 100 + Power * 5 / 100;
			}
			if (RandomDamage == 44) {
				Damage = Atk + Atk * 11 / 100 + Power * 12 / 100;
			}
			if (RandomDamage == 45) {
				Damage = Atk + Atk * 0 / 100 + Power * 25 / 100;
			}
			if (RandomDamage == 46) {
				Damage = Atk - Atk * 0 / 100 + Power * 0 / 100;
			}
			if (RandomDamage == 47) {
				Damage = Atk - Atk * 11 / 100 + Power * 25 / 100;
			}
			if (RandomDamage == 48) {
				Damage = Atk + Atk * 58 / 100 + Power * 15 / 100;
			}
			if (RandomDamage == 49) {
				Damage = Atk + Atk * 90 / 100 + Power * 5 / 100;
			}
			if (RandomDamage == 50) {
				Damage = Atk - Atk * 10 / 100 + Power * 10 / 100;
			}
			if (RandomDamage == 51) {
				Damage = Atk - Atk * 16 / 100 + Power * 15 / 100;
			}
			
			Enemy005Controller Script_Enemy005_Controller2 = GO_Controller.GetComponent<Enemy005Controller>();
			Script_Enemy005_Controller2.void_Enemy_Attack1 ();

			NextTimeAttack = 0f;
			Debug.Log ("Damage_Friend1");

			TeamFormation_Script Script_TeamFormation = TeamFormation_GO.GetComponent <TeamFormation_Script>();
			// Applies the roll to the Friend1 health through the formation script.
			Script_TeamFormation.Damage_F1_Hp (Damage);


			}

	
		}

	}
