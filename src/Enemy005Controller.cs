/*
 * Runs one enemy. It chases the player or a second target, plays clips picked at random, takes
 * hits reduced by a random multiple of Defense, and on death gives out experience and silver
 * before it turns itself off. Update drives it each frame: it turns Cur_Hp at or below zero into
 * Dead, starts the reward coroutine once per death, falls back to the idle clip, and moves toward
 * the target named by Sasarannya while Run is set. Other objects drive it through the public void_
 * methods, void_Enemy_Damage and Restore_Enemy. RespawnTime and RandomLagi are flags that
 * coroutines clear and set again.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Enemy005Controller : MonoBehaviour {

	//----------- System Script To Enemy ------------


	public int Max_Silver=100;
	/// <summary>
	/// Min_Silver defaults to 0, and the int Random.Range leaves out its maximum, so with the
	/// defaults a kill pays 0 to 99 silver.
	/// </summary>
	public int Min_Silver;
	public float _yVelocity;
	public float _gravity=5;
	public GameObject E_Blood_Particle;
	public GameObject TeamFormation_GO,MainCamera_GO;
	/// <summary>
	/// These are turned off every frame while Dead is true and turned on again only by
	/// Restore_Enemy.
	/// </summary>
	public GameObject CatchZone_GO,AttackZone_GO;
	
	//---------- System State Enemy --------
	
	public bool Idle=true;
	/// <summary>
	/// Dead is set in Update or void_Enemy_Damage once Cur_Hp is at or below zero, and only
	/// Restore_Enemy clears it.
	/// </summary>
	public bool Run,Dead;
	
	
	//------------ Animasi Enemy --------------
	
	public AnimationClip Enemy_Idle,Enemy_Run;
	public AnimationClip Enemy_Attack1,Enemy_Attack2,Enemy_Attack3,Enemy_Attack4;
	public AnimationClip Enemy_Tech1,Enemy_Tech2_Assist,Enemy_Tech3,Enemy_Tech4_Assist,Enemy_Tech5;
	public AnimationClip Enemy_Damage1,Enemy_Damage2,Enemy_Damage3,Enemy_Damage4;
	
	public AnimationClip Enemy_Dead;
	
	public string Animasi_Enemy;
	
	
	//--------- Profile Character  -----------
	
	public string nickname="TorufuzarPlant";
	public int LV=1;
	public int Max_Hp=25,Cur_Hp=25;
	/// <summary>
	/// The maximum is exclusive, so the defaults 1 and 3 give 1 or 2 experience.
	/// </summary>
	public int Gain_Exp_Min=1,Gain_Exp_Max=3;
	
	
	//--------- Status Character --------
	public int Attack=3;
	/// <summary>
	/// A hit loses Random.Range(1,25) times Defense, so with Defense 1 between 1 and 24 damage is
	/// taken off.
	/// </summary>
	public int Defense=1;
	public int Speed=1;
	public int Critical=10;
	public int Luck=2;
	
	
	
	//--------- Power Magic Character -----------
	public int Energy,Special;
	public int Power=2;
	public int Fire,Water,Thunder,Wind,Dark,Light;
	public int Earth=5;
	
	public string Status1,Status2,Status3;
	
	//-------- Teknik Character ---------
	
	public string Technique1;
	public int Tech1_Magic;
	public int Tech1_Power=10;
	public string Tech1_Type="Earth";
	public int Tech1_Spirit=5;
	
	
	//---------- System Movement Pengejar -----------
	
	public GameObject CatchZone;
	/// <summary>
	/// Start does not fill _friend1, so it must be set before Sasarannya becomes "Friend1".
	/// </summary>
	public Transform _player;
	public Transform _friend1;
	public Vector3 Movev3;
	public CharacterController Enemy_Controller;
	
	/// <summary>
	/// Update multiplies this by Time.deltaTime, so it is horizontal speed in units per second.
	/// </summary>
	public float movement=0.3f;
	public float Gravity=20f;
	public int MaxDist=10;
	public int MinDist=5;
	public Vector3 direction;
	public Vector3 velocity;
	private Transform Cameraposition;
	
	
	//----------- System Display Text Slider -----------
	
	public Slider Hp_Enemy_Slider;
	public Text Text_Enemy,Text_Minus;
	public Text Damage_Text;
	
	public Image Enemy_Status_1,Enemy_Status_2,Enemy_Status_3;
	
	//------------ System Attack Player ------------
	
	public int CountDown_Attack1=100;
	

	/// <summary>
	/// Only "Player" and "Friend1" move the enemy; any other value leaves it playing the run clip
	/// in place.
	/// </summary>
	public string Sasarannya="Player";
	
	//------------ System Ganti Pengejaran -----------
	
	public int SasaranTarget,CountDown_GantiSasaran;
	/// <summary>
	/// True means hits are accepted; Respawn_Wait clears it for 0.3 s after each accepted hit.
	/// </summary>
	public bool RespawnTime;
	public int RandomDamageAnimation;
	public int RealDamage;
	
	//------------ System Give Exp -----------
	
	public bool bool_Give_Exp;
	
	//------------ System Coroutine ------------
	
	public bool RandomLagi=true;
	public int Random_Attack_Animation=1;
	
	
	public GameObject F1_Area_Attack_GO,MainMenuSystem_GO;
	
	public void Restore_Enemy()
	{
		// Reverses the death state: full HP, the reward can be given again, a target change cut off
		// by the deactivation can start again, and the zones turned off in Update are enabled again.
		Cur_Hp=Max_Hp;
		Dead=false;
		RespawnTime=true;
		gameObject.SetActive (true);
		bool_Give_Exp=false;
		RandomLagi=true;
		E_Blood_Particle.SetActive (false);
		CatchZone_GO.gameObject.SetActive (true);
		AttackZone_GO.gameObject.SetActive (true);
	}
	

	void Start()
	{
		Text_Minus.gameObject.SetActive (false);
		Hp_Enemy_Slider.gameObject.SetActive(false);
		Text_Enemy.gameObject.SetActive(false);
		Damage_Text.gameObject.SetActive(false);
		E_Blood_Particle.gameObject.SetActive (false);
		
		
		RespawnTime=true;
		// Needs an active object tagged Player and one tagged PlayerCamera in the scene, otherwise
		// the search returns null and reading transform throws.
		GameObject go=GameObject.FindGameObjectWithTag("Player");
		_player=go.transform;

		GameObject Gocamera=GameObject.FindGameObjectWithTag("PlayerCamera");
		Cameraposition=Gocamera.transform;
		
		// The enemy moves only through this CharacterController, which must sit on the same
		// object.
		Enemy_Controller=GetComponent<CharacterController>();
	}

	/// <summary>
	/// These only change the label; a running Numerator_SasaranTarget overwrites it when its wait
	/// ends.
	/// </summary>
	public void GantiSasaran_Player()
	{
		Sasarannya="Player";
	}
	
	public void GantiSasaran_Friend1()
	{
		Sasarannya="Friend1";
	}
	
	//----- coroutine R_GantiSasaran ------
	
	IEnumerator Numerator_SasaranTarget()
	{
		// Cleared before the first yield, so Update, which checks it on every running frame,
		// cannot start a second copy.
		RandomLagi=false;
		// Random.Range(3,12) waits 3 to 11 whole seconds.
		CountDown_GantiSasaran=Random.Range(3,12);
		yield return new WaitForSeconds(CountDown_GantiSasaran);
		RandomLagi=true;
		// Values run 1 to 99, so 1–60 picks the player (60 of 99 draws) and 61–99 picks Friend1.
		SasaranTarget=Random.Range(1,100);
		if(SasaranTarget>=1 && SasaranTarget<=60){
			Sasarannya="Player";
		} if(SasaranTarget>=61 && SasaranTarget<=100){
			Sasarannya="Friend1";
		}
	}
	void Update()
	{
		//----------- Batasan HP Musuh -----------
		
		if(Cur_Hp<=0){
			Dead=true;
		}
		
		//------------ System Kematian ------------
		
		if(Dead==true){
			// The coroutine sets bool_Give_Exp before its first yield, so it starts only once per
			// death even though this check runs every frame.
			if(bool_Give_Exp==false){
				StartCoroutine(M_F1_F2_Gain_Exp());
			}
			GetComponent<Animation>().Play(Enemy_Dead.name);
			CatchZone_GO.gameObject.SetActive (false);
			AttackZone_GO.gameObject.SetActive (false);
		}
		
		//---------- System Idle ------------
		
		if(!GetComponent<Animation>().IsPlaying(Enemy_Run.name) && !GetComponent<Animation>().IsPlaying(Enemy_Attack1.name) && !GetComponent<Animation>().IsPlaying(Enemy_Attack2.name)
		    && !GetComponent<Animation>().IsPlaying(Enemy_Attack3.name) && !GetComponent<Animation>().IsPlaying(Enemy_Attack4.name)
		    && !GetComponent<Animation>().IsPlaying(Enemy_Damage1.name) && !GetComponent<Animation>().IsPlaying(Enemy_Damage2.name) 
		    && !GetComponent<Animation>().IsPlaying(Enemy_Damage3.name) && !GetComponent<Animation>().IsPlaying(Enemy_Damage4.name)
		    && !GetComponent<Animation>().IsPlaying(Enemy_Damage2.name) && !GetComponent<Animation>().IsPlaying(Enemy_Run.name)
		    && !GetComponent<Animation>().IsPlaying(Enemy_Tech1.name) && !GetComponent<Animation>().IsPlaying(Enemy_Tech2_Assist.name)
		    && !GetComponent<Animation>().IsPlaying(Enemy_Tech3.name) && !GetComponent<Animation>().IsPlaying(Enemy_Tech4_Assist.name)
		    && !GetComponent<Animation>().IsPlaying(Enemy_Tech5.name)  && !GetComponent<Animation>().IsPlaying(Enemy_Dead.name)){
			
			// The idle clip plays whenever none of the listed clips is playing; the Idle flag is
			// not read here.
			GetComponent<Animation>().Play(Enemy_Idle.name);
		}
		
		//------------ System Pengejaran ------------
		
		
		if(Run==true && Dead==false){
			// Animation.Play in its default mode stops other clips on the same layer, so while Run
			// is true the run clip replaces other clips each frame.
			GetComponent<Animation>().Play(Enemy_Run.name);
			
			
			//----- Bila Pengejaran Selesai Akan Di Lanjutkan Target Pengejaran Lainnya -----
			
			if(RandomLagi==true){
				StartCoroutine(Numerator_SasaranTarget());
			}
			
			//-------- Pengejaran Player ---------
			
			
			if(Sasarannya=="Player"){
				
				// Normalizing includes height, but only x and z are used. For example, (3,4,0)
				// becomes (0.6,0.8,0), so the enemy moves at 0.6 × movement when the target is
				// above it.
				direction=_player.position - transform.position;
				direction.Normalize();
				
				velocity.x=direction.x * movement;
				velocity.z=direction.z * movement;
				
				Enemy_Controller.Move(velocity*Time.deltaTime);
				
				
				// The look vector points from the target to the enemy, so this rotation's forward
				// faces away from the target.
				Quaternion _Player_rotation=Quaternion.LookRotation(transform.position - _player.position);
				// Zeroing the x and z parts leaves only yaw, which keeps the enemy upright when
				// the target is higher or lower.
				_Player_rotation.z=0;
				_Player_rotation.x=0;
				
				// Each frame covers deltaTime×8 of the remaining turn, about 0.13 at 60 frames per
				// second.
				transform.rotation=Quaternion.Slerp(transform.rotation,_Player_rotation,Time.deltaTime*8);
				
			}
			
			//-------- Pengejaran Friend1 ---------
			
			
			if(Sasarannya=="Friend1"){
				
				direction=_friend1.position - transform.position;
				direction.Normalize();
				
				velocity.x=direction.x * movement;
				velocity.z=direction.z * movement;
				
				Enemy_Controller.Move(velocity*Time.deltaTime);
				
				
				Quaternion _Friend1_rotation=Quaternion.LookRotation(transform.position - _friend1.position);
				_Friend1_rotation.z=0;
				_Friend1_rotation.x=0;
				
				transform.rotation=Quaternion.Slerp(transform.rotation,_Friend1_rotation,Time.deltaTime*8);
				
			}
		}
		
		//------->>> Sistem Follow Enemy When Attack <<<--------
		
		if(GetComponent<Animation>().IsPlaying(Enemy_Attack1.name) || GetComponent<Animation>().IsPlaying(Enemy_Attack2.name) 
		   || GetComponent<Animation>().IsPlaying(Enemy_Attack3.name) || GetComponent<Animation>().IsPlaying(Enemy_Attack4.name) ){
			
			// During any attack clip the enemy turns toward the player, whatever Sasarannya says.
			Quaternion _Player_rotation=Quaternion.LookRotation(transform.position - _player.position);
			_Player_rotation.z=0;
			_Player_rotation.x=0;
			
			transform.rotation=Quaternion.Slerp(transform.rotation,_Player_rotation,Time.deltaTime*8);
		}
		
	}
	
	//----------- System Run Enemy ----------
	
	public void void_Enemy_Run()
	{
		// Only sets the flag; Update plays the clip and moves the enemy.
		Run=true;
	}
	public void void_Stop_Enemy_Run()
	{
		Run=false;
		GetComponent<Animation>().Stop(Enemy_Run.name);
	}
	
	//------------- System Idle Enemy ---------
	
	public void void_Enemy_Idle()
	{
		Idle=true;
	}
	public void void_Stop_Enemy_Idle()
	{
		Idle=false;
		// Update's idle fallback starts the clip again on the next frame unless another listed
		// clip is playing.
		GetComponent<Animation>().Stop(Enemy_Idle.name);
	}
	
	//--------------- System Attack Enemy ---------
	
	public void void_Enemy_Attack1()
	{
		// Random.Range(1, 4) yields 1, 2 or 3, which picks one of the first three attack clips.
		Random_Attack_Animation = Random.Range(1, 4);
		if(Random_Attack_Animation==1){
			GetComponent<Animation>().Play(Enemy_Attack1.name);
		}
		if(Random_Attack_Animation==2){
			GetComponent<Animation>().Play(Enemy_Attack2.name);
		}
		if(Random_Attack_Animation==3){
			GetComponent<Animation>().Play(Enemy_Attack3.name);
		}
		if(Random_Attack_Animation==4){
			GetComponent<Animation>().Play(Enemy_Attack4.name);
		}
	}

	//------------ Cooldown Respawn ------------
	
	
	IEnumerator Respawn_Wait()
	{
		Damage_Text.gameObject.SetActive(true);
		// While this is false, void_Enemy_Damage ignores hits completely, HP included.
		RespawnTime=false;
		E_Blood_Particle.gameObject.SetActive(true);
		yield return new WaitForSeconds(0.3f);
		E_Blood_Particle.gameObject.SetActive(false);
		RespawnTime=true;
	}
	
	
	//------------ System Damage ------------ 
	
	
	public void void_Enemy_Damage(int DamageValue)
	{
		// A hit within 0.3 s of the last accepted one is dropped. Dead does not block hits.
		if(RespawnTime==true)
		{
			//--------- Enemy Damage Animazioni --------
			RandomDamageAnimation = Random.Range(1, 4);
			// RandomDamageAnimation is 1, 2 or 3, which picks the damage clip; idle and run are
			// stopped so the clip shows.
			if(RandomDamageAnimation==1){
				GetComponent<Animation>().Play(Enemy_Damage1.name);
				GetComponent<Animation>().Stop(Enemy_Idle.name);
				GetComponent<Animation>().Stop(Enemy_Run.name);
			}
			if(RandomDamageAnimation==2){
				GetComponent<Animation>().Play(Enemy_Damage2.name);
				GetComponent<Animation>().Stop(Enemy_Idle.name);
				GetComponent<Animation>().Stop(Enemy_Run.name);
			}
			if(RandomDamageAnimation==3){
				GetComponent<Animation>().Play(Enemy_Damage3.name);
				GetComponent<Animation>().Stop(Enemy_Idle.name);
				GetComponent<Animation>().Stop(Enemy_Run.name);
			}
			if(RandomDamageAnimation==4){
				GetComponent<Animation>().Play(Enemy_Damage4.name);
				GetComponent<Animation>().Stop(Enemy_Idle.name);
				GetComponent<Animation>().Stop(Enemy_Run.name);
			}
			
			// The coroutine runs up to its first yield right away, so RespawnTime is already false
			// when the damage is worked out.
			StartCoroutine(Respawn_Wait());
			
			//----------- Brutal Damage -------------
			
			RealDamage=DamageValue - Random.Range(1,25)*Defense;
			// For example, DamageValue 30, Defense 1 and a roll of 10 give 20, so HP goes from 25
			// to 5. Zero leaves HP as it is and shows "0", and a negative result shows "0" without
			// changing HP.
			if(RealDamage>=0){
				Cur_Hp=Cur_Hp - RealDamage;
				Damage_Text.text=RealDamage.ToString();
			}  if(RealDamage<0){
				Damage_Text.text= "0";
			}
			
			// Each hit starts its own display, so an earlier hit's 5 s timer can hide the labels
			// while a later one is still counting.
			StartCoroutine(numerator_Show_Hp_Name_Damage());
			
			// Setting Dead here lets the next Update start the death handling.
			if(Cur_Hp<=0){
				Dead=true;
			}
		}
	}
	
	//-------- Coroutine Show HP & Damage & Name --------
	
	
	IEnumerator numerator_Show_Hp_Name_Damage()
	{
		// The values are filled at once, but the labels appear only after 0.5 s.
		Hp_Enemy_Slider.maxValue=Max_Hp;
		Hp_Enemy_Slider.value=Cur_Hp;
		Text_Enemy.text=nickname;
		yield return new WaitForSeconds(0.5f);
		Text_Minus.gameObject.SetActive (true);
		Hp_Enemy_Slider.gameObject.SetActive(true);
		Text_Enemy.gameObject.SetActive(true);
		Damage_Text.gameObject.SetActive(true);
		yield return new WaitForSeconds(5);
		Text_Minus.gameObject.SetActive (false);
		Hp_Enemy_Slider.gameObject.SetActive(false);
		Text_Enemy.gameObject.SetActive(false);
		Damage_Text.gameObject.SetActive(false);
	}
	
	//------------- System Give Exp -----------
	
	
	IEnumerator M_F1_F2_Gain_Exp()
	{
		bool_Give_Exp=true;
		yield return new WaitForSeconds(0.5f);
		// TeamFormation_GO must carry a TeamFormation_Script, or this call throws after the first
		// wait.
		TeamFormation_Script Give_Exp=TeamFormation_GO.GetComponent<TeamFormation_Script>();
		Give_Exp.M_F1_F2_TransferExp_To_Character(Random.Range(Gain_Exp_Min,Gain_Exp_Max));
		MainMenu_System Silver_FromEnemy=MainMenuSystem_GO.GetComponent<MainMenu_System>();
		Silver_FromEnemy.Directly_Got_Siver(Random.Range(Min_Silver,Max_Silver));
		
		// Looked up by name on each kill, so an active object called Mission_GO with this script
		// must exist.
		Mission_Defeat_All_Enemy_Script Dark_Aura=GameObject.Find("Mission_GO").GetComponent<Mission_Defeat_All_Enemy_Script>();
		Dark_Aura.Increase_Dark_Aura();
		
		// From death to deactivation takes 0.5 + 3 + 0.5 = 4 s, and Update keeps playing the dead
		// clip the whole time.
		yield return new WaitForSeconds(3);
		F1_Area_Attack MunculkanCatchZone=F1_Area_Attack_GO.GetComponent<F1_Area_Attack>();
		MunculkanCatchZone.EnemyDead_ChangeTarget();
		
		yield return new WaitForSeconds(0.5f);
		// Deactivating stops this object's coroutines and Update, the killing hit's HP display
		// among them, so that display is hidden here. Restore_Enemy must be called from elsewhere
		// to bring it back.
		Text_Minus.gameObject.SetActive (false);
		Hp_Enemy_Slider.gameObject.SetActive(false);
		Text_Enemy.gameObject.SetActive(false);
		Damage_Text.gameObject.SetActive(false);
		gameObject.SetActive (false);
		
	}
	
}
