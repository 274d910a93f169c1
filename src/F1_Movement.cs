using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Companion controller driving two character rigs; F1_Character must equal "Shizukana" or
/// "Chujitsuna" exactly, any other value plays no animation and leaves the attack zone untouched.
/// </summary>
public class F1_Movement : MonoBehaviour 
{
	//Ini Status Dead nya Friendly
	public bool Dead;

	//Bila Character Status Dead
	public void Character_Dead()
	{
		Dead = true;
	}

	//Bila Chracter Status Sedang Tidak Dead
	public void Character_Not_Dead()
	{
		Dead = false;
	}

	//Pakai Character Apa ?
	public string F1_Character;
	
	//Pada Saat Keluar Tech
	public bool Mengeluarkan_Tech;

	//Attack Zone Friendly Unit Tipe P
	public GameObject F1_AttackZone;

	/*Jurus Jurus Shizukana*/

	//Shizukana
	public GameObject Shizukana_3D;

	//Animasi Shizukana
	public AnimationClip Shizukana_Normal_Idle;
	public AnimationClip Shizukana_Run;
	public AnimationClip Shizukana_Run_Ikuti;
	public AnimationClip Shizukana_Evade_Normal;
	public AnimationClip Shizukana_Tech1;
	public AnimationClip Shizukana_Atk1;
	public AnimationClip Shizukana_Atk2;
	public AnimationClip Shizukana_Atk3;
	public AnimationClip Shizukana_Atk4;
	public AnimationClip Shizukana_Damage1;
	public AnimationClip Shizukana_Damage2;
	public AnimationClip Shizukana_Damage3;
	public AnimationClip Shizukana_Damage4;
	public AnimationClip Shizukana_Jump;
	public AnimationClip Shizukana_Terjun_Jatuh;
	public AnimationClip Shizukana_Tech2;
	public AnimationClip Shizukana_EvadeBreak;

	/*JURUS JURUS CHUJITSUNA*/

	//Chujitsuna
	public GameObject Chujitsuna_3D;

	//Animasi Chujitsuna
	public AnimationClip Chujitsuna_Normal_Idle;
	public AnimationClip Chujitsuna_Run;
	public AnimationClip Chujitsuna_Tech1;
	public AnimationClip Chujitsuna_Atk1;
	public AnimationClip Chujitsuna_Atk2;
	public AnimationClip Chujitsuna_Atk3;
	public AnimationClip Chujitsuna_Atk4;
	public AnimationClip Chujitsuna_Damage1;
	public AnimationClip Chujitsuna_Damage2;
	public AnimationClip Chujitsuna_Damage3;
	public AnimationClip Chujitsuna_Damage4;
	public AnimationClip Chujitsuna_Jump;
	public AnimationClip Chujitsuna_Terjun_Jatuh;
	public AnimationClip Chujitsuna_Walk;
	public AnimationClip Chujitsuna_Ikuti;
	public AnimationClip Chujitsuna_Tech2_Assist;
	public AnimationClip Chujitsuna_Tech3_Assist;
	public AnimationClip Chujitsuna_Tech4;
	public AnimationClip Chujitsuna_Tech5;
	public AnimationClip Chujitsuna_Tech6;
	
	//Input Character
	public void void_Input_F1_Character_GO(string F1_Character_Value)
	{
		F1_Character = F1_Character_Value;
	}

	//Input Mengeluarkan Tech
	public void void_Mengeluarkan_Tech()
	{
		Mengeluarkan_Tech = true;
	}
	
	//Input Tidak Mengeluarkan Tech
	public void void_Tidak_Mengeluarkan_Tech()
	{
		Mengeluarkan_Tech = false;
	}

	/*SEMUA MOVEMENT KE ENEMY*/

	//Ini Untuk Menuju ke Enemy
	public Transform _enemy;

	//Ini untuk Tahu Player Dimana
	public Transform _player;

	//Ini untuk Bergerak
	public CharacterController _friend1controller;  
	
	//Untuk Arah Directionnya Friend 1 Ke Arah Enemy
	private Vector3 direction; 
	
	//Untuk Velocity
	private Vector3 velocity; 

	//Untuk Bergerak
	public bool Run;

	//Untuk Idle
	public bool Idle;
	
	//Wakttu Menuju Musuh
	public float movement = 0.7f;

	/// <summary>
	/// Clears Sudah_Di_Input for two seconds and sets it again; it must be started with
	/// StartCoroutine to have any effect.
	/// </summary>
	private System.Collections.IEnumerator Wait_Sudah_Input()
	{
		Sudah_Di_Input = false;
		yield return new WaitForSeconds(2);
		Sudah_Di_Input = true;
	}

