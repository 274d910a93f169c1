/*
 * Runs one companion character in a Unity scene. It follows the object tagged Player or runs
 * toward the object tagged Enemy, chooses which animation clip plays, shows health, mana and
 * experience on the HUD, and stages seven technique effects as timed coroutines. Update is the
 * hub: each frame it clamps health, moves any projectile whose flag is set, syncs the HUD, and
 * picks movement and clips. The techniques share the Mengeluarkan_Tech flag, which pauses
 * following and running, and the Effect_Of and Choose_Target strings, which tie a support
 * technique to the target buttons. Setting Story to 1 loads a fixed stat and technique set and
 * pushes attack, power and element values into the attack zone and effect scripts.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Start fetches a CharacterController from this same object and Update moves it, so the component
/// must sit on an object that has one.
/// </summary>
public class Friend1_Movement : MonoBehaviour {

	/// <summary>
	/// Root object that Remove_Equip_Friend1 hides along with the HUD pieces when the companion is
	/// unequipped.
	/// </summary>
	public GameObject F1_GO;
	/// <summary>
	/// Banner pieces for the special-attack intro: Chujitsuna_Special_Tech_7 writes this text,
	/// swaps the sprite on Character_Special_Tech, and shows BG_Special_Image for about two
	/// seconds.
	/// </summary>
	public UnityEngine.UI.Text Special_Tech;
	public UnityEngine.UI.Image BG_Special_Image;
	public UnityEngine.UI.Image Character_Special_Tech;
	public Sprite Chujitsuna_Special_Sprite;
	//Special Attack
	public void Remove_Equip_Friend1 () {
		// Update switches these HUD pieces on while EquipFriend1 is true and never switches them
		// off, so clearing the flag here is what keeps them hidden on later frames. Clearing
		// F1_Character also stops every check against "Chujitsuna_PinkShirt", so the attack clips,
		// the idle fallback and the portrait stop acting for this companion. While Story is 1 and
		// Sudah_Di_Input is still false, Update equips the companion again.
		EquipFriend1 = false;
		F1_Character = "";
		F1_BG_Chujitsuna_Image.gameObject.SetActive(false);
		F1_GO.gameObject.SetActive(false);
		F1_Hp_Slider.gameObject.SetActive(false);
		F1_Mp_Slider.gameObject.SetActive(false);
		F1_Exp_Slider.gameObject.SetActive(false);
		F1_BG_Lv_Image.gameObject.SetActive(false);
		F1_Lv_Text.gameObject.SetActive(false);
		F1_Hp_Text.gameObject.SetActive(false);
		F1_Mp_Text.gameObject.SetActive(false);
		F1_Exp_Text.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// The banner shows for one second, then Play_7_Falling_Star starts as a separate coroutine,
	/// and the banner hides one second after that. The star sequence runs about eight seconds and
	/// is still going when this coroutine ends.
	/// </summary>
	IEnumerator Chujitsuna_Special_Tech_7 () {
		BG_Special_Image.gameObject.SetActive(true);
		Special_Tech.text = "Falling Star";
		Character_Special_Tech.sprite = Chujitsuna_Special_Sprite;
		yield return new WaitForSeconds (1f);
		StartCoroutine (Play_7_Falling_Star());
		yield return new WaitForSeconds (1f);
		BG_Special_Image.gameObject.SetActive(false);
	}
	//Target in Effect Of
	public void Target_M_Click () {
		// Choose_Target has to be set before the coroutine starts. The Continue coroutines test it
		// on their first step, which runs inside StartCoroutine before the first yield.
		Choose_Target = "M";
		Which_One_Target.gameObject.SetActive (false);
		if (Effect_Of == "Cheer_Up") {
			StartCoroutine (Play_5_Continue_Chujitsuna_Cheer_Up());
		}
		if (Effect_Of == "Sky_Blessing") {
			StartCoroutine (Play_6_Continue_Sky_Blessing());
		}
	}
	public void Target_F1_Click () {
		Choose_Target = "F1";
		Which_One_Target.gameObject.SetActive (false);
		if (Effect_Of == "Cheer_Up") {
			StartCoroutine (Play_5_Continue_Chujitsuna_Cheer_Up());
		}
		if (Effect_Of == "Sky_Blessing") {
			StartCoroutine (Play_6_Continue_Sky_Blessing());
		}
	}
	/// <summary>
	/// For the F2 slot, both follow-up coroutines only clear Effect_Of and apply no effect.
	/// </summary>
	public void Target_F2_Click () {
		Choose_Target = "F2";
		Which_One_Target.gameObject.SetActive (false);
		if (Effect_Of == "Cheer_Up") {
			StartCoroutine (Play_5_Continue_Chujitsuna_Cheer_Up());
		}
		if (Effect_Of == "Sky_Blessing") {
			StartCoroutine (Play_6_Continue_Sky_Blessing());
		}
	}
	/// <summary>
	/// Clears the target and hides the chooser but leaves Effect_Of in place. The technique's own
	/// ten-second timer clears it later.
	/// </summary>
	public void Target_Cancel_Click () {
		Choose_Target = "";
		Which_One_Target.gameObject.SetActive (false);
	}
	//Target in Effect Of End

	public UnityEngine.UI.Image Which_One_Target;
	/// <summary>
	/// Holds "M", "F1", "F2" or an empty string. The Continue coroutines branch on these exact
	/// literals.
	/// </summary>
	public string Choose_Target;

	/// <summary>
	/// Drives the per-frame HUD display in Update. It is set by void_EquipFriend1 and by the Story
	/// 1 block.
	/// </summary>
	public bool EquipFriend1;
	public UnityEngine.UI.Image F1_BG_Chujitsuna_Image;
	public UnityEngine.UI.Slider F1_Hp_Slider;
	public UnityEngine.UI.Slider F1_Mp_Slider;
	public UnityEngine.UI.Slider F1_Exp_Slider;
	
	public UnityEngine.UI.Image F1_BG_Lv_Image;
	
	public UnityEngine.UI.Text F1_Lv_Text;
	public UnityEngine.UI.Text F1_Hp_Text;
	public UnityEngine.UI.Text F1_Mp_Text;
	public UnityEngine.UI.Text F1_Exp_Text;
	
	/// <summary>
	/// Only sets the flag. The HUD appears on the next Update.
	/// </summary>
	public void void_EquipFriend1() {
		EquipFriend1 = true;
	}
	public void void_Not_EquipFriend1() {
		EquipFriend1 = false;
	}
	
	/// <summary>
	/// Hidden by Input_Atk_Pow_Done and switched on and off by the attack-clip checks in Update.
	/// F1_InputAttack and F1_InputPower do not use this field; they look the object up by name.
	/// </summary>
	public GameObject F1_AttackZone;
	
	public void F1_InputAttack () {
		// GameObject.Find returns only active objects, so this must run while the object named
		// F1_AttackZone is active. If it is not, Find returns null and GetComponent throws. Update
		// calls this from the Story 1 block before Input_Atk_Pow_Done hides the zone three seconds
		// later.
		Friend1_AttackZone AttackZone1 = GameObject.Find ("F1_AttackZone").GetComponent<Friend1_AttackZone> ();
		AttackZone1.void_Input_Atk_Main (F1_Atk);
		// An effect script gets the value only when its technique slot holds the exact name
		// string; with the Story 1 set, all four branches run. Styling_Wing feeds each of its
		// eight blades separately because each blade carries its own script. With the Story 1 set,
		// every target receives 150.
		if (F1_Tech1_Name == "Chujitsuna_LightSlash") {
			Chujitsuna_WhiteSlashScript WhiteSlash = LightSlash_GO.GetComponent<Chujitsuna_WhiteSlashScript> ();
			WhiteSlash.void_Input_Atk_F1 (F1_Atk);
		}
		if (F1_Tech3_Name == "Light_Cannon") {
			LightCannon_Script LightCannon1 = Chujitsuna_3_Paket_Light_Cannon.GetComponent<LightCannon_Script> ();
			LightCannon1.void_Input_Atk_F1 (F1_Atk);
		}
		if (F1_Tech7_Name == "Falling_Star") {
			Falling_Star_Script Falling_Star1 = WhiteStar.GetComponent<Falling_Star_Script> ();
			Falling_Star1.void_Input_Atk_F1 (F1_Atk);
		}
		if (F1_Tech4_Name == "Styling_Wing") {
			Styling_Wing_4_Script Styling_Wing2 = PinkBlade1.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing2.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing3 = PinkBlade2.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing3.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing4 = PinkBlade3.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing4.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing5 = PinkBlade4.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing5.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing6 = PinkBlade5.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing6.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing7 = PinkBlade6.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing7.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing8 = PinkBlade7.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing8.void_Input_Atk_F1 (F1_Atk);
			Styling_Wing_4_Script Styling_Wing9 = PinkBlade8.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing9.void_Input_Atk_F1 (F1_Atk);
		}
	}
	/// <summary>
	/// Same fan-out as F1_InputAttack, but it sends F1_Pow. With the Story 1 set, the zone and each
	/// effect script receive 188.
	/// </summary>
	public void F1_InputPower () {
		Friend1_AttackZone AttackZone1 = GameObject.Find ("F1_AttackZone").GetComponent<Friend1_AttackZone> ();
		AttackZone1.void_Input_Pow_Main (F1_Pow);
		if (F1_Tech1_Name == "Chujitsuna_LightSlash") {
			Chujitsuna_WhiteSlashScript WhiteSlash = LightSlash_GO.GetComponent<Chujitsuna_WhiteSlashScript> ();
			WhiteSlash.void_Input_Pow_F1 (F1_Pow);
		}
		if (F1_Tech3_Name == "Light_Cannon") {
			LightCannon_Script LightCannon1 = Chujitsuna_3_Paket_Light_Cannon.GetComponent<LightCannon_Script> ();
			LightCannon1.void_Input_Pow_F1 (F1_Pow);
		}
		if (F1_Tech4_Name == "Styling_Wing") {
			Styling_Wing_4_Script Styling_Wing2 = PinkBlade1.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing2.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing3 = PinkBlade2.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing3.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing4 = PinkBlade3.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing4.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing5 = PinkBlade4.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing5.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing6 = PinkBlade5.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing6.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing7 = PinkBlade6.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing7.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing8 = PinkBlade7.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing8.void_Input_Pow_F1 (F1_Pow);
			Styling_Wing_4_Script Styling_Wing9 = PinkBlade8.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing9.void_Input_Pow_F1 (F1_Pow);
		}
		if (F1_Tech7_Name == "Falling_Star") {
			Falling_Star_Script Falling_Star1 = WhiteStar.GetComponent<Falling_Star_Script> ();
			Falling_Star1.void_Input_Pow_F1 (F1_Pow);
		}
	}
	/// <summary>
	/// Each effect receives the Power value of its own slot rather than one shared number. With the
	/// Story 1 set, the slash gets 100, the cannon 480, each blade 640 and the star 1280. Slots 3,
	/// 4 and 7 are fed here as well as slot 1.
	/// </summary>
	public void F1_InputMagic_Power_Tech1 () {
		if (F1_Tech1_Name == "Chujitsuna_LightSlash") {
			Chujitsuna_WhiteSlashScript WhiteSlash = LightSlash_GO.GetComponent<Chujitsuna_WhiteSlashScript> ();
			WhiteSlash.void_Input_Magic_Pow_F1 (F1_Tech1_Power);
		}
		if (F1_Tech3_Name == "Light_Cannon") {
			LightCannon_Script LightCannon1 = Chujitsuna_3_Paket_Light_Cannon.GetComponent<LightCannon_Script> ();
			LightCannon1.void_Input_Magic_Pow_F1 (F1_Tech3_Power);
		}
		if (F1_Tech4_Name == "Styling_Wing") {
			Styling_Wing_4_Script Styling_Wing2 = PinkBlade1.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing2.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing3 = PinkBlade2.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing3.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing4 = PinkBlade3.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing4.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing5 = PinkBlade4.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing5.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing6 = PinkBlade5.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing6.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing7 = PinkBlade6.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing7.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing8 = PinkBlade7.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing8.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
			Styling_Wing_4_Script Styling_Wing9 = PinkBlade8.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing9.void_Input_Magic_Pow_F1 (F1_Tech4_Power);
		}
		if (F1_Tech7_Name == "Falling_Star") {
			Falling_Star_Script Falling_Star1 = WhiteStar.GetComponent<Falling_Star_Script> ();
			Falling_Star1.void_Input_Magic_Pow_F1 (F1_Tech7_Power);
		}
	}
	/// <summary>
	/// Only the three light-type effects get F1_Lgt, which is 2252 with the Story 1 set. The blades
	/// take wind instead, through F1_Input_Win.
	/// </summary>
	public void F1_Input_Lgt () {
		if (F1_Tech1_Name == "Chujitsuna_LightSlash") {
			Chujitsuna_WhiteSlashScript WhiteSlash = LightSlash_GO.GetComponent<Chujitsuna_WhiteSlashScript> ();
			WhiteSlash.void_Input_Light_F1 (F1_Lgt);
		}
		if (F1_Tech3_Name == "Light_Cannon") {
			LightCannon_Script LightCannon1 = Chujitsuna_3_Paket_Light_Cannon.GetComponent<LightCannon_Script> ();
			LightCannon1.void_Input_Light_F1 (F1_Lgt);
		}
		if (F1_Tech7_Name == "Falling_Star") {
			Falling_Star_Script Falling_Star1 = WhiteStar.GetComponent<Falling_Star_Script> ();
			Falling_Star1.void_Input_Light_F1 (F1_Lgt);
		}
	}
	/// <summary>
	/// Sends F1_Win, 3204 with the Story 1 set, to all eight blades.
	/// </summary>
	public void F1_Input_Win () {
		if (F1_Tech4_Name == "Styling_Wing") {
			Styling_Wing_4_Script Styling_Wing1 = PinkBlade1.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing1.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing2 = PinkBlade2.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing2.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing3 = PinkBlade3.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing3.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing4 = PinkBlade4.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing4.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing5 = PinkBlade5.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing5.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing6 = PinkBlade6.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing6.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing7 = PinkBlade7.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing7.void_Input_Wind_F1 (F1_Win);
			Styling_Wing_4_Script Styling_Wing8 = PinkBlade8.GetComponent<Styling_Wing_4_Script> ();
			Styling_Wing8.void_Input_Wind_F1 (F1_Win);
		}
	}

	/// <summary>
	/// SudahInputAtk gates the Story 1 value push in Update. Once it is true, Update drives the
	/// attack zone from the four attack clips.
	/// </summary>
	public bool SudahInputAtk;
	public bool SudahInputPow;
	public bool SudahInputSemuanya;

	/// <summary>
	/// Keeps the effect objects active for three seconds while the Story 1 block keeps pushing
	/// values, since the name lookup of F1_AttackZone needs it active. It then hides them and sets
	/// SudahInputAtk, which ends the push.
	/// </summary>
	IEnumerator Input_Atk_Pow_Done () {

		// Update starts a new copy on every frame the flag is still false. The copies finish one
		// after another, and the later ones repeat the same hides.
		yield return new WaitForSeconds (3f);
		F1_AttackZone.gameObject.SetActive (false);
		LightSlash_GO.gameObject.SetActive (false);
		Chujitsuna_3_Paket_Light_Cannon.gameObject.SetActive (false);
		Chujitsuna_4_Paket_Styling_Wing.gameObject.SetActive (false);
		Falling_Star_Paket.gameObject.SetActive (false);
		WhiteStar.gameObject.SetActive (false);
		SudahInputAtk = true;
	}
	//All Animation
	public int Story;
	/// <summary>
	/// Run makes Update move toward the enemy. However, Update forces Run back to false on every
	/// frame where IkutPlayer is true, so following the player wins. Call F1_Stop_IkutPlayer first
	/// if Run should take effect.
	/// </summary>
	public void F1_Run () {
		Run = true;
	}
	/// <summary>
	/// Update plays the run clip while Run is set but does not stop it when Run turns false, so the
	/// clip is stopped here.
	/// </summary>
	public void F1_Stop_Run () {
		Run = false;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Stop (Chujitsuna_PinkShirt_Run.name);
	}
	public void F1_IkutPlayer () {
		IkutPlayer = true;
	}
	/// <summary>
	/// Update also stops the follow clip on every frame while IkutPlayer is false. Stopping it here
	/// takes effect at once rather than on the next frame.
	/// </summary>
	public void F1_Stop_IkutPlayer () {
		IkutPlayer = false;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Stop (Chujitsuna_PinkShirt_Run_Ikuti.name);
	}
	public void F1_Idle () {
		Idle = true;
	}
	public void F1_Stop_Idle () {
		Idle = false;
	}
	//Animation Attack
	public GameObject Chujitsuna_PinkShirt_Character;
	/// <summary>
	/// Play_7_Falling_Star opens and closes the mouth through the MeshRenderer_ChujitsunaHana_Story
	/// component on this object, so the object must carry one.
	/// </summary>
	public GameObject Cube_Wajah_Chujitsuna_PinkShirt;
	/// <summary>
	/// Every clip below is played or checked by its name on the Animation component of
	/// Chujitsuna_PinkShirt_Character. That component must contain each clip under the same name.
	/// </summary>
	public AnimationClip Chujitsuna_PinkShirt_Idle;
	public AnimationClip Chujitsuna_PinkShirt_Run;
	public AnimationClip Chujitsuna_PinkShirt_Run_Ikuti;
	public AnimationClip Chujitsuna_PinkShirt_Tech1;
	public AnimationClip Chujitsuna_PinkShirt_Attack1;
	public AnimationClip Chujitsuna_PinkShirt_Attack2;
	public AnimationClip Chujitsuna_PinkShirt_Attack3;
	public AnimationClip Chujitsuna_PinkShirt_Attack4;
	public AnimationClip Chujitsuna_PinkShirt_Damage1;
	public AnimationClip Chujitsuna_PinkShirt_Damage2;
	public AnimationClip Chujitsuna_PinkShirt_Damage3;
	public AnimationClip Chujitsuna_PinkShirt_Damage4;
	public AnimationClip Chujitsuna_PinkShirt_Jump;
	public AnimationClip Chujitsuna_PinkShirt_Terjun;
	public AnimationClip Chujitsuna_PinkShirt_Walk;
	public AnimationClip Chujitsuna_PinkShirt_Tech2_Assist;
	public AnimationClip Chujitsuna_PinkShirt_Tech3_Assist;
	public AnimationClip Chujitsuna_PinkShirt_Tech4;
	public AnimationClip Chujitsuna_PinkShirt_Tech5;
	public AnimationClip Chujitsuna_PinkShirt_Tech6;

	/// <summary>
	/// Each attack method plays its clip only for the Chujitsuna_PinkShirt character.
	/// Animation.Play by name stops other clips on the same layer, and once the clip ends, Update
	/// falls back to idle.
	/// </summary>
	public void void_Friend1_Attack1 () {
		if (F1_Character == "Chujitsuna_PinkShirt") {
			Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Attack1.name);
		}
	}
	public void void_Friend1_Attack2 () {
		if (F1_Character == "Chujitsuna_PinkShirt") {
			Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Attack2.name);
		}
	}
	public void void_Friend1_Attack3 () {
		if (F1_Character == "Chujitsuna_PinkShirt") {
			Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Attack3.name);
		}
	}
	public void void_Friend1_Attack4 () {
		if (F1_Character == "Chujitsuna_PinkShirt") {
			Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Attack4.name);
		}
	}
	
	/// <summary>
	/// Opens a half-second damage window. It places the damage text at Damage_Text003Back, lets
	/// Update lift it, and keeps RespawnTime false so Damage_Friend1 ignores further hits. Update
	/// lifts the text at 30 units per second, so it rises about 15 units before it hides.
	/// </summary>
	IEnumerator Respawn_Wait () {
		Damage_Text_F1.transform.position = Damage_Text003Back.transform.position;
		MunculTulisanNaik = true;
		Damage_Text_F1.gameObject.SetActive (true);
		RespawnTime = false;
		yield return new WaitForSeconds (0.5f);
		MunculTulisanNaik = false;
		RespawnTime = true;
		Damage_Text_F1.gameObject.SetActive (false);
	}
	/// <summary>
	/// True means the companion can take damage. Respawn_Wait clears it for 0.5 seconds after each
	/// accepted hit.
	/// </summary>
	public bool RespawnTime = true;
	public void Damage_Friend1 (int DamageValue) {
		if (RespawnTime) {
			// Example: at 8200 health, a hit of 300 leaves 7900, and any hit in the next half
			// second is dropped. Neither this method nor Update sets a lower bound, so health can
			// fall below zero.
			F1_Cur_Hp = F1_Cur_Hp - 1 * DamageValue;
			StartCoroutine (Respawn_Wait());
			Damage_Text_F1.text = DamageValue.ToString ();
		}
	}
	
	//Variable Friend1
	public string F1_Character;
	public int F1_Lv;
	public int F1_Nickname;
	/// <summary>
	/// Update clamps F1_Cur_Hp down to F1_Max_Hp at the start of every frame. A heal above the
	/// maximum therefore lasts until the next frame at most.
	/// </summary>
	public int F1_Max_Hp;
	public int F1_Cur_Hp;
	public int F1_Max_Mp;
	public int F1_Cur_Mp;
	public int F1_Max_Exp;
	public int F1_Cur_Exp;
	public string F1_Place_Main;
	public float F1_Pos_X_Main;
	public float F1_Pos_Y_Main;
	public float F1_Pos_Z_Main;
	public float F1_Rot_X_Main;
	public float F1_Rot_Y_Main;
	public float F1_Rot_Z_Main;
	public int F1_Atk;
	/// <summary>
	/// Each O_ field holds the value its stat returns to. Cheer_Up restores F1_Atk from F1_O_Atk,
	/// and the Light Slash effect restores F1_Lgt from F1_O_Lgt.
	/// </summary>
	public int F1_O_Atk;
	public int F1_Def;
	public int F1_O_Def;
	public int F1_Spd;
	public int F1_O_Spd;
	public int F1_Lck;
	public int F1_O_Lck;
	public int F1_Pow;
	public int F1_O_Pow;
	public int F1_Eny;
	public int F1_O_Eny;
	public int F1_Spc;
	public int F1_O_Spc;
	public int F1_Fir;
	public int F1_O_Fir;
	public int F1_Wtr;
	public int F1_O_Wtr;
	public int F1_Thd;
	public int F1_O_Thd;
	public int F1_Ear;
	public int F1_O_Ear;
	public int F1_Win;
	public int F1_O_Win;
	public int F1_Dar;
	public int F1_O_Dar;
	/// <summary>
	/// Raised by 10 percent for 60 seconds after each Light Slash, then reset from F1_O_Lgt.
	/// </summary>
	public int F1_Lgt;
	public int F1_O_Lgt;
	public string F1_Fashion;
	public int F1_Critical;
	public int F1_O_Critical;
	//Movement
	public bool IkutPlayer = true;
	/// <summary>
	/// Speed in units per second for both following and running. Update scales the normalised
	/// direction by it, so the Story 1 value of 4 covers 4 units each second. While it is 0, as it
	/// is before Story 1 loads, the companion does not move.
	/// </summary>
	public int F1_Movement;
	public int F1_O_Movement;
	//Status
	public string F1_Status1;
	public string F1_Status2;
	public string F1_Status3;
	public string F1_Status4;
	//Technique
	public string F1_Tech1_Name;
	public int F1_Tech1_Power;
	public int F1_Tech1_Magic;
	public string F1_Tech1_Type;
	public int F1_Tech1_Spirit;
	public string F1_Tech1_Effect1;
	public int F1_Tech1_Rating_Effect1;
	public string F1_Tech1_Effect2;
	public int F1_Tech1_Rating_Effect2;
	public string F1_Tech1_Effect3;
	public int F1_Tech1_Rating_Effect3;
	public string F1_Tech2_Name;
	public int F1_Tech2_Power;
	public int F1_Tech2_Magic;
	public string F1_Tech2_Type;
	public int F1_Tech2_Spirit;
	public string F1_Tech2_Effect1;
	public int F1_Tech2_Rating_Effect1;
	public string F1_Tech2_Effect2;
	public int F1_Tech2_Rating_Effect2;
	public string F1_Tech2_Effect3;
	public int F1_Tech2_Rating_Effect3;
	public string F1_Tech3_Name;
	public int F1_Tech3_Power;
	public int F1_Tech3_Magic;
	public string F1_Tech3_Type;
	public int F1_Tech3_Spirit;
	public string F1_Tech3_Effect1;
	public int F1_Tech3_Rating_Effect1;
	public string F1_Tech3_Effect2;
	public int F1_Tech3_Rating_Effect2;
	public string F1_Tech3_Effect3;
	public int F1_Tech3_Rating_Effect3;
	public string F1_Tech4_Name;
	public int F1_Tech4_Power;
	public int F1_Tech4_Magic;
	public string F1_Tech4_Type;
	public int F1_Tech4_Spirit;
	public string F1_Tech4_Effect1;
	public int F1_Tech4_Rating_Effect1;
	public string F1_Tech4_Effect2;
	public int F1_Tech4_Rating_Effect2;
	public string F1_Tech4_Effect3;
	public int F1_Tech4_Rating_Effect3;
	public string F1_Tech5_Name;
	public int F1_Tech5_Power;
	public int F1_Tech5_Magic;
	public string F1_Tech5_Type;
	public int F1_Tech5_Spirit;
	public string F1_Tech5_Effect1;
	public int F1_Tech5_Rating_Effect1;
	public string F1_Tech5_Effect2;
	public int F1_Tech5_Rating_Effect2;
	public string F1_Tech5_Effect3;
	public int F1_Tech5_Rating_Effect3;
	public string F1_Tech6_Name;
	public int F1_Tech6_Power;
	public int F1_Tech6_Magic;
	public string F1_Tech6_Type;
	public int F1_Tech6_Spirit;
	public string F1_Tech6_Effect1;
	public int F1_Tech6_Rating_Effect1;
	public string F1_Tech6_Effect2;
	public int F1_Tech6_Rating_Effect2;
	public string F1_Tech6_Effect3;
	public int F1_Tech6_Rating_Effect3;
	public string F1_Tech7_Name;
	public int F1_Tech7_Power;
	public int F1_Tech7_Magic;
	public string F1_Tech7_Type;
	public int F1_Tech7_Spirit;
	public string F1_Tech7_Effect1;
	public int F1_Tech7_Rating_Effect1;
	public string F1_Tech7_Effect2;
	public int F1_Tech7_Rating_Effect2;
	public string F1_Tech7_Effect3;
	public int F1_Tech7_Rating_Effect3;
	public string F1_Tech8_Name;
	public int F1_Tech8_Power;
	public int F1_Tech8_Magic;
	public string F1_Tech8_Type;
	public int F1_Tech8_Spirit;
	public string F1_Tech8_Effect1;
	public int F1_Tech8_Rating_Effect1;
	public string F1_Tech8_Effect2;
	public int F1_Tech8_Rating_Effect2;
	public string F1_Tech8_Effect3;
	public int F1_Tech8_Rating_Effect3;
	public string F1_Tech9_Name;
	public int F1_Tech9_Power;
	public int F1_Tech9_Magic;
	public string F1_Tech9_Type;
	public int F1_Tech9_Spirit;
	public string F1_Tech9_Effect1;
	public int F1_Tech9_Rating_Effect1;
	public string F1_Tech9_Effect2;
	public int F1_Tech9_Rating_Effect2;
	public string F1_Tech9_Effect3;
	public int F1_Tech9_Rating_Effect3;
	public string F1_Tech10_Name;
	public int F1_Tech10_Power;
	public int F1_Tech10_Magic;
	public string F1_Tech10_Type;
	public int F1_Tech10_Spirit;
	public string F1_Tech10_Effect1;
	public int F1_Tech10_Rating_Effect1;
	public string F1_Tech10_Effect2;
	public int F1_Tech10_Rating_Effect2;
	public string F1_Tech10_Effect3;
	public int F1_Tech10_Rating_Effect3;
	//Damage
	public UnityEngine.UI.Text Damage_Text_F1;
	/// <summary>
	/// Update fills this vector each frame while MunculTulisanNaik is set.
	/// MoveDamageText_F1_controller is the controller it moves.
	/// </summary>
	private Vector3 MoveDamageText;
	public CharacterController MoveDamageText_F1_controller;
	public bool MunculTulisanNaik;
	public GameObject Damage_Text003Back;
	public float movement = 30f;
	/// <summary>
	/// These cached references are filled once in Start and used every frame by the follow and run
	/// steps.
	/// </summary>
	private Transform _enemy;
	private CharacterController _friend1controller;
	private Vector3 direction;
	private Vector3 velocity;
	public bool Run;
	public bool Idle;
	private Transform _player;
	/// <summary>
	/// Hides every HUD piece and resets the flags, then caches the transforms of the Enemy-tagged
	/// and Player-tagged objects and this object's CharacterController. FindGameObjectWithTag
	/// returns null when no active object has the tag. Both tagged objects must therefore exist
	/// when this runs, or the transform access throws. Only the first match for each tag is used.
	/// </summary>
	void Start () {
		BG_Special_Image.gameObject.SetActive(false);
		F1_BG_Chujitsuna_Image.gameObject.SetActive(false);
		F1_Hp_Slider.gameObject.SetActive(false);
		F1_Mp_Slider.gameObject.SetActive(false);
		F1_Exp_Slider.gameObject.SetActive(false);
		F1_BG_Lv_Image.gameObject.SetActive(false);
		F1_Lv_Text.gameObject.SetActive(false);
		F1_Hp_Text.gameObject.SetActive(false);
		F1_Mp_Text.gameObject.SetActive(false);
		F1_Exp_Text.gameObject.SetActive(false);
		Damage_Text_F1.gameObject.SetActive (false);
		Idle = true;
		SudahInputAtk = false;
		SudahInputPow = false;
		SudahInputSemuanya = false;
		// Story 0 means nothing is loaded. Change_Friend1_Story switches it to 1 to start the
		// load.
		Story = 0;
		Run = false;
		GameObject enemy = GameObject.FindGameObjectWithTag ("Enemy");
		_enemy = enemy.transform;
		GameObject friend1 = GameObject.FindGameObjectWithTag ("Player");
		_player = friend1.transform;
		_friend1controller = GetComponent<CharacterController> ();
	}
	
	// Update is called once per frame
	public bool Sudah_Di_Input;
	/// <summary>
	/// The order of steps matters. Health is clamped first, then projectiles move, the HUD syncs,
	/// and movement and clips are chosen. The Story 1 block runs last, so values it loads reach the
	/// HUD only on the next frame.
	/// </summary>
	void Update () {
		// Only the upper bound is enforced here. Heals from Healing, Cheer_Up and Sky_Blessing can
		// overshoot, and this trims them: 8000 plus 1000 with a maximum of 8200 becomes 8200.
		if (F1_Cur_Hp >= F1_Max_Hp) {
			F1_Cur_Hp = F1_Max_Hp;
		}

		//Animation Stop
		if (Mengeluarkan_LightSlash) {
			// Projectile motion uses this companion's local space. Vector3.back * 8, turned by
			// TransformDirection, moves the slash 8 units per second along the companion's
			// backward axis, so its path follows where the companion faces. The flag stays set for
			// four seconds, so the slash covers about 32 units.
			_LightSlash_MoveDirection = Vector3.back * 8;
			_LightSlash_MoveDirection = transform.TransformDirection (_LightSlash_MoveDirection);
			_LightSlash_controller.Move (_LightSlash_MoveDirection * Time.deltaTime);
		}
		if (Mengeluarkan_Light_Cannon) {
			// The cannon moves 10 units per second backward, in the four seconds after its
			// one-second wind-up, for about 40 units.
			MoveDirection_LightCannon = Vector3.back * 10;
			MoveDirection_LightCannon = transform.TransformDirection (MoveDirection_LightCannon);
			Chujitsuna_3_Paket_Controller.Move (MoveDirection_LightCannon * Time.deltaTime);
		}
		if (Mengeluarkan_Styling_Wing) {
			// Four axis vectors of 14 units per second in the companion's local frame. Blades 1 to
			// 4 each move along one axis. Blades 5 to 8 get two Move calls per frame, so they
			// travel diagonally at 14 on each axis, about 19.8 units per second overall.
			MoveForward_PinkBlade_Styling_Wing = Vector3.forward * 14;
			MoveForward_PinkBlade_Styling_Wing = transform.TransformDirection (MoveForward_PinkBlade_Styling_Wing);

			MoveBack_PinkBlade_Styling_Wing = Vector3.back * 14;
			MoveBack_PinkBlade_Styling_Wing = transform.TransformDirection (MoveBack_PinkBlade_Styling_Wing);

			MoveLeft_PinkBlade_Styling_Wing = Vector3.left * 14;
			MoveLeft_PinkBlade_Styling_Wing = transform.TransformDirection (MoveLeft_PinkBlade_Styling_Wing);

			MoveRight_PinkBlade_Styling_Wing = Vector3.right * 14;
			MoveRight_PinkBlade_Styling_Wing = transform.TransformDirection (MoveRight_PinkBlade_Styling_Wing);

			CC_PinkBlade1.Move (MoveForward_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade2.Move (MoveBack_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade3.Move (MoveRight_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade4.Move (MoveLeft_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade5.Move (MoveLeft_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade5.Move (MoveBack_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade6.Move (MoveRight_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade6.Move (MoveForward_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade7.Move (MoveRight_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade7.Move (MoveBack_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade8.Move (MoveLeft_PinkBlade_Styling_Wing * Time.deltaTime);
			CC_PinkBlade8.Move (MoveForward_PinkBlade_Styling_Wing * Time.deltaTime);
		}
		if (Mengeluarkan_Falling_Star) {
			// The star moves 15 units per second along the companion's local down axis. The flag
			// stays on from the start of Play_7_Falling_Star until about seven seconds in.
			MD_F_Star = Vector3.down * 15;
			MD_F_Star = transform.TransformDirection (MD_F_Star);
			CC_Falling_Star.Move (MD_F_Star * Time.deltaTime);
			
		}
		//Animation Stop End

		if (EquipFriend1) {
			// The portrait is shown only for the matching character, while the sliders and texts
			// are shown for any equipped character.
			if (F1_Character == "Chujitsuna_PinkShirt") {
				F1_BG_Chujitsuna_Image.gameObject.SetActive (true);
			}
			F1_Hp_Slider.gameObject.SetActive (true);
			F1_Mp_Slider.gameObject.SetActive (true);
			F1_Exp_Slider.gameObject.SetActive (true);
			F1_BG_Lv_Image.gameObject.SetActive (true);
			F1_Lv_Text.gameObject.SetActive (true);
			F1_Hp_Text.gameObject.SetActive (true);
			F1_Mp_Text.gameObject.SetActive (true);
			F1_Exp_Text.gameObject.SetActive (true);
		}
		// The maximum is assigned before the value each frame, because a Slider clamps its value
		// to the current range. Once Story 1 loads, 8200 of 8200 fills the bar.
		F1_Hp_Slider.maxValue = F1_Max_Hp;
		F1_Hp_Slider.value = F1_Cur_Hp;
		F1_Mp_Slider.maxValue = F1_Max_Mp;
		F1_Mp_Slider.value = F1_Cur_Mp;
		F1_Exp_Slider.maxValue = F1_Max_Exp;
		F1_Exp_Slider.value = F1_Cur_Exp;
		F1_Lv_Text.text = F1_Lv.ToString();
		F1_Hp_Text.text = F1_Cur_Hp.ToString();
		F1_Mp_Text.text = F1_Cur_Mp.ToString();
		F1_Exp_Text.text = F1_Cur_Exp.ToString();
		// Lifts the damage text 30 units per second in the text object's own space, for as long as
		// Respawn_Wait holds the flag.
		if (MunculTulisanNaik) {
			MoveDamageText = Vector3.up * 30;
			MoveDamageText = Damage_Text_F1.gameObject.transform.TransformDirection (MoveDamageText);
			MoveDamageText_F1_controller.Move(MoveDamageText * Time.deltaTime);
		}
		if (IkutPlayer == false) {
			Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Stop (Chujitsuna_PinkShirt_Run_Ikuti.name);
		}
		// Forcing Run false on every following frame means the run-to-enemy branch below never
		// runs at the same time as following.
		if (IkutPlayer == true) {
			Run = false;
		}
		// Idle fallback: the idle clip plays only when none of these clips is playing and the
		// character matches. Any clip added for this character must also be added to this list.
		// Otherwise, Play on the idle clip would stop it on the next frame.
		if (!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Run.name) && 
		    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Run_Ikuti.name) && 
		    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack1.name) && 
		    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack2.name) && 
		    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack3.name) && 
		    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack4.name) && 
		    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Tech1.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Damage1.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Damage2.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Damage3.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Damage4.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Jump.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Terjun.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Walk.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Tech2_Assist.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Tech3_Assist.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Tech4.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Tech5.name) && 
				!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Tech6.name) && 
		    F1_Character == "Chujitsuna_PinkShirt") {
			Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Idle.name);
		}
		// The follow step multiplies a unit vector toward the player by F1_Movement and scales it
		// by deltaTime, so the speed is per second. Normalize leaves a zero vector when both
		// positions are equal, and then nothing moves.
		if (IkutPlayer == true && Mengeluarkan_Tech == false) {
			if (F1_Character == "Chujitsuna_PinkShirt") {
				Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Run_Ikuti.name);
			}
			direction = _player.position - this.transform.position;
			direction.Normalize();
			
			velocity = direction * F1_Movement;
			_friend1controller.Move(velocity * Time.deltaTime);
			
			// The look vector points from the player to this object. Zeroing the x and z parts of
			// the quaternion leaves only its y and w parts, a turn about the vertical axis. Slerp
			// by deltaTime times 8 eases toward it, about 13 percent of the remaining turn per
			// frame at 60 frames per second.
			Quaternion rotation = Quaternion.LookRotation(transform.position - _player.position);
			rotation.z = 0;
			rotation.x = 0;
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 8.0f);
		}
		// While a technique plays, following pauses. Nothing moves this frame, and the follow clip
		// is stopped so the technique clip can show.
		if (IkutPlayer == true && Mengeluarkan_Tech == true) {
			if (F1_Character == "Chujitsuna_PinkShirt") {
				Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Stop (Chujitsuna_PinkShirt_Run_Ikuti.name);
			}
		}
		// Same steps as following, but aimed at the cached Enemy transform.
		if (Run == true && Mengeluarkan_Tech == false) {
			if (F1_Character == "Chujitsuna_PinkShirt") {
				Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Play (Chujitsuna_PinkShirt_Run.name);
			}
			direction = _enemy.position - this.transform.position;
			direction.Normalize();

			velocity = direction * F1_Movement;
			_friend1controller.Move(velocity * Time.deltaTime);

			Quaternion rotation = Quaternion.LookRotation(transform.position - _enemy.position);
			rotation.z = 0;
			rotation.x = 0;
			transform.rotation = Quaternion.Slerp(transform.rotation, rotation, Time.deltaTime * 8.0f);
		}
		if (Run == true && Mengeluarkan_Tech == true) {
			if (F1_Character == "Chujitsuna_PinkShirt") {
				Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().Stop (Chujitsuna_PinkShirt_Run.name);
			}
		}
		// From the first Story 1 push onward, the attack zone's active state is tied to the four
		// attack clips on each frame.
		if (SudahInputAtk == true) {
			if (F1_Character == "Chujitsuna_PinkShirt") {
				if (!Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack1.name) ||
				    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack2.name) ||
				    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack3.name) ||
				    !Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack4.name)) {
					F1_AttackZone.gameObject.SetActive (false);
				}
				if (Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack1.name) ||
				    Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack2.name) ||
				    Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack3.name) ||
				    Chujitsuna_PinkShirt_Character.GetComponent <Animation> ().IsPlaying (Chujitsuna_PinkShirt_Attack4.name)) {
					F1_AttackZone.gameObject.SetActive (true);
				}
			}
		}
		// On the first frame of this block, the input methods run before the stats below are
		// written. They push defaults then, and since the technique names are still empty, only
		// the zone gets a value. From the second frame on they push the loaded values, and they
		// keep doing so until Input_Atk_Pow_Done sets SudahInputAtk three seconds later.
		if (Story == 1) {
			if (SudahInputAtk == false) {
				F1_InputMagic_Power_Tech1();
				F1_InputAttack();
				F1_InputPower();
				F1_Input_Lgt();
				F1_Input_Win();
				StartCoroutine (Input_Atk_Pow_Done());
			}
			// This branch runs on every frame until Sudah_Di_Input turns true, and each frame
			// starts another Wait_Sudah_Input. The first waiter finishes after about two seconds,
			// and no new ones start after that. During that window, these fixed values overwrite
			// any change to the stats, including damage.
			if (Sudah_Di_Input == false) {
				void_EquipFriend1 ();
				StartCoroutine(Wait_Sudah_Input());
				// F1_Character is compared with "Chujitsuna_PinkShirt" by the animation, HUD
				// portrait and technique code. Besides this block, PostLogin sets it and
				// Remove_Equip_Friend1 clears it. Each O_ copy below equals its stat, so timed
				// boosts return to these numbers.
				F1_Character = "Chujitsuna_PinkShirt";
				F1_Lv = 100;
				F1_Max_Hp = 8200;
				F1_Cur_Hp = 8200;
				F1_Max_Mp = 1800;
				F1_Cur_Mp = 1800;
				F1_Max_Exp = 55695;
				F1_Cur_Exp = 18322;
				F1_Atk = 150;
				F1_O_Atk = 150;
				F1_Def = 935;
				F1_O_Def = 935;
				F1_Spd = 2232;
				F1_O_Spd = 2232;
				F1_Lck = 800;
				F1_O_Lck = 800;
				F1_Pow = 188;
				F1_O_Pow = 188;
				F1_Eny = 223;
				F1_O_Eny = 223;
				F1_Spc = 85;
				F1_O_Spc = 85;
				F1_Fir = 1258;
				F1_O_Fir = 1258;
				F1_Wtr = 855;
				F1_O_Wtr = 855;
				F1_Thd = 2000;
				F1_O_Thd = 2000;
				F1_Ear = 1200;
				F1_O_Ear = 1200;
				F1_Win = 3204;
				F1_O_Win = 3204;
				F1_Dar = 400;
				F1_O_Dar = 400;
				F1_Lgt = 2252;
				F1_O_Lgt = 2252;
				F1_Critical = 20;
				F1_O_Critical = 20;
				F1_Movement = 4;
				F1_O_Movement = 4;
				// There are ten technique slots with the same fields, and seven are filled here.
				// The Name strings must match the literals in the input methods exactly, and the
				// Power of slots 1, 3, 4 and 7 is what F1_InputMagic_Power_Tech1 sends. The Effect
				// strings are text only; the coded effects live in the Play coroutines.
				F1_Tech1_Name = "Chujitsuna_LightSlash";
				F1_Tech1_Power = 100;
				F1_Tech1_Magic = 60;
				F1_Tech1_Type = "Attack_Light";
				F1_Tech1_Spirit = 80;
				F1_Tech1_Effect1 = "Increase your Light Resist by 10%";
				F1_Tech2_Name = "Chujitsuna_Healing";
				F1_Tech2_Power = 0;
				F1_Tech2_Magic = 360;
				F1_Tech2_Type = "Assist_Light";
				F1_Tech2_Spirit = 500;
				F1_Tech2_Effect1 = "Restore 5-15% Hp to all of your team.";
				F1_Tech3_Name = "Light_Cannon";
				F1_Tech3_Power = 480;
				F1_Tech3_Magic = 200;
				F1_Tech3_Type = "Attack_Light";
				F1_Tech3_Spirit = 200;
				F1_Tech3_Effect1 = "Critical point increase by 5 And have 35% chance to decrease enemy is darkresist by 10%";
				F1_Tech4_Name = "Styling_Wing";
				F1_Tech4_Power = 640;
				F1_Tech4_Magic = 300;
				F1_Tech4_Type = "Attack_Wind";
				F1_Tech4_Spirit = 420;
				F1_Tech4_Effect1 = "None";
				F1_Tech5_Name = "Cheer_Up";
				F1_Tech5_Power = 0;
				F1_Tech5_Magic = 100;
				F1_Tech5_Type = "Assist_Light";
				F1_Tech5_Spirit = 250;
				F1_Tech5_Effect1 = "Select one member increase atk by 5% and Restore hp by 1000";
				F1_Tech6_Name = "Sky_Blessing";
				F1_Tech6_Power = 0;
				F1_Tech6_Magic = 250;
				F1_Tech6_Type = "Assist_Light";
				F1_Tech6_Spirit = 400;
				F1_Tech6_Effect1 = "Select one member, got blessing. In 120 Second, Chance restore hp 1-3% and increase Wind resist by 5-10%";
				F1_Tech7_Name = "Falling_Star";
				F1_Tech7_Power = 1280;
				F1_Tech7_Magic = 850;
				F1_Tech7_Type = "Attack_Light";
				F1_Tech7_Spirit = 800;
				F1_Tech7_Effect1 = "Chance enemy stun by 10% and increase own light resist by 15%";
			}
		}
	}
	/// <summary>
	/// Each copy clears the flag first, then sets it after two seconds.
	/// </summary>
	IEnumerator Wait_Sudah_Input () {
		Sudah_Di_Input = false;
		yield return new WaitForSeconds (2f);
		Sudah_Di_Input = true;
	}
	/// <summary>
	/// Set when this companion's technique menu is chosen and cleared by Player_Not_Click_F1.
	/// </summary>
	public bool ChooseF1_Technique;
	public void Player_Not_Click_F1 () {
		ChooseF1_Technique = false;
	}
	/// <summary>
	/// The page counter starts at 1, with Max_Page_Tech at 3. The two click methods change it by
	/// one and compare it with neither bound.
	/// </summary>
	public int Cur_Page_Tech = 1;
	public int Max_Page_Tech = 3;
	public void Click_Prev_Tech_F1 () {
		Cur_Page_Tech -= 1;
	}
	public void Click_Next_Tech_F1 () {
		Cur_Page_Tech += 1;
	}
	/// <summary>
	/// MainCameraGO must carry a Player_3d_Script, whose M-technique selection is cleared whenever
	/// this companion's menu is chosen. Until Sudah_Download is set, a click starts
	/// Read_Technique_F1.
	/// </summary>
	public void Click_Technique_F1 () {
		if (Sudah_Download == false) {
			StartCoroutine (Read_Technique_F1());
		}	
		ChooseF1_Technique = true;
		Player_3d_Script Player3dscript = MainCameraGO.GetComponent<Player_3d_Script> ();
		Player3dscript.Player_Not_Click_M_Technique ();
	}
	public GameObject MainCameraGO;
	public bool Sudah_Download;
	public Canvas LoadingWorld;
	public Sprite Jurus_None;
	public Sprite Chujitsuna_LightSlash;
	public Sprite Chujitsuna_Healing;
	public Sprite Light_Cannon;
	public Sprite Styling_Wing;
	public Sprite Cheer_Up;
	public Sprite Sky_Blessing;
	public Sprite Falling_Star;
	/// <summary>
	/// Runs only for the matching character. It shows the loading canvas for one second, then sets
	/// Sudah_Download so that later clicks skip it.
	/// </summary>
	IEnumerator Read_Technique_F1 () {
		if (Sudah_Download == false && F1_Character == "Chujitsuna_PinkShirt") {
		LoadingWorld.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		LoadingWorld.gameObject.SetActive (false);
			Sudah_Download = true;
		}
	}
	//Technique1
	public GameObject WhiteZone_1;
	public GameObject White_Particle;
	public GameObject Chujitsuna_LightSlash_Collider;
	public GameObject LightSlash_GO;
	/// <summary>
	/// Shared by techniques 1, 3, 4, 5, 6 and 7; Healing does not set it. While it is true, Update
	/// pauses following and running. Overlapping techniques share this one flag, and the first one
	/// to finish clears it.
	/// </summary>
	public bool Mengeluarkan_Tech;
	public GameObject LightSlash_Back_GO;
	public CharacterController _LightSlash_controller;
	public bool Mengeluarkan_LightSlash;
	private Vector3 _LightSlash_MoveDirection;
	/// <summary>
	/// At the start, the slash is placed at its back marker and begins moving while the cast clip
	/// and particles play. After one second the particles hide, the slash shows, and
	/// Mengeluarkan_Tech clears, so the companion can move again. After three more seconds the
	/// slash hides, and the 60-second light boost starts.
	/// </summary>
	IEnumerator Play_Chujitsuna_Hana_Light_Slash () {
		Chujitsuna_LightSlash_Collider.gameObject.SetActive (true);
		Mengeluarkan_LightSlash = true;
		LightSlash_Back_GO.gameObject.SetActive (true);
		LightSlash_GO.transform.position = LightSlash_Back_GO.transform.position;
		Mengeluarkan_Tech = true;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech4.name);
		White_Particle.gameObject.SetActive (true);
		WhiteZone_1.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		LightSlash_Back_GO.gameObject.SetActive (false);
		Mengeluarkan_Tech = false;
		WhiteZone_1.gameObject.SetActive (false);
		White_Particle.gameObject.SetActive (false);
		LightSlash_GO.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		LightSlash_GO.gameObject.SetActive (false);
		Chujitsuna_LightSlash_Collider.gameObject.SetActive (false);
		Mengeluarkan_LightSlash = false;
		StartCoroutine (numerator_Effect_Chujitsuna_Light_Slash());
	}

	//Technique2
	public GameObject Chujitsuna_2_Paket_Healing;
	/// <summary>
	/// After two seconds, heals 5 to 14 percent of maximum health, because the integer Random.Range
	/// excludes its upper bound. Multiplying before dividing keeps the integer math exact: with
	/// 8200 maximum, the gain is 410 to 1148. Update trims any overshoot.
	/// </summary>
	IEnumerator Play_2_Chujitsuna_Healing () {
		Chujitsuna_2_Paket_Healing.gameObject.SetActive (true);
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech2_Assist.name);
		yield return new WaitForSeconds (2f);
		Green_Flare.gameObject.SetActive (true);
		F1_Cur_Hp = F1_Cur_Hp + (F1_Max_Hp * Random.Range (5, 15) / 100);
		yield return new WaitForSeconds (3f);
		Green_Flare.gameObject.SetActive (false);
		Chujitsuna_2_Paket_Healing.gameObject.SetActive (false);
	}

	//Technique3
	public GameObject Green_Flare;
	public GameObject Chujitsuna_3_Paket_Light_Cannon;
	public CharacterController Chujitsuna_3_Paket_Controller;
	public GameObject Chujitsuna_3_Paket_Back_GO;
	public bool Mengeluarkan_Light_Cannon;
	private Vector3 MoveDirection_LightCannon;
	/// <summary>
	/// A one-second wind-up with the cast clip, then the cannon shows and moves for four seconds
	/// before both flags clear.
	/// </summary>
	IEnumerator Play_3_Chujitsuna_Light_Cannon () {
		Chujitsuna_3_Paket_Back_GO.gameObject.SetActive (true);
		Chujitsuna_3_Paket_Light_Cannon.transform.position = Chujitsuna_3_Paket_Back_GO.transform.position;
		Mengeluarkan_Tech = true;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech4.name);
		yield return new WaitForSeconds (1f);
		Mengeluarkan_Light_Cannon = true;
		Chujitsuna_3_Paket_Back_GO.gameObject.SetActive (false);
		Chujitsuna_3_Paket_Light_Cannon.gameObject.SetActive (true);
		yield return new WaitForSeconds (4f);
		Chujitsuna_3_Paket_Light_Cannon.gameObject.SetActive (false);
		Mengeluarkan_Light_Cannon = false;
		Mengeluarkan_Tech = false;
	}

	//Technique4
	public GameObject Chujitsuna_4_Paket_Styling_Wing;
	public GameObject Chujitsuna_4_Paket_Styling_BackGO;
	public GameObject Sayap_Styling_Wing;
	public GameObject Particle_1_Love;
	public GameObject Particle_2_Love;
	public GameObject PinkFlare;
	public GameObject PinkBlade_Paket;
	public GameObject PinkBlade1;
	public GameObject PinkBlade1_Back;
	public CharacterController CC_PinkBlade1;
	public GameObject PinkBlade2;
	public GameObject PinkBlade2_Back;
	public CharacterController CC_PinkBlade2;
	public GameObject PinkBlade3;
	public GameObject PinkBlade3_Back;
	public CharacterController CC_PinkBlade3;
	public GameObject PinkBlade4;
	public GameObject PinkBlade4_Back;
	public CharacterController CC_PinkBlade4;
	public GameObject PinkBlade5;
	public GameObject PinkBlade5_Back;
	public CharacterController CC_PinkBlade5;
	public GameObject PinkBlade6;
	public GameObject PinkBlade6_Back;
	public CharacterController CC_PinkBlade6;
	public GameObject PinkBlade7;
	public GameObject PinkBlade7_Back;
	public CharacterController CC_PinkBlade7;
	public GameObject PinkBlade8;
	public GameObject PinkBlade8_Back;
	public CharacterController CC_PinkBlade8;
	public bool Mengeluarkan_Styling_Wing;
	private Vector3 MoveBack_PinkBlade_Styling_Wing;
	private Vector3 MoveForward_PinkBlade_Styling_Wing;
	private Vector3 MoveLeft_PinkBlade_Styling_Wing;
	private Vector3 MoveRight_PinkBlade_Styling_Wing;
	/// <summary>
	/// Every piece is first reset to its back marker, then the cast clip plays. Particles and flare
	/// come in at 0.3, 0.8 and 1.3 seconds, the blades appear at 1.8 seconds and start moving at
	/// 2.6 seconds, and everything hides at 5.1 seconds.
	/// </summary>
	IEnumerator Play_4_Chujitsuna_Styling_Wing () {
		Chujitsuna_4_Paket_Styling_BackGO.gameObject.SetActive (true);
		PinkBlade1_Back.gameObject.SetActive (true);
		PinkBlade2_Back.gameObject.SetActive (true);
		PinkBlade3_Back.gameObject.SetActive (true);
		PinkBlade4_Back.gameObject.SetActive (true);
		PinkBlade5_Back.gameObject.SetActive (true);
		PinkBlade6_Back.gameObject.SetActive (true);
		PinkBlade7_Back.gameObject.SetActive (true);
		PinkBlade8_Back.gameObject.SetActive (true);
		Chujitsuna_4_Paket_Styling_Wing.transform.position = Chujitsuna_4_Paket_Styling_BackGO.transform.position;
		PinkBlade1.transform.position = PinkBlade1_Back.transform.position;
		PinkBlade2.transform.position = PinkBlade2_Back.transform.position;
		PinkBlade3.transform.position = PinkBlade3_Back.transform.position;
		PinkBlade4.transform.position = PinkBlade4_Back.transform.position;
		PinkBlade5.transform.position = PinkBlade5_Back.transform.position;
		PinkBlade6.transform.position = PinkBlade6_Back.transform.position;
		PinkBlade7.transform.position = PinkBlade7_Back.transform.position;
		PinkBlade8.transform.position = PinkBlade8_Back.transform.position;
		// Motion is off while the blades are repositioned, so Update does not push them off their
		// markers during the wind-up.
		Mengeluarkan_Styling_Wing = false;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech3_Assist.name);
		Chujitsuna_4_Paket_Styling_Wing.gameObject.SetActive (true);
		Mengeluarkan_Tech = true;
		yield return new WaitForSeconds (0.3f);
		Particle_1_Love.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		Particle_2_Love.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		PinkFlare.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.5f);
		Particle_2_Love.gameObject.SetActive (false);
		Particle_1_Love.gameObject.SetActive (false);
		PinkBlade_Paket.gameObject.SetActive (true);
		yield return new WaitForSeconds (0.8f);
		PinkFlare.gameObject.SetActive (false);
		Mengeluarkan_Styling_Wing = true;
		yield return new WaitForSeconds (2.5f);
		PinkBlade_Paket.gameObject.SetActive (false);
		Mengeluarkan_Tech = false;
		Chujitsuna_4_Paket_Styling_Wing.gameObject.SetActive (false);
	}

	//Technique5
	public GameObject Chujitsuna_5_Cheer_Up_Paket;
	/// <summary>
	/// Stops a second cast from reopening the chooser while one is already open.
	/// </summary>
	public bool Mengeluarkan_Cheer_Up;
	/// <summary>
	/// After a three-second cast, opens the target chooser for ten seconds and names the pending
	/// effect in Effect_Of. A target click within that window starts
	/// Play_5_Continue_Chujitsuna_Cheer_Up.
	/// </summary>
	IEnumerator Play_5_Chujitsuna_Cheer_Up () {
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech3_Assist.name);
		Mengeluarkan_Tech = true;
		yield return new WaitForSeconds (1f);
		Chujitsuna_5_Cheer_Up_Paket.gameObject.SetActive (true);
		yield return new WaitForSeconds (2f);
		Chujitsuna_5_Cheer_Up_Paket.gameObject.SetActive (false);
		Mengeluarkan_Tech = false;
		if (Mengeluarkan_Cheer_Up == false) {
			Which_One_Target.gameObject.SetActive(true);
			Effect_Of = "Cheer_Up";
			Mengeluarkan_Cheer_Up = true;
			// When the window ends, the shared strings and the chooser are cleared whether or not
			// a target was picked.
			yield return new WaitForSeconds (10f);
			Effect_Of = "";
			Choose_Target = "";
			Which_One_Target.gameObject.SetActive (false);
			Mengeluarkan_Cheer_Up = false;
		}
	}
	IEnumerator Play_5_Continue_Chujitsuna_Cheer_Up () {
		if (Choose_Target == "M") {
			Mengeluarkan_Cheer_Up = true;
			Mengeluarkan_Cheer_Up = false;
			Choose_Target = "";
			Effect_Of = "";
		}
		// Adds 1000 health and raises attack by 5 percent for 60 seconds, then restores it from
		// F1_O_Atk. Integer math truncates: 150 times 5 divided by 100 is 7, so attack goes from
		// 150 to 157. The restore also discards any other change made to F1_Atk during that
		// minute.
		if (Choose_Target == "F1") {
			Mengeluarkan_Cheer_Up = true;
			F1_Cur_Hp = F1_Cur_Hp + 1000;
			F1_Atk_Plus_Value = F1_Atk * 5 / 100;
			F1_Atk = F1_Atk + F1_Atk_Plus_Value;
			yield return new WaitForSeconds (60f);
			F1_Atk = F1_O_Atk;
			Mengeluarkan_Cheer_Up = false;
			Choose_Target = "";
			Effect_Of = "";
		}
		if (Choose_Target == "F2") {
			Effect_Of = "";
		}
	}
	public int M_Atk_Plus_Value;
	public int F1_Atk_Plus_Value;
	//Technique6
	public GameObject Chujitsuna_Paket_6_Sky_Blessing;
	public GameObject Chujitsuna_SkyBlessing_Cookie;
	bool Mengeluarkan_Sky_Blessing;
	/// <summary>
	/// A three-second cast, then the same ten-second chooser pattern as Cheer_Up, with Effect_Of
	/// set to "Sky_Blessing".
	/// </summary>
	IEnumerator Play_6_Sky_Blessing () {
		Mengeluarkan_Tech = true;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech2_Assist.name);
		Chujitsuna_Paket_6_Sky_Blessing.gameObject.SetActive (true);
		yield return new WaitForSeconds (2f);
		Chujitsuna_SkyBlessing_Cookie.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		Chujitsuna_Paket_6_Sky_Blessing.gameObject.SetActive (false);
		Chujitsuna_SkyBlessing_Cookie.gameObject.SetActive (false);
		Mengeluarkan_Tech = false;
		if (Mengeluarkan_Sky_Blessing == false) {
			Which_One_Target.gameObject.SetActive(true);
			Effect_Of = "Sky_Blessing";
			yield return new WaitForSeconds (10f);
			Effect_Of = "";
			Choose_Target = "";
			Which_One_Target.gameObject.SetActive (false);
			Mengeluarkan_Sky_Blessing = false;
		}
	}
	/// <summary>
	/// For "M", this only holds the flag for ten seconds. The F1 branch below carries the healing.
	/// </summary>
	IEnumerator Play_6_Continue_Sky_Blessing () {
		if (Choose_Target == "M") {
			Mengeluarkan_Sky_Blessing = true;
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			yield return new WaitForSeconds (10f);
			Mengeluarkan_Sky_Blessing = false;
			Choose_Target = "";
			Effect_Of = "";
		}
		// Makes ten rolls, one at once and then one every 10 seconds, and the effect ends 100
		// seconds after the click. Random.Range(1, 100) yields 1 to 99, so each roll heals with a
		// chance of 20 in 99. The heal is 0 to 3 percent of maximum: with 8200, that is 0, 82, 164
		// or 246.
		if (Choose_Target == "F1") {
			Mengeluarkan_Sky_Blessing = true;
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			ChanceRestore_SkyBlessing = Random.Range (1, 100);
			if (ChanceRestore_SkyBlessing <= 20) {
				F1_Cur_Hp_Plus_Value = F1_Max_Hp * Random.Range (0, 4) / 100;
				F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Plus_Value;
			}
			yield return new WaitForSeconds (10f);
			Mengeluarkan_Sky_Blessing = false;
			Choose_Target = "";
			Effect_Of = "";
		}
		if (Choose_Target == "F2") {
			Effect_Of = "";
		}
	}
	public int ChanceRestore_SkyBlessing;
	bool bool_RestoreSkyBlessing;

	//Technique 7
	public GameObject Falling_Star_Paket;
	public GameObject Falling_Star_Portal;
	public GameObject Falling_Star_Stop_Zone;
	public GameObject Falling_Star_WhiteChorus1;
	public GameObject Falling_Star_WhiteChorus2;
	public GameObject Falling_Star_WhiteChorus3;
	public GameObject Green_Chorus;
	public GameObject WhiteStar;
	public GameObject WhiteStar_GO_Back;
	bool Mengeluarkan_Falling_Star;
	public CharacterController CC_Falling_Star;
	private Vector3 MD_F_Star;
	/// <summary>
	/// The star is reset to its back marker with motion on, the cast clip plays, and the mouth
	/// opens. At one second, the portal and stop zone appear. At five seconds the mouth closes and
	/// the star shows, at seven the chorus effects appear and motion ends, and at eight everything
	/// hides.
	/// </summary>
	IEnumerator Play_7_Falling_Star () {
		WhiteStar.transform.position = WhiteStar_GO_Back.transform.position;
		Mengeluarkan_Tech = true;
		Mengeluarkan_Falling_Star = true;
		Chujitsuna_PinkShirt_Character.GetComponent<Animation> ().Play (Chujitsuna_PinkShirt_Tech6.name);
		MeshRenderer_ChujitsunaHana_Story MulutBuka = Cube_Wajah_Chujitsuna_PinkShirt.GetComponent<MeshRenderer_ChujitsunaHana_Story> ();
		MulutBuka.Mulut_Terbuka ();
		yield return new WaitForSeconds (1f);
		Falling_Star_Paket.gameObject.SetActive (true);
		Falling_Star_Portal.gameObject.SetActive (true);
		Falling_Star_Stop_Zone.gameObject.SetActive (true);
		yield return new WaitForSeconds (4f);
		MeshRenderer_ChujitsunaHana_Story MulutTutup = Cube_Wajah_Chujitsuna_PinkShirt.GetComponent<MeshRenderer_ChujitsunaHana_Story> ();
		MulutTutup.Mulut_Tertutup ();
		Green_Chorus.gameObject.SetActive (true);
		WhiteStar.gameObject.SetActive (true);
		yield return new WaitForSeconds (2f);
		Falling_Star_WhiteChorus2.gameObject.SetActive (true);
		Falling_Star_WhiteChorus3.gameObject.SetActive (true);
		Falling_Star_WhiteChorus1.gameObject.SetActive (true);
		Mengeluarkan_Falling_Star = false;
		Mengeluarkan_Tech = false;
		yield return new WaitForSeconds (1f);
		Falling_Star_Paket.gameObject.SetActive (false);
		Falling_Star_WhiteChorus2.gameObject.SetActive (false);
		Falling_Star_WhiteChorus3.gameObject.SetActive (false);
		Falling_Star_WhiteChorus1.gameObject.SetActive (false);
		Green_Chorus.gameObject.SetActive (false);
		WhiteStar.gameObject.SetActive (false);
		Falling_Star_Paket.gameObject.SetActive (false);
		Falling_Star_Portal.gameObject.SetActive (false);
		Falling_Star_Stop_Zone.gameObject.SetActive (false);
	}
	/// <summary>
	/// Raises F1_Lgt by 10 percent only once: 2252 times 10 divided by 100 is 225, giving 2477. The
	/// flag keeps a second cast from stacking the raise. Each cast still starts its own 60-second
	/// timer, and the first to end restores F1_Lgt from F1_O_Lgt and clears the flag.
	/// </summary>
	IEnumerator numerator_Effect_Chujitsuna_Light_Slash () {
		if (bool_Effect_Of_Chujitsuna_Light_Slash == false) {
			F1_Lgt_Plus_Value = F1_Lgt * 10 / 100;
			F1_Lgt = F1_Lgt + F1_Lgt_Plus_Value;
			bool_Effect_Of_Chujitsuna_Light_Slash = true;
		}
		yield return new WaitForSeconds (60f);
		F1_Lgt = F1_O_Lgt;
		bool_Effect_Of_Chujitsuna_Light_Slash = false;
	}

	//ServerSide
	public void ClickLogin () {
		// Starts the two-request login sequence.
		StartCoroutine (PostLogin ());
	}

	/// <summary>
	/// The form and request objects are fields, and the second request reuses them after the first
	/// completes.
	/// </summary>
	WWWForm php_form;
	WWW php_login;
	public InputField txtUser;
	public InputField txtPassword;
	public string URL;
	public string vText;
	public string PlayerData_Friend1Character_URL;

	/// <summary>
	/// Sends two form posts in sequence, each with the unity_user and unity_pass fields; yielding
	/// on a WWW waits until that request completes. The first reply text goes to vText. The second
	/// goes directly into F1_Character, so it must be exactly "Chujitsuna_PinkShirt" for the
	/// character-specific code to act.
	/// </summary>
	IEnumerator PostLogin () {
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (URL, php_form);
		yield return php_login;
		vText = php_login.text;
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (PlayerData_Friend1Character_URL, php_form);
		yield return php_login;
		F1_Character = php_login.text;
	}
	/// <summary>
	/// Names the support technique waiting for a target, "Cheer_Up" or "Sky_Blessing", or is empty.
	/// The target click methods read it to choose a follow-up.
	/// </summary>
	public string Effect_Of = "";
	//Effect

	bool bool_Effect_Of_Chujitsuna_Light_Slash;
	/// <summary>
	/// Holds the last computed boost or heal amount. F1_Lgt_Plus_Value is 225 for a light value of
	/// 2252.
	/// </summary>
	public int F1_Lgt_Plus_Value;
	public int F1_Cur_Hp_Plus_Value;
	//Shizunakitto Special Control
	//M_Control
	private int M_Max_Hp;
	/// <summary>
	/// Filled through the two setters below.
	/// </summary>
	private int M_Atk;

	public void void_Input_M_Max_Hp (int M_Max_Hp_Value) {
		M_Max_Hp = M_Max_Hp_Value;
	}
	public void void_Input_M_Atk (int M_Atk_Value) {
		M_Atk = M_Atk_Value;
	}
	//M_Control End
	public void Change_Friend1_Story (int ChangeStory) {
		// Setting Story to 1 makes the next Update begin the load and push. The Sudah flags stop
		// both from repeating once their timers end, and setting 1 again later does not reset
		// those flags.
		Story = ChangeStory;
	}
}
