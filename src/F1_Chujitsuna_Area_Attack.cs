/*
 * Drives Friend1's combat behaviour from a trigger zone. While a Player is inside, the companion
 * stops and the catch zone is shown. While an Enemy is inside, it stops running and nexttimeattack
 * counts down, and when that reaches 10 it fires a random attack and draws a new random delay. An
 * enemy leaving sends Friend1 running again, and the player leaving makes it follow. FixedUpdate
 * clears AdaEnemy and enemy stay callbacks set it again, so Update shows the catch zone once no
 * enemy stays.
 */
using UnityEngine;

public class F1_Chujitsuna_Area_Attack : MonoBehaviour {
	public GameObject Chujitsuna_Catchzone;
	public bool Hit;
	public bool PlayerInZone = true;
	public int RandomAttack_Again;
	public int AnimationAttack_Random;
	/// <summary>
	/// Counts enemy stay callbacks until the next attack; from 150, the first attack fires after
	/// 140 of them.
	/// </summary>
	public int nexttimeattack = 150;
	public bool AdaEnemy;
	public void void_Player_In_Zone() {
		PlayerInZone = true;
	}

	public void void_Player_Out_Zone() {
		PlayerInZone = false;
	}
	public void OnTriggerStay(Collider collider) {
		if (collider.gameObject.tag == "Player") {
			// Finds the scene objects by name on each call, so active objects named
			// Chujitsuna_CatchZone and Friend1 must exist.
			Friend_CatchZone stopplayer = GameObject.Find("Chujitsuna_CatchZone").GetComponent<Friend_CatchZone>();
			stopplayer.void_stop_paksacariplayer();

			Friend1_Movement stopbergerak_lagi_yeah_kalo_ga_dia_akan_jalan_lagi = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
			stopbergerak_lagi_yeah_kalo_ga_dia_akan_jalan_lagi.F1_Idle();

			Friend1_Movement F1_Stop_Ikut_Player = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
			F1_Stop_Ikut_Player.F1_Stop_IkutPlayer();
			Chujitsuna_Catchzone.gameObject.SetActive(true);
		}

		if (collider.gameObject.tag == "Enemy") {
			AdaEnemy = true;
			// This runs once per enemy collider per physics step, so two enemies in the zone count
			// down twice as fast.
			nexttimeattack = nexttimeattack - 1;
			// The catch zone is hidden while the player is flagged in range and shown after
			// void_Player_Out_Zone.
			if(PlayerInZone == true) {
				Chujitsuna_Catchzone.gameObject.SetActive(false);
			}
			if (PlayerInZone == false) {
				Chujitsuna_Catchzone.gameObject.SetActive(true);
			}
			Friend1_Movement F1_Stop_Run = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
			F1_Stop_Run.F1_Stop_Run();

			if (nexttimeattack <= 10) {
				AnimationAttack_Random = Random.Range(1, 4);
				if (AnimationAttack_Random == 1) {
					Friend1_Movement F1_Attack01 = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
					F1_Attack01.void_Friend1_Attack1();
				}
				if (AnimationAttack_Random == 2) {
					Friend1_Movement F1_Attack02 = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
					F1_Attack02.void_Friend1_Attack2();
				}
				if (AnimationAttack_Random == 3) {
					Friend1_Movement F1_Attack03 = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
					F1_Attack03.void_Friend1_Attack3();
				}
				if (AnimationAttack_Random == 4) {
					Friend1_Movement F1_Attack04 = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
					F1_Attack04.void_Friend1_Attack4();
				}

				// Gives 1 to 19. Rolls 1 to 10 (10 of 19) set a short delay of 10 to 29, and 11 to
				// 13 set 40 to 79. Rolls 14 to 18 set 100 to 149, and 19 sets 180 to 239.
				RandomAttack_Again = Random.Range(1, 20);

				if (RandomAttack_Again <= 10) {
					nexttimeattack = Random.Range(10, 30);
				}

				if (RandomAttack_Again >= 11 && RandomAttack_Again <= 13) {
					nexttimeattack = Random.Range(40, 80);
				}

				if (RandomAttack_Again >= 14 && RandomAttack_Again <= 18) {
					nexttimeattack = Random.Range(100, 150);
				}

				if (RandomAttack_Again >= 19) {
					nexttimeattack = Random.Range(180, 240);
				}
			}
		}
	}

	public void OnTriggerExit(Collider collider) {
		// An enemy leaving shows the catch zone again and calls F1_Run on Friend1.
		if (collider.gameObject.tag == "Enemy") {
			Chujitsuna_Catchzone.gameObject.SetActive(true);
			Friend1_Movement F1_Run = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
			F1_Run.F1_Run();
		}
		
		if (collider.gameObject.tag == "Player") {
			Friend1_Movement F1_IkutPlayer = GameObject.Find("Friend1").GetComponent<Friend1_Movement>();
			F1_IkutPlayer.F1_IkutPlayer();
		}
	}

	// Start is called before the first frame update
	void Start() {
		
	}

	// Update is called once per frame
	void Update() {
		// This runs every frame and sets the catch zone active unless a foe stayed in the zone
		// during the latest physics step.
		if (AdaEnemy == false) {
			Chujitsuna_Catchzone.gameObject.SetActive(true);
		}
	}

	// Clears the foe flag before this physics step's stay callbacks set it again.
	void FixedUpdate() {
		AdaEnemy = false;
	}
}