	//Untuk Mengecek Sudho Input
	public bool Sudah_Di_Input;

	//Friend Bergerak
	public void F1_Run()
	{
		Run = true;
	}

	//Friend Berhenti Bergerak
	public void F1_Stop_Run()
	{
		Run = false;

		// Both rigs are stopped regardless of F1_Character, so both GameObjects and clips must
		// always be assigned.
		Shizukana_3D.GetComponent<Animation>().Stop(Shizukana_Run.name);
		Chujitsuna_3D.GetComponent<Animation>().Stop(Chujitsuna_Run.name);
	}

	//F1 Akan Berlari Mengikuti Player
	public bool IkutPlayer = true;

	//Ikut Player
	public void F1_IkutPlayer()
	{
		IkutPlayer = true;
	}

	//Tidak Ikut Player
	public void F1_Stop_IkutPlayer()
	{
		// Run_Ikuti clips are also stopped every frame in Update while IkutPlayer is false.
		IkutPlayer = false;

		Shizukana_3D.GetComponent<Animation>().Stop(Shizukana_Run_Ikuti.name);
		Chujitsuna_3D.GetComponent<Animation>().Stop(Chujitsuna_Ikuti.name);
	}

	//F1 Idle
	public void F1_Idle()
	{
		Idle = true;
	}

	//F1 Tidak IDle
	public void F1_Stop_Idle()
	{
		Idle = false;
	}
	
