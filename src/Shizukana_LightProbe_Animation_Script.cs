/*
 * Drives one skill for two party slots: it fills a description panel for the skill, plays its
 * timed effect sequence, and rolls the damage its hit objects deal. A cast enters through
 * void_input_WhichCharacter, which stores "M" or "F1" and starts a coroutine. That coroutine rolls
 * damage first, then locks the chosen character, deducts MP, steps effect objects on and off over
 * about three seconds, and unlocks the character. Damage_To_Enemy reads the stats set by the
 * void_Input_* setters and writes its result to the hit object of whichever character
 * Which_Character names. Update keeps asking the team formation for stats while every stat is
 * still zero.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Shizukana_LightProbe_Animation_Script : MonoBehaviour {
	public GameObject TeamStatus_GO;
	public GameObject TeamFormation_GO;
	public GameObject Main_Camera;
	public GameObject F1_GO;
	public GameObject M_Shizukana_3d;
	public GameObject F1_Shizukana_3d;
	/// <summary>
	/// Only this clip's name is passed to Animation.Play, so a clip with the same name must exist
	/// on both models' Animation components.
	/// </summary>
	public AnimationClip Shizukana_Tech1;

	//menu lihat technique --------------------------------------
	public GameObject Loading_MainMenu;
	public Image BG_Keterangan_Technique;
	public Image Technique_Image;
	public Sprite ThisSprite;
	public Text Text_Name;
	public Text Text_Power;
	public Text Text_Magic;
	public Text Text_Type;
	public Text Text_Spirit;
	public Text Text_Effect;

	//M --------------------------------------------------------
	public bool Fade_BluePoint;
	/// <summary>
	/// All four alpha values are reset to 0 at the start of each cast, in both branches.
	/// </summary>
	public float alpha;
	public float alpha_2;
	public float alpha_3;
	public float alpha_4;
	/// <summary>
	/// Holds the Shizukana_LightProbe_Script that receives M's damage roll; it is a separate
	/// reference from M_Damage_LightProbe, which is the object shown and hidden during the
	/// sequence.
	/// </summary>
	public GameObject M_Damage_LightProbe_GO;
	
	public GameObject LightProbe_M_BluePoint_1_GO;
	public GameObject LightProbe_M_BluePoint_2_GO;
	public GameObject LightProbe_M_BluePoint_3_GO;
	public GameObject LightProbe_M_BluePoint_4_GO;
	public GameObject M_LightProbe_Particle;
	public GameObject M_LightProbe_Circle;
	public GameObject M_LightProbe_Lock_Target;
	public GameObject M_LightProbe_Tech_V;
	public GameObject M_LightProbe_Tech_Back_V;
	public GameObject M_Damage_LightProbe;

	//F1--------------------------------------------------------
	public GameObject F1_Damage_LightProbe_GO;
	
	public GameObject LightProbe_F1_BluePoint_1_GO;
	public GameObject LightProbe_F1_BluePoint_2_GO;
	public GameObject LightProbe_F1_BluePoint_3_GO;
	public GameObject LightProbe_F1_BluePoint_4_GO;
	public GameObject F1_LightProbe_Particle;
	public GameObject F1_LightProbe_Circle;
	public GameObject F1_LightProbe_Lock_Target;
	public GameObject F1_LightProbe_Tech_V;
	public GameObject F1_LightProbe_Tech_Back_V;
	public GameObject F1_Damage_LightProbe;

	//Damage	
	public int RandomDamage;
	/// <summary>
	/// Rolled in 1..99 and compared with Critical, so Critical works as a percentage-like chance
	/// out of 99.
	/// </summary>
	public int RandomCritical;
	public int RandomElement;
	public int Damage;
	//berubah setiap skill 
	public int Atk;
	//berubah tiap ganti equipment
	public int Pow;
	//Inherit stat dari character yang dipakai
	public int Critical;
	//Inherit stat dari character yang dipakai
	public int Luck;
	public int Element;

	/// <summary>
	/// Selects the branch in the coroutine and the hit object in Damage_To_Enemy; any value other
	/// than "M" or "F1" plays nothing and sends the roll nowhere.
	/// </summary>
	public string Which_Character = string.Empty;
	float fadeSpeed = 5f;
	//skill Property
	public int Tech_Magic = 70;
	// kalo magic cukup baru bisa ngeluarin skill
	public int Magic_Pow = 200;
	//inherit power dari skillnya

	// Click techique for read skill -------------------
	public void Click_Keterangan_Technique()
	{
		// The panel is switched on here, but nothing in this class switches it off again.
		BG_Keterangan_Technique.gameObject.SetActive(true);
		StartCoroutine(Read_This_Technique());
	}
	IEnumerator Read_This_Technique()
	{
		// The loading overlay stays up for 0.5 s while the fields below are filled, then hides.
		Loading_MainMenu.gameObject.SetActive(true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = "LightProbe";
		// Power and MP cost are hard-coded text that matches the defaults of Magic_Pow (200) and
		// Tech_Magic (70). Changing those fields does not update the panel.
		Text_Power.text = "200";
		Text_Magic.text = "70";
		Text_Type.text = "Earth";
		Text_Spirit.text = "20";
		Text_Effect.text = "Give damage with block ice. Have 10 % chance make enemy freeze.";
		yield return new WaitForSeconds(0.5f);
		Loading_MainMenu.gameObject.SetActive(false);		
	}

	/// <summary>
	/// Entry point for a cast. Which_Character is read again after the coroutine's first 0.5 s
	/// wait, so a second call inside that window changes the branch the earlier coroutine takes.
	/// </summary>
	public void void_input_WhichCharacter(string Which_Character_Value)
	{
		Which_Character = Which_Character_Value;
		StartCoroutine(numerator_Technique_Play());
	}
	
	IEnumerator numerator_Technique_Play()
	{
		// The roll happens before any visuals, so the hit object already holds a Damage value by
		// the time it is activated.
		Damage_To_Enemy(); //memanggil damage yang mau dijadiin pokok
		// With this wait, the full M or F1 sequence lasts 0.5 + 0.3 + 0.3 + 0.2 + 0.2 + 0.3 + 1.2
		// = 3.0 seconds.
		yield return new WaitForSeconds(0.5f);

		//------------------------------M ---------------------
		if(Which_Character == "M")
		{ 
			alpha = 0;
			alpha_2 = 0;
			alpha_3 = 0;
			alpha_4 = 0;
			// player ga bisa gerak
			Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
			// Locks movement and idle for M through the camera's Player_3d_Script. It is released
			// by void_Tidak_Mengeluarkan_Tech at the end of the branch.
			Tidak_BisaIdledanJalan. void_Mengeluarkan_Tech ();
			//player ga bisa dapet damage
			Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			// Paired with Character_Tidak_Mengeluarkan_Tech at the end. Both calls must stay
			// balanced, or the team status is left in the casting state.
			NoDamageAnimation. Character_Mengeluarkan_Tech();
			// entar mana berkurang
			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			// Deducts Tech_Magic from M's current MP at the start of the cast, even though the
			// damage itself is applied later by the hit object.
			Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic); 
			// Play Animation
			M_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech1.name);
			// playar ada lingkaran dibelakang
			M_LightProbe_Lock_Target.gameObject.SetActive(true);
			// The flag stays true from the first charge point until the damage object appears.
			Fade_BluePoint = true;
			LightProbe_M_BluePoint_1_GO.gameObject.SetActive(true);
			// The charge points cascade: point 1 at 0 s, point 2 and the particle at 0.3 s, point
			// 3 at 0.6 s (point 1 off), and point 4 at 0.8 s (point 2 off).
			yield return new WaitForSeconds(0.3f);
			
			LightProbe_M_BluePoint_2_GO.gameObject.SetActive(true);
			M_LightProbe_Particle.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.3f);
			
			LightProbe_M_BluePoint_3_GO.gameObject.SetActive(true);
			LightProbe_M_BluePoint_1_GO.gameObject.SetActive(false);
			yield return new WaitForSeconds(0.2f);
			
			LightProbe_M_BluePoint_4_GO.gameObject.SetActive(true);
			LightProbe_M_BluePoint_2_GO.gameObject.SetActive(false);
			M_LightProbe_Tech_Back_V.gameObject.SetActive(true);
			// The back marker is briefly activated so its position can be copied, then hidden. The
			// projectile always starts from the marker's current placement.
			M_LightProbe_Tech_V.transform.position = M_LightProbe_Tech_Back_V.transform.position;
			M_LightProbe_Tech_Back_V.gameObject.SetActive(false);
			M_LightProbe_Tech_V.gameObject.SetActive(true);
			SFX_Click_Button PlaySound = Main_Camera.GetComponent<SFX_Click_Button> ();
			// The sound starts at 0.8 s, together with the projectile's launch.
			PlaySound.Play_EnergyShot_C();
			yield return new WaitForSeconds(0.2f);
			
			LightProbe_M_BluePoint_3_GO.gameObject.SetActive(false);
			M_LightProbe_Tech_V.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.3f);
			
			LightProbe_M_BluePoint_4_GO.gameObject.SetActive(false);
			// The damage object is visible for the 1.2 s wait that follows, and the projectile is
			// hidden at the same moment.
			M_Damage_LightProbe.gameObject.SetActive(true);
			M_LightProbe_Tech_V.gameObject.SetActive(false);
			Fade_BluePoint = false;
			yield return new WaitForSeconds(1.2f);

			// Cleanup turns off every effect object, including ones already switched off, so all
			// of them end hidden whatever state they were in. Tech_Back_V is not listed because it
			// was hidden at the launch step.
			LightProbe_M_BluePoint_1_GO.gameObject.SetActive(false);
			LightProbe_M_BluePoint_2_GO.gameObject.SetActive(false);
			LightProbe_M_BluePoint_3_GO.gameObject.SetActive(false);
			LightProbe_M_BluePoint_4_GO.gameObject.SetActive(false);
			M_LightProbe_Particle.gameObject.SetActive(false);
			M_LightProbe_Circle.gameObject.SetActive(false);
			M_LightProbe_Lock_Target.gameObject.SetActive(false);
			M_LightProbe_Tech_V.gameObject.SetActive(false);
			M_Damage_LightProbe.gameObject.SetActive(false);

			//Player bisa jalan idle lagi
			Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
			// These unlock calls run only if the coroutine reaches its end. A coroutine stops when
			// its GameObject is deactivated, and in that case the character stays locked.
			Sudah_BisaIdledanJalan. void_Tidak_Mengeluarkan_Tech ();
			//player bisa dapet damage
			Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			CanDamageAnimation. Character_Tidak_Mengeluarkan_Tech();
					}



		//------------------------------F1---------------------
		if(Which_Character == "F1")
		{ 
			// Mirrors the M branch step for step with F1's objects and timings. The one difference
			// is that the lock goes through F1_Movement on F1_GO instead of Player_3d_Script on
			// the camera.
			alpha = 0;
			alpha_2 = 0;
			alpha_3 = 0;
			alpha_4 = 0;
			// player ga bisa gerak
			F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
			Tidak_BisaIdledanJalan. void_Mengeluarkan_Tech ();
			//player ga bisa dapet damage
			Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			NoDamageAnimation. Character_Mengeluarkan_Tech();
			// entar mana berkurang
			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			// Deducts the same Tech_Magic cost, but from F1's MP pool.
			Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic); 
			// Play Animation
			F1_Shizukana_3d.GetComponent<Animation>().Play(	Shizukana_Tech1.name);
			// playar ada lingkaran dibelakang
			F1_LightProbe_Lock_Target.gameObject.SetActive(true);
			Fade_BluePoint = true;
			LightProbe_F1_BluePoint_1_GO.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.3f);
			
			LightProbe_F1_BluePoint_2_GO.gameObject.SetActive(true);
			F1_LightProbe_Particle.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.3f);
			
			LightProbe_F1_BluePoint_3_GO.gameObject.SetActive(true);
			LightProbe_F1_BluePoint_1_GO.gameObject.SetActive(false);
			yield return new WaitForSeconds(0.2f);
			
			LightProbe_F1_BluePoint_4_GO.gameObject.SetActive(true);
			LightProbe_F1_BluePoint_2_GO.gameObject.SetActive(false);
			F1_LightProbe_Tech_Back_V.gameObject.SetActive(true);
			F1_LightProbe_Tech_V.transform.position = F1_LightProbe_Tech_Back_V.transform.position;
			F1_LightProbe_Tech_Back_V.gameObject.SetActive(false);
			F1_LightProbe_Tech_V.gameObject.SetActive(true);
			SFX_Click_Button PlaySound = Main_Camera.GetComponent<SFX_Click_Button> ();
			PlaySound.Play_EnergyShot_C();
			yield return new WaitForSeconds(0.2f);
			
			LightProbe_F1_BluePoint_3_GO.gameObject.SetActive(false);
			F1_LightProbe_Tech_V.gameObject.SetActive(true);
			yield return new WaitForSeconds(0.3f);
			
			LightProbe_F1_BluePoint_4_GO.gameObject.SetActive(false);
			F1_Damage_LightProbe.gameObject.SetActive(true);
			F1_LightProbe_Tech_V.gameObject.SetActive(false);
			Fade_BluePoint = false;
			yield return new WaitForSeconds(1.2f);
			
			LightProbe_F1_BluePoint_1_GO.gameObject.SetActive(false);
			LightProbe_F1_BluePoint_2_GO.gameObject.SetActive(false);
			LightProbe_F1_BluePoint_3_GO.gameObject.SetActive(false);
			LightProbe_F1_BluePoint_4_GO.gameObject.SetActive(false);
			F1_LightProbe_Particle.gameObject.SetActive(false);
			F1_LightProbe_Circle.gameObject.SetActive(false);
			F1_LightProbe_Lock_Target.gameObject.SetActive(false);
			F1_LightProbe_Tech_V.gameObject.SetActive(false);
			F1_Damage_LightProbe.gameObject.SetActive(false);

			//Player bisa jalan idle lagi
			F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
			Sudah_BisaIdledanJalan. void_Tidak_Mengeluarkan_Tech ();
			//player bisa dapet damage
			Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			CanDamageAnimation. Character_Tidak_Mengeluarkan_Tech();
		}
	}
	
	// diterima dari script permainan [Jadi 5 secara multi true] -------
	public void void_Input_Atk_Main(int Input_Atk_Value)
	{
		// Each of these setters only stores its value. Damage_To_Enemy reads the stored values on
		// its next roll.
		Atk = Input_Atk_Value;
	}
	public void void_Input_Pow_Main(int Input_Pow_Value)
	{
		Pow = Input_Pow_Value;
	}
	public void void_Input_Critical_Main(int Input_Critical_Value)
	{
		Critical = Input_Critical_Value;
	}
	public void void_Input_Luck_Main(int Input_Luck_Value)
	{
		Luck = Input_Luck_Value;
	}
	public void void_Input_Element_Main(int Input_Element_Value)
	{
		Element = Input_Element_Value;
	}
	public void void_Input_Magic_Pow_Main(int Input_Magic_Pow_Value)
	{
		// The passed value replaces the default of 200.
		Magic_Pow = Input_Magic_Pow_Value;
	}

	/// <summary>
	/// Picks one of the coefficient sets by RandomDamage. The formula is Atk + Atk*a/100 +
	/// Pow*b/100 + Magic_Pow*c/100 + Element*r/100, with r drawn in 10..49. It may add a Luck-based
	/// critical bonus, then pushes Damage to the selected character's hit object. The hit object's
	/// trigger handler also calls this method, so each enemy contact gets a fresh roll.
	/// </summary>
	public void Damage_To_Enemy()
	{
		// Unity's int Random.Range excludes the maximum, so this yields 1..50.
		RandomDamage = Random.Range (1, 51);
		RandomCritical = Random.Range (1, 100);

		//damage
		if(RandomDamage == 1)
		{
			 // Example for roll 1 with Atk 100, Pow 50, Magic_Pow 200 and Element 0: 100 + 100 +
			 // 16 + 400 + 0 = 616. Each term uses integer division, so Pow 10 adds 320/100 = 3.
			 Damage = (Atk + ((Atk*100)/100) + ((Pow*32)/100)+ ((Magic_Pow*200)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 2)
		{
			Damage = (Atk + ((Atk*185)/100) + ((Pow*30)/100)+ ((Magic_Pow*180)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 3)
		{
			Damage = (Atk + ((Atk*112)/100) + ((Pow*50)/100)+ ((Magic_Pow*165)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 4)
		{
			Damage = (Atk + ((Atk*130)/100) + ((Pow*25)/100)+ ((Magic_Pow*140)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 5)
		{
			Damage = (Atk + ((Atk*110)/100) + ((Pow*48)/100)+ ((Magic_Pow*230)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 6)
		{
			Damage = (Atk + ((Atk*230)/100) + ((Pow*38)/100)+ ((Magic_Pow*165)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 7)
		{
			Damage = (Atk + ((Atk*125)/100) + ((Pow*50)/100)+ ((Magic_Pow*188)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 8)
		{
			Damage = (Atk + ((Atk*115)/100) + ((Pow*46)/100)+ ((Magic_Pow*125)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 9)
		{
			Damage = (Atk + ((Atk*220)/100) + ((Pow*30)/100)+ ((Magic_Pow*200)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 10)
		{
			Damage = (Atk + ((Atk*108)/100) + ((Pow*45)/100)+ ((Magic_Pow*190)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 11)
		{
			Damage = (Atk + ((Atk*300)/100) + ((Pow*30)/100)+ ((Magic_Pow*222)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 12)
		{
			Damage = (Atk + ((Atk*250)/100) + ((Pow*65)/100)+ ((Magic_Pow*186)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 13)
		{
			// Pow is multiplied by 0 in this set, so Pow contributes nothing on a roll of 13.
			Damage = (Atk + ((Atk*90)/100) + ((Pow*0)/100)+ ((Magic_Pow*210)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 14)
		{
			Damage = (Atk + ((Atk*222)/100) + ((Pow*85)/100)+ ((Magic_Pow*230)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 15)
		{
			Damage = (Atk + ((Atk*124)/100) + ((Pow*120)/100)+ ((Magic_Pow*160)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 16)
		{
			Damage = (Atk + ((Atk*169)/100) + ((Pow*115)/100)+ ((Magic_Pow*250)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 17)
		{
			Damage = (Atk + ((Atk*240)/100) + ((Pow*148)/100)+ ((Magic_Pow*145)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 18)
		{
			Damage = (Atk + ((Atk*321)/100) + ((Pow*132)/100)+ ((Magic_Pow*180)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 19)
		{
			Damage = (Atk + ((Atk*270)/100) + ((Pow*20)/100)+ ((Magic_Pow*230)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 20)
		{
			Damage = (Atk + ((Atk*115)/100) + ((Pow*40)/100)+ ((Magic_Pow*280)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 21)
		{
			Damage = (Atk + ((Atk*123)/100) + ((Pow*50)/100)+ ((Magic_Pow*323)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 22)
		{
			Damage = (Atk + ((Atk*224)/100) + ((Pow*100)/100)+ ((Magic_Pow*220)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 23)
		{
			Damage = (Atk + ((Atk*325)/100) + ((Pow*55)/100)+ ((Magic_Pow*245)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 24)
		{
			Damage = (Atk + ((Atk*185)/100) + ((Pow*65)/100)+ ((Magic_Pow*290)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 25)
		{
			Damage = (Atk + ((Atk*298)/100) + ((Pow*40)/100)+ ((Magic_Pow*300)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 26)
		{
			Damage = (Atk + ((Atk*103)/100) + ((Pow*25)/100)+ ((Magic_Pow*132)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 27)
		{
			Damage = (Atk + ((Atk*80)/100) + ((Pow*20)/100)+ ((Magic_Pow*268)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 28)
		{
			Damage = (Atk + ((Atk*167)/100) + ((Pow*30)/100)+ ((Magic_Pow*210)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 29)
		{
			Damage = (Atk + ((Atk*240)/100) + ((Pow*56)/100)+ ((Magic_Pow*185)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 30)
		{
			Damage = (Atk + ((Atk*215)/100) + ((Pow*25)/100)+ ((Magic_Pow*230)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 31)
		{
			Damage = (Atk + ((Atk*100)/100) + ((Pow*200)/100)+ ((Magic_Pow*345)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 32)
		{
			Damage = (Atk + ((Atk*190)/100) + ((Pow*45)/100)+ ((Magic_Pow*300)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 33)
		{
			Damage = (Atk + ((Atk*230)/100) + ((Pow*50)/100)+ ((Magic_Pow*285)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 34)
		{
			Damage = (Atk + ((Atk*220)/100) + ((Pow*80)/100)+ ((Magic_Pow*340)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 35)
		{
			Damage = (Atk + ((Atk*206)/100) + ((Pow*25)/100)+ ((Magic_Pow*165)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 36)
		{
			Damage = (Atk + ((Atk*330)/100) + ((Pow*50)/100)+ ((Magic_Pow*265)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 37)
		{
			Damage = (Atk + ((Atk*225)/100) + ((Pow*80)/100)+ ((Magic_Pow*290)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 35)
		{
			Damage = (Atk + ((Atk*150)/100) + ((Pow*100)/100)+ ((Magic_Pow*250)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 36)
		{
			Damage = (Atk + ((Atk*135)/100) + ((Pow*20)/100)+ ((Magic_Pow*100)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 37)
		{
			Damage = (Atk + ((Atk*238)/100) + ((Pow*40)/100)+ ((Magic_Pow*175)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 38)
		{
			Damage = (Atk + ((Atk*262)/100) + ((Pow*45)/100)+ ((Magic_Pow*397)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 39)
		{
			Damage = (Atk + ((Atk*343)/100) + ((Pow*40)/100)+ ((Magic_Pow*448)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 40)
		{
			Damage = (Atk + ((Atk*280)/100) + ((Pow*45)/100)+ ((Magic_Pow*135)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 41)
		{
			Damage = (Atk + ((Atk*252)/100) + ((Pow*40)/100)+ ((Magic_Pow*265)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 42)
		{
			Damage = (Atk + ((Atk*153)/100) + ((Pow*40)/100)+ ((Magic_Pow*438)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 43)
		{
			Damage = (Atk + ((Atk*266)/100) + ((Pow*70)/100)+ ((Magic_Pow*350)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 44)
		{
			Damage = (Atk + ((Atk*311)/100) + ((Pow*122)/100)+ ((Magic_Pow*279)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 45)
		{
			Damage = (Atk + ((Atk*200)/100) + ((Pow*66)/100)+ ((Magic_Pow*400)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 46)
		{
			Damage = (Atk + ((Atk*140)/100) + ((Pow*45)/100)+ ((Magic_Pow*255)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 47)
		{
			Damage = (Atk + ((Atk*160)/100) + ((Pow*35)/100)+ ((Magic_Pow*421)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 48)
		{
			Damage = (Atk + ((Atk*258)/100) + ((Pow*45)/100)+ ((Magic_Pow*331)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 49)
		{
			Damage = (Atk + ((Atk*290)/100) + ((Pow*28)/100)+ ((Magic_Pow*316)/100)+((Element*(Random.Range (10, 50)))/100));
		}
		if(RandomDamage == 50)
		{
			Damage = (Atk + ((Atk*210)/100) + ((Pow*40)/100)+ ((Magic_Pow*258)/100)+((Element*(Random.Range (10, 50)))/100)); 
		}
		if(RandomDamage == 51)
		{
			Damage = (Atk + ((Atk*316)/100) + ((Pow*65)/100)+ ((Magic_Pow*300)/100)+((Element*(Random.Range (10, 50)))/100));
		}

		//cek critical
		if(RandomCritical <= Critical)
		{
			// A crit happens when RandomCritical is at most Critical. For example, Critical 20
			// means rolls 1..20 crit, which is 20 of the 99 possible values.
			Debug.Log ("Critical_Damage");
			// Adds Luck times a factor in 25..99, divided by 100. For example, Luck 40 with a
			// factor of 50 adds 2000/100 = 20. With Luck 0 a crit adds nothing.
			Damage = Damage + ((Luck * (Random.Range(25,100)))/100);
			Debug.Log(Damage.ToString());
		}

		// The hit object receives Damage from this roll, including any critical bonus.
		if(Which_Character == "M")
		{
			// Writes the roll into M's hit object, which then deals its stored Damage on enemy
			// contact.
			Shizukana_LightProbe_Script Input = M_Damage_LightProbe_GO.GetComponent<Shizukana_LightProbe_Script>();
			Input.Input_Damage (Damage);
		}
		if(Which_Character == "F1")
		{
			// Same hand-off for F1. If Which_Character is empty or has any other value, neither
			// hit object is updated.
			Shizukana_LightProbe_Script Input = F1_Damage_LightProbe_GO.GetComponent<Shizukana_LightProbe_Script>();
			Input.Input_Damage (Damage);
		}
	}

	// Use this for initialization
	void Start () 
	{
		// Hides every M and F1 effect object at startup, so the sequence always begins from an
		// all-hidden state. Each reference here must be assigned in the Inspector, or Start throws
		// before reaching the rest.
		LightProbe_M_BluePoint_1_GO.gameObject.SetActive(false);
		LightProbe_M_BluePoint_2_GO.gameObject.SetActive(false);
		LightProbe_M_BluePoint_3_GO.gameObject.SetActive(false);
		LightProbe_M_BluePoint_4_GO.gameObject.SetActive(false);
		M_LightProbe_Particle.gameObject.SetActive(false);
		M_LightProbe_Circle.gameObject.SetActive(false);
		M_LightProbe_Lock_Target.gameObject.SetActive(false);
		M_LightProbe_Tech_V.gameObject.SetActive(false);
		M_Damage_LightProbe.gameObject.SetActive(false);

		LightProbe_F1_BluePoint_1_GO.gameObject.SetActive(false);
		LightProbe_F1_BluePoint_2_GO.gameObject.SetActive(false);
		LightProbe_F1_BluePoint_3_GO.gameObject.SetActive(false);
		LightProbe_F1_BluePoint_4_GO.gameObject.SetActive(false);
		F1_LightProbe_Particle.gameObject.SetActive(false);
		F1_LightProbe_Circle.gameObject.SetActive(false);
		F1_LightProbe_Lock_Target.gameObject.SetActive(false);
		F1_LightProbe_Tech_V.gameObject.SetActive(false);
		F1_Damage_LightProbe.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		// While all five stats are zero, both transfer methods are called again every frame. The
		// calls stop once any of Atk, Pow, Critical, Luck or Element becomes nonzero.
		if(Atk == 0 && Pow == 0 && Critical == 0 && Luck == 0 && Element == 0)
		{
			TeamFormation_Script Input = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Input.M_Transfer_Attack_And_Power_To_AttackZone();

			TeamFormation_Script Input_2 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Input_2.F1_Transfer_Attack_And_Power_To_AttackZone();
		}
	}
}
