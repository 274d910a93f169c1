/*
 * Controls an enemy driven by legacy Animation clips and a CharacterController. While Run is true
 * it chases a target that is re-picked at random intervals. It plays idle whenever no action clip
 * is running and enables an attack hitbox during Attack1. Other scripts drive it through the
 * public void_* methods. Damage starts a 0.3 s window in which further hits are ignored. Once HP
 * reaches zero, Update starts a coroutine that moves the camera's player script to story step 2
 * and destroys the enemy.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Enemy003Controller : MonoBehaviour {

	public GameObject MainCamera_GO;
	
	public bool Run;
	
	public bool Dead;
	
	public AnimationClip Enemy_Idle;
	public AnimationClip Enemy_Run;
	public AnimationClip Enemy_Evade_Normal;
	public AnimationClip Enemy_Technique1;
	public AnimationClip Enemy_Attack1;
	public AnimationClip Enemy_Attack2;
	public AnimationClip Enemy_Attack3;
	public AnimationClip Enemy_Damage1;
	public AnimationClip Enemy_Damage2;
	public AnimationClip Enemy_Damage3;
	public AnimationClip Enemy_Evade_Break;
	public AnimationClip Enemy_Bicara;
	public AnimationClip Enemy_Thanks;
	public AnimationClip Enemy_Malu;
	public AnimationClip Enemy_Malu_Bicara;
	public string Animasi_Enemy;
	
	private Transform _player;
	
	private Transform _friend1;
	
	private Transform _friend2;
	
	
	[SerializeField] private float _gravity = 2f;
	
	// Enemy Controller
	private CharacterController Enemy_Controller;	
	
	// STATUS STORY - Info Character
	public Image Enemy_Status_1;
	public Image Enemy_Status_2;
	public Image Enemy_Status_3;
	
	// STATUS GAMEPLAY - Character
	
	// Character Setting
	public int Special = 0;
	public int Water = 0;
	public int Thunder = 0;
	public int Earth = 0;
	public int Wind = 0;
	public int Dark = 0;
	public int Light = 0;
	public string Status1;
	public string Status2;
	public string Status3;
	
	// Technique to use
	public string Technique1;
	public int Tech1_Magic = 0;
	
	public int Max_Hp = 3000;
	public int Cur_Hp = 3000;
	public int Critical = 20;
	public string nickname = "Lumina";
	public int LV = 15;
	public int Gain_Exp = 15;
	public int Attack = 10;
	public int Defense = 10;
	public int Speed = 10;
	public int Luck = 10;
	public int Power = 8;
	public int Energy = 20;
	public int Fire = 12;
	public int Tech1_Power = 23;
	public string Tech1_Type = "Fire";
	public int Tech1_Spirit = 1;

	public float Gravity = 20f;
	
	public GameObject AttackForce;
	
	public GameObject CatchZone;
	
	public bool Idle = true;
	
	public float movement = 0.4f;
	
	private float _yvelocity = 0f;
	
	/// <summary>
	/// Ensures the story coroutine starts only once after Dead becomes true.
	/// </summary>
	private bool Story_Started = false;
	
	public Vector3 Movev3;
	
	public Vector3 direction;
	
	public Vector3 velocity;
	
	private Transform Cameraposition;
	
	// RandomTargetting
	public int MaxDist = 10;
	public int MinDist = 5;
	
	/// <summary>
	/// SasaranTarget holds the last roll, and RandomLagi being true lets Update start the next
	/// retarget coroutine.
	/// </summary>
	public int SasaranTarget = 0;
	public int CountDown_GantiSasaran = 0;
	public string Sasarannya = "Player";
	public bool RandomLagi = true;
	
	/// <summary>
	/// True while hits are accepted; false for 0.3 s after each accepted hit.
	/// </summary>
	public bool RespawnTime = false;
	
	private Vector3 MoveDamageText; 
	private CharacterController MoveDamageText_controller;
	
	/// <summary>
	/// Set true for the same 0.3 s window that blocks damage.
	/// </summary>
	public bool MunculTulisanNaik = false;
	public GameObject Damage_Text003Back;

	public int RandomDamageAnimation = 0;
	public int CountDown_Attack1 = 100;
	
	// Use this for initialization
	void Start () {
		// Hits are accepted from the first frame.
		RespawnTime = true;
		
		// Objects tagged Player, Friend1 and PlayerCamera must exist at Start, because a missing
		// one returns null and reading .transform throws.
		GameObject a = GameObject.FindGameObjectWithTag ("Player");
		_player = a.transform;
		
		GameObject b = GameObject.FindGameObjectWithTag ("Friend1");
		_friend1 = b.transform;
		
		GameObject c = GameObject.FindGameObjectWithTag ("PlayerCamera");
		Cameraposition = c.transform;
		
		Enemy_Controller = GetComponent <CharacterController>();
		
		AttackForce.gameObject.SetActive (false);
	}
	
	public void GantiSasaran_Player () {
		Sasarannya = "Player";
	}
	
	public void GantiSasaran_Friend1 () {
		Sasarannya = "Friend1";
	}
	
	public void GantiSasaran_Friend2 () {
		Sasarannya = "Friend2";
	}
	
	/// <summary>
	/// Clears RandomLagi so Update cannot stack coroutines while this one waits. It waits 3 to 11
	/// s, since the int Random.Range excludes its maximum, then rolls 1 to 54. A roll of 30 picks
	/// "Player" and 31 picks "Friend1".
	/// </summary>
	IEnumerator Numerator_SasaranTarget () {
		RandomLagi = false;
		CountDown_GantiSasaran = Random.Range (3, 12);
		yield return new WaitForSeconds (CountDown_GantiSasaran);
		RandomLagi = true;
		SasaranTarget = Random.Range (1, 55);
		if (SasaranTarget >= 1 && SasaranTarget <= 30)
			Sasarannya = "Player";
		if (SasaranTarget >= 31 && SasaranTarget <= 55)
			Sasarannya = "Friend1";
		if (SasaranTarget >= 56 && SasaranTarget <= 75)
			Sasarannya = "Friend2";
		if (SasaranTarget >= 76 && SasaranTarget <= 85)
			Sasarannya = "Bola1";
		if (SasaranTarget >= 86 && SasaranTarget <= 90)
			Sasarannya = "Bola2";
		if (SasaranTarget >= 91 && SasaranTarget <= 100)
			Sasarannya = "Bola3";

	}
	
	/// <summary>
	/// Waits 1 s, calls Go_To_Story(2) on the main camera's Player_3d_Script, waits another 1 s,
	/// then destroys this enemy.
	/// </summary>
	IEnumerator Go_To_Story2 () {
		yield return new WaitForSeconds (1f);
		Player_3d_Script Input_Story2 = MainCamera_GO.GetComponent <Player_3d_Script>();
		Input_Story2.Go_To_Story (2);
		yield return new WaitForSeconds (1f);
		Destroy (gameObject);
	}
	
	void Update () {
		
		// Dead is set inside void_Enemy_Damage, so the death is handled on the next frame.
		if (Dead && !Story_Started) {
			Story_Started = true;
			StartCoroutine (Go_To_Story2());
		}
		
		velocity.y = 0f;
		
		// Idle is played only when none of these eight clips is running; the evade and talk clips
		// are not checked here.
		if (!GetComponent <Animation>().IsPlaying (Enemy_Attack1.name) && !GetComponent <Animation>().IsPlaying (Enemy_Attack2.name) && !GetComponent <Animation>().IsPlaying (Enemy_Attack3.name) && !GetComponent <Animation>().IsPlaying (Enemy_Damage1.name) && !GetComponent <Animation>().IsPlaying (Enemy_Damage2.name) && !GetComponent <Animation>().IsPlaying (Enemy_Damage3.name) && !GetComponent <Animation>().IsPlaying (Enemy_Run.name) && !GetComponent <Animation>().IsPlaying (Enemy_Technique1.name)) {
			GetComponent <Animation>().Play (Enemy_Idle.name);
		}
		
		if (Run) {
			GetComponent <Animation>().Play (Enemy_Run.name);
			
			if (RandomLagi) {
				StartCoroutine (Numerator_SasaranTarget());
			}
			
			if (Sasarannya == "Player") {
				// The direction is normalised and scaled by movement, then by deltaTime. For
				// example, 0.4 at 60 fps moves about 0.0067 units per frame.
				direction = _player.position - transform.position;
				direction.Normalize();
				velocity = direction * movement;
				
				
				
				Enemy_Controller.Move (velocity * Time.deltaTime);
				
				// Built from the vector pointing from the target to this enemy. Zeroing the x and
				// z components keeps only the turn about the vertical axis, and Slerp eases toward
				// it at a rate of deltaTime times 8.
				Quaternion lookOnLook = Quaternion.LookRotation(transform.position -_player.position);
				lookOnLook.z = 0.0f;
				lookOnLook.x = 0.0f;
				transform.rotation = Quaternion.Slerp(transform.rotation, lookOnLook, Time.deltaTime * 8.0f);
			}
			
			// Only "Player" and "Friend1" are chased; any other target name leaves the enemy
			// running in place.
			if (Sasarannya == "Friend1") {
				direction = _friend1.position - transform.position;
				direction.Normalize();
				velocity = direction * movement;
				
				Enemy_Controller.Move (velocity * Time.deltaTime);
				
				Quaternion lookOnLook = Quaternion.LookRotation(transform.position -_friend1.position);
				lookOnLook.z = 0.0f;
				lookOnLook.x = 0.0f;
				transform.rotation = Quaternion.Slerp(transform.rotation, lookOnLook, Time.deltaTime * 8.0f);
			}
		
		}
		
		// While Attack1 plays, the hitbox is on and the enemy turns toward the player whatever
		// target is chosen.
		if (GetComponent <Animation>().IsPlaying (Enemy_Attack1.name)) {
			AttackForce.gameObject.SetActive (true);
			
			Quaternion lookOnLook = Quaternion.LookRotation(transform.position -_player.position);
			lookOnLook.z = 0.0f;
			lookOnLook.x = 0.0f;
			transform.rotation = Quaternion.Slerp(transform.rotation, lookOnLook, Time.deltaTime * 8.0f);
		}
		
		if (!GetComponent <Animation>().IsPlaying (Enemy_Attack1.name)) {
			AttackForce.gameObject.SetActive (false);
		}
		
	}
	
	/// <summary>
	/// Public hooks called from outside to set flags or start clips.
	/// </summary>
	public void void_Enemy_Run () {
		Run = true;
	}
	
	public void void_Stop_Enemy_Run () {
		Run = false;
		GetComponent <Animation>().Stop (Enemy_Run.name);
	}
	
	public void void_Enemy_Idle () {
		Idle = true;
	}
	
	public void void_Stop_Enemy_Idle () {
		Idle = false;
		GetComponent <Animation>().Stop (Enemy_Idle.name);
	}
	
	public void void_Enemy_Attack1 () {
		GetComponent <Animation>().Play (Enemy_Attack1.name);
	}
	
	/// <summary>
	/// Blocks damage for 0.3 s after a hit, then reopens it.
	/// </summary>
	IEnumerator Respawn_Wait () {
		MunculTulisanNaik = true;
		RespawnTime = false;
		yield return new WaitForSeconds (0.30f);
		MunculTulisanNaik = false;
		RespawnTime = true;
	}
	
	/// <summary>
	/// The int Random.Range(1, 4) yields 1 to 3, which picks one damage clip and stops idle and
	/// run. During the blocked window the whole call is ignored, HP included. For example, 3000
	/// minus 1600 twice, at least 0.3 s apart, gives -200 and sets Dead.
	/// </summary>
	public void void_Enemy_Damage (int DamageValue) {
		if (RespawnTime) {
			RandomDamageAnimation = Random.Range (1, 4);
			if (RandomDamageAnimation == 1) {
				GetComponent <Animation>().Play (Enemy_Damage1.name);
				GetComponent <Animation>().Stop (Enemy_Idle.name);
				GetComponent <Animation>().Stop (Enemy_Run.name);
			}
			
			if (RandomDamageAnimation == 2) {
				GetComponent <Animation>().Play (Enemy_Damage2.name);
				GetComponent <Animation>().Stop (Enemy_Idle.name);
				GetComponent <Animation>().Stop (Enemy_Run.name);
			}
			
			if (RandomDamageAnimation == 3) {
				GetComponent <Animation>().Play (Enemy_Damage3.name);
				GetComponent <Animation>().Stop (Enemy_Idle.name);
				GetComponent <Animation>().Stop (Enemy_Run.name);
			}
			
			StartCoroutine (Respawn_Wait());
			Cur_Hp = Cur_Hp - DamageValue;
			if (Cur_Hp <= 0) {
				Dead = true;
				
			}
		}
	}
}