	//Friend 1 Serang
	public void void_Friend1_Attack1()
	{
		// Attacks are ignored while dead or using a tech; nothing resets Run or IkutPlayer here,
		// so a later Update Play call can replace the attack clip.
		if(!Mengeluarkan_Tech && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Atk1.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Atk1.name);
			}
		}
	}
	
	//Friend 1 Serang 2
	public void void_Friend1_Attack2()
	{
		if(!Mengeluarkan_Tech && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Atk2.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Atk2.name);
			}
		}
	}
	
	//Friend 1 Serang 3
	public void void_Friend1_Attack3()
	{
		if(!Mengeluarkan_Tech && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Atk3.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Atk3.name);
			}
		}
	}
	
	//Friend 1 Serang 4
	public void void_Friend1_Attack4()
	{
		if(!Mengeluarkan_Tech && !Dead)
		{
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Atk4.name);
			}
			
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Atk4.name);
			}
		}
	}

	//Untuk Statusnya Blom Input Atk
	public bool SudahInputAtk;

	//Untuk Statusnya Blom Input Pow Atk
	public bool SudahInputPow;
	
	//Untuk Statusnya Semuanya Sudah Di Input
	public bool SudahInputSemuanya;
	
	//Niki Atuh
	public int Story;
	
	//Untuk Tahu Dimana Musuh
	public void Target_Enemy_Transform(GameObject Enemy_Target_Value)
	{
		// Throws if given null; the enemy Transform is kept until the next call.
		_enemy = Enemy_Target_Value.transform;
	}
	
	//Start Function
	void Start () 
	{
		// Flags start idle and not running, but IkutPlayer stays true, so the companion follows
		// the player from the first frame.
		Idle = true;

		SudahInputAtk = false;
		SudahInputPow = false;
		SudahInputSemuanya = false;

		Story = 0;

		Run = false;

		//Ini Untuk Mencari Player;
		GameObject _target = GameObject.FindGameObjectWithTag("Player");  
		
		//Ini Transform Player Di Player
		_player = _target.transform;
	}

	// Update is called once per frame
	void Update () 
	{
		//Stop Lari Friend 1 Ikuti Player
		if(!IkutPlayer)
		{
			Shizukana_3D.GetComponent<Animation>().Stop(Shizukana_Run_Ikuti.name);
		}
		
		if(!IkutPlayer)
		{
			Chujitsuna_3D.GetComponent<Animation>().Stop(Chujitsuna_Ikuti.name);
		}

		if(IkutPlayer)
		{
			// While following the player, enemy chasing is forced off every frame, so F1_Run only
			// takes effect after F1_Stop_IkutPlayer.
			Run = false;
		}

		/*F1 Animasi System Idle*/
		if(!Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Run.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Run_Ikuti.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk1.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk2.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk3.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk4.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Tech1.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage1.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage2.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage3.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Damage4.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Jump.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Terjun_Jatuh.name)
		   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Tech2.name)
		   && F1_Character == "Shizukana" && !Mengeluarkan_Tech && !Dead)
		{
			Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Normal_Idle.name);
		}
		
		// Checks Walk and the assist techs too; Shizukana's list has no Evade or EvadeBreak, so
		// those clips get replaced by idle.
		if(!Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Run.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Ikuti.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech1.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk1.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk2.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk3.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk4.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage1.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage2.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage3.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Damage4.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Jump.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Terjun_Jatuh.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Walk.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech2_Assist.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech3_Assist.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech4.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech5.name)
		   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Tech6.name)
		   && F1_Character == "Chujitsuna" && !Mengeluarkan_Tech && !Dead)
		{
			Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Normal_Idle.name);
		}


		/*F1 Run Untuk Ikuti Player*/
		if(IkutPlayer == true && !Mengeluarkan_Tech && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Run_Ikuti.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Ikuti.name);
			}
			
			//Ini Array Direction Object F1 ke Player
			direction = _player.position - transform.position;  
			
			//Array Nilai Direction Nya Di Normalize
			direction.Normalize();  
			
			//Velocity Bearti Direction * Movement
			velocity = direction * movement;  
			
			//F1 CharController Move Velocity dalam Waktu deltatime
			_friend1controller.Move(velocity * Time.deltaTime); 
			
			//Ini fakta Rotationnya Object  X di looking at ke arah Player transform
			Quaternion target_F1_Player = Quaternion.LookRotation(transform.position - _player.position);  
			
			//Dan target F1 Z nya di array nilai 0
			target_F1_Player.z = 0;  
			
			//Dan target F1 X nya di array nilai 0
			target_F1_Player.x = 0;  
			
			//Dan Transformasikan Rotationnya ke target di dalam waktu deltatime
			transform.rotation = Quaternion.Slerp(transform.rotation, target_F1_Player, Time.deltaTime * 8);  
		}

		// Play above is skipped during a tech, so this stops the follow run clip that may still be
		// playing from earlier frames.
		if(IkutPlayer == true && Mengeluarkan_Tech == true && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Stop(Shizukana_Run_Ikuti.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Stop(Chujitsuna_Ikuti.name);
			}
		}

		/*F1 Run Untuk Jalan Pada Saat Di Input*/
		if(Run == true && !Mengeluarkan_Tech && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Play(Shizukana_Run.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Play(Chujitsuna_Run.name);
			}

			//Ini Array Direction Object F1 ke Musuh
			direction = _enemy.position - transform.position;  
			
			//Array Nilai Direction Nya Di Normalize
			direction.Normalize();  
			
			//Velocity Bearti Direction * Movement
			velocity = direction * movement;  
			
			//F1 CharController Move Velocity dalam Waktu deltatime
			_friend1controller.Move(velocity * Time.deltaTime); 
			
			//Ini fakta Rotationnya Object  X di looking at ke arah Musuh transform
			Quaternion target_F1_Enemy = Quaternion.LookRotation(transform.position - _enemy.position);  
			
			//Dan target F1 Z nya di array nilai 0
			target_F1_Enemy.z = 0;  
			
			//Dan target F1 X nya di array nilai 0
			target_F1_Enemy.x = 0;  
			
			//Dan Transformasikan Rotationnya ke target di dalam waktu deltatime
			transform.rotation = Quaternion.Slerp(transform.rotation, target_F1_Enemy, Time.deltaTime * 8);  
		}

		// Same as the follow case: a tech freezes movement, and the enemy run clip is stopped so
		// it does not keep looping in place.
		if(Run == true && Mengeluarkan_Tech == true && !Dead)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_3D.GetComponent<Animation>().Stop(Shizukana_Run.name);
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_3D.GetComponent<Animation>().Stop(Chujitsuna_Run.name);
			}
		}


		// The hit zone tracks the attack clips each frame: it is active only while one of Atk1 to
		// Atk4 plays for the current character.
		if(F1_Character == "Shizukana")
		{
			/*Ini Untuk Attack Zone Nya Friendly 1*/
			if(!Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk1.name)
			   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk2.name)
			   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk3.name)
			   && !Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk4.name))
			{
				F1_AttackZone.gameObject.SetActive(false);
			}
			
			if(Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk1.name)
			   || Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk2.name)
			   || Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk3.name)
			   || Shizukana_3D.GetComponent<Animation>().IsPlaying(Shizukana_Atk4.name))
			{
				F1_AttackZone.gameObject.SetActive(true);
			}
		}
		
		if(F1_Character == "Chujitsuna")
		{
			/*Ini Untuk Attack Zone Nya Friendly 1*/
			if(!Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk1.name)
			   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk2.name)
			   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk3.name)
			   && !Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk4.name))
			{
				F1_AttackZone.gameObject.SetActive(false);
			}
			
			if(Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk1.name)
			   || Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk2.name)
			   || Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk3.name)
			   || Chujitsuna_3D.GetComponent<Animation>().IsPlaying(Chujitsuna_Atk4.name))
			{
				F1_AttackZone.gameObject.SetActive(true);
			}
		}
	}
}
