/*
 * Holds the live stats of a two-member party, a main character (M_ fields) and one companion (F1_
 * fields), and drives their portrait panels, damage, healing, timed buffs and defeat handling.
 * Read_TeamFormation and Read_F1_TeamFormation post the login fields to a URL, treat the reply
 * text as a character name, and hand it to numerator_Call_Status through the shared Transfer_To
 * and Character fields. numerator_Call_Status then picks a sprite, shows or blanks the panel,
 * calls the matching TeamStatus read method and enables one 3D model. The void_input_ setters
 * receive stat values one at a time, and Update clamps HP and mirrors the numbers into texts and
 * sliders every frame. Damage, heal, buff and restore coroutines all write the same public fields,
 * so the order in which they finish decides the final values.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Every stat exists twice, M_ for the main character and F1_ for the companion, and most methods
/// come in matching pairs that differ only in which set they touch, so a change to one side usually
/// needs the same change on the other side.
/// </summary>
public class TeamFormation_Script : MonoBehaviour {

	//Camera
	public GameObject MainCamera_GO;
	/// <summary>
	/// Holds the F1_Area_Attack component, which is told Character_Dead when the companion's HP
	/// reaches zero in Damage_F1_Hp and Character_Not_Dead in Revive_Player_F1.
	/// </summary>
	public GameObject F1_Area_Attack_GO;
	/// <summary>
	/// Its Calling_System_Script gets Direct_Calling 1.5 seconds after a companion is loaded, just
	/// before the companion's model is enabled.
	/// </summary>
	public GameObject Calling_System_GO;

	//Image Shizukana, Chujitsuna, Md
	public Sprite None_Sprite;
	/// <summary>
	/// Portrait sprites picked by numerator_Call_Status from the character name; None_Sprite is
	/// used for the INVALID reply and by M_INVALID and F1_INVALID.
	/// </summary>
	public Sprite Shizukana_Sprite;
	public Sprite Chujitsuna_Sprite;
	public Sprite MerylnaLevy_Sprite;

	//!Technique List GO!
	public GameObject Technique_List_GO;
	/// <summary>
	/// These technique-list objects carry the technique components that the
	/// Transfer_Attack_And_Power_To_AttackZone methods fill with attack, power, element, critical
	/// and luck.
	/// </summary>
	public GameObject Shizukana_Technique_List;
	public GameObject Chujitsuna_Technique_List;
	/// <summary>
	/// Carries both the Shizukana_TeamStatus and Chujitsuna_TeamStatus components; each use looks
	/// up the one that matches the stored character name.
	/// </summary>
	public GameObject TeamStatus_GO;

	/// <summary>
	/// The last character name read from the server, written by both read coroutines;
	/// numerator_Call_Status copies it into a local as its first step.
	/// </summary>
	public string Character = (string.Empty);
	/// <summary>
	/// Activated by numerator_M_Transfer_All_Status half a second after that coroutine starts.
	/// </summary>
	public GameObject LoadingWorld;

	//Loading
	public GameObject Loading_15;
	public GameObject Loading_30;
	public GameObject Loading_45;
	public GameObject Loading_Equipment;
	public GameObject Loading_90;
	public GameObject Loading_Lis_Symbol;
	/// <summary>
	/// Shown at the start of the main read and hidden only after the companion read gets its reply,
	/// so the loading screen spans the main-then-companion sequence.
	/// </summary>
	public GameObject Loading_Player_Canvas;

	//For Story Master
	public bool Story_Active;

	//Input Field
	public InputField txtUser;
    /// <summary>
    /// The text of this field and txtUser is posted on every read as unity_pass and unity_user.
    /// </summary>
    public InputField txtPassword;

	//Check Login
	WWW php_login;
	/// <summary>
	/// Request form and pending reply, rebuilt at the start of each read coroutine.
	/// </summary>
	WWWForm php_form;

	//URL
	public string Read_PlayerData_MainCharacter_URL;	// Baca Character Main
	/// <summary>
	/// Read_TeamFormation posts to the main-character URL and Read_F1_TeamFormation posts to the
	/// Friend1 URL; each reply body is used directly as a character name.
	/// </summary>
	public string Read_PlayerData_Friend1Character_URL;	// Baca Character Friend1
	public string Read_PlayerData_Friend2Character_URL; // Baca Character Friend2			

	/// <summary>
	/// Target slot for numerator_Call_Status: "M" for the main panel and models, "F1" for the
	/// companion.
	/// </summary>
	public string Transfer_To = string.Empty;

	// Para 3d Character
	public GameObject Player3d;
	/// <summary>
	/// Root object of the companion; it holds F1_Movement, is hidden at Start, shown when a valid
	/// companion loads or on restore, and hidden five seconds after the companion dies.
	/// </summary>
	public GameObject F1_GO;
//Main
	public GameObject M_Shizukana_GO;
	/// <summary>
	/// One model object per character per slot; the False_All methods hide both before one is
	/// enabled, so only the loaded character's model stays visible.
	/// </summary>
	public GameObject F1_Shizukana_GO;	
	public GameObject M_Chujitsuna_GO;
	public GameObject F1_Chujitsuna_GO;

	//Image
	public Image M_Character_Image;
	/// <summary>
	/// Update rewrites maxValue and value of these sliders every frame from the M_ fields.
	/// </summary>
	public Slider M_Slider_Hp;
	public Slider M_Slider_Mp;
	public Slider M_Slider_Exp;
	public Image M_BG_Lv;

	public Text M_Lv_Text;
	public Text Main_Hp_Text;
	public Text Main_Mp_Text;
	public Text Main_Exp_Text;

//Friend1
	//Image
	public Image F1_Character_Image;
	public Slider F1_Slider_Hp;
	public Slider F1_Slider_Mp;
	public Slider F1_Slider_Exp;
	public Image F1_BG_Lv;

	public Text F1_Lv_Text;
	public Text F1_Hp_Text;
	public Text F1_Mp_Text;
	public Text F1_Exp_Text;

	// Public Value Main
	public string Status_Animation_Main;
	/// <summary>
	/// Compared against "Shizukana" and "Chujitsuna" in the damage, transfer and experience
	/// methods; any other name, including INVALID, makes those methods skip all character-specific
	/// calls.
	/// </summary>
	public string M_Character_Main;							// Shizukana, Chujitsuna, Md (3d_Script) Character_Main
	public string M_CharacterName_Main;						// Nama Character
	
	public int M_Lv_Main;									// Level Character
	
	public int M_Max_Hp_Main;								// Hp kehidupan
	public int M_O_Max_Hp_Main;
	/// <summary>
	/// Update clamps this into the range 0 to M_Max_Hp_Main each frame, so a heal or hit can push
	/// it past the bounds only until the next frame.
	/// </summary>
	public int M_Cur_Hp_Main;								// Hp Sekarang
	
	public int M_Max_Mp_Main;								// Kekuatan hp kehidupan
	public int M_O_Max_Mp_Main;
	public int M_Cur_Mp_Main;								// Mp Sekarang
	
	public int M_Max_Exp_Main;								// Exp kehidupan
	public int M_Cur_Exp_Main;								// Exp Sekarang
	
	public string M_Place_Main;								// Sebagai Base citydex
	
	//Position
	public float M_Pos_X_Main;								// Posisi Char di dunia
	public float M_Pos_Y_Main;
	public float M_Pos_Z_Main;
	public float M_Rot_X_Main;
	public float M_Rot_Y_Main;
	public float M_Rot_Z_Main;
	
	//STAT
	public int M_Atk_Main;									// Attack
	/// <summary>
	/// Base attack as last given to void_input_Attack; buffs take their percentage of this value,
	/// and buff expiry resets the live M_Atk_Main back to it.
	/// </summary>
	public int M_O_Atk_Main;
	public int M_Def_Main;									// Defense
	public int M_O_Def_Main;
	public int M_Spd_Main;									// Speed
	public int M_O_Spd_Main;
	public int M_Lck_Main;									// luck
	public int M_O_Lck_Main;
	public int M_Pow_Main;									// Power
	public int M_O_Pow_Main;
	public int M_Eny_Main;									// Energy
	public int M_O_Eny_Main;
	public int M_Spc_Main;									// Spesial
	public int M_O_Spc_Main;
	public int M_Fir_Main;									// Fire
	public int M_O_Fir_Main;
	public int M_Wtr_Main;									// Water
	public int M_O_Wtr_Main;
	public int M_Thd_Main;									// Thunder
	public int M_O_Thd_Main;
	public int M_Ear_Main;									// Earth
	public int M_O_Ear_Main;
	public int M_Win_Main;									// Wind
	public int M_O_Win_Main;
	public int M_Dar_Main;									// Dark
	public int M_O_Dar_Main;
	public int M_Lgt_Main;									// Light
	public int M_O_Lgt_Main;
	
	public string M_Fashion_Main;							//Costume
	public int M_Critical_Main;								// Critical
	public int M_O_Critical_Main;
	public int M_Movement_Main;								// Movement
	public int M_O_Movement_Main;
	
	//Status
	public string M_Status1_Main;							// Lapar, dll
	public string M_Status2_Main;
	public string M_Status3_Main;
	public string M_Status4_Main;
	
	
	//Technique
	public string M_Tech1_Name_Main;
	public string M_Tech2_Name_Main;
	public string M_Tech3_Name_Main;
	public string M_Tech4_Name_Main;
	
	//Equipment Weapon
	public int Fire_Equip;
	
	
	// Public Value Friend1
	
	public string Status_Animation_F1;
	/// <summary>
	/// Besides the checks in damage and transfer, Update hides F1_GO every frame while this is
	/// "INVALID" and Story_Active is false.
	/// </summary>
	public string F1_Character;						// Shizukana, Chujitsuna, Md (3d_Script) Character_F1
	public string F1_CharacterName;					// Nama Character
	
	public int F1_Lv;								// Level Character
	
	public int F1_Max_Hp;							// Hp kehidupan
	public int F1_O_Max_Hp;
	public int F1_Cur_Hp;							// Hp Sekarang
	
	public int F1_Max_Mp;							// Kekuatan hp kehidupan
	public int F1_O_Max_Mp;
	public int F1_Cur_Mp;							// Mp Sekarang
	
	public int F1_Max_Exp;							// Exp kehidupan
	public int F1_Cur_Exp;							// Exp Sekarang
	
	public string F1_Place;							// Sebagai Base citydex
	
	//Position
	public float F1_Pos_X;							// Posisi Char di dunia
	public float F1_Pos_Y;
	public float F1_Pos_Z;
	public  float F1_Rot_X;
	public float F1_Rot_Y;
	public float F1_Rot_Z;
	
	//STAT
	public int F1_Atk;								// Attack
	public int F1_O_Atk;
	public int F1_Def;								// Defense
	public int F1_O_Def;
	public int F1_Spd;								// Speed
	public int F1_O_Spd;
	public int F1_Lck;								// luck
	public int F1_O_Lck;
	public int F1_Pow;								// Power
	public int F1_O_Pow;
	public int F1_Eny;								// Energy
	public int F1_O_Eny;
	public int F1_Spc;								// Spesial
	public int F1_O_Spc;
	public int F1_Fir;								// Fire
	public int F1_O_Fir;
	public int F1_Wtr;								// Water
	public int F1_O_Wtr;
	public int F1_Thd;								// Thunder
	public int F1_O_Thd;
	public int F1_Ear;								// Earth
	public int F1_O_Ear;
	public int F1_Win;								// Wind
	public int F1_O_Win;
	public int F1_Dar;								// Dark
	public int F1_O_Dar;
	public int F1_Lgt;								// Light
	public int F1_O_Lgt;
	
	public string F1_Fashion;						//Costume
	public int F1_Critical;							// Critical
	public int F1_O_Critical;
	public int F1_Movement;							// Movement
	public int F1_O_Movement;
	

	
	//Status
	public string F1_Status1;						// Lapar, dll
	public string F1_Status2;
	public string F1_Status3;
	public string F1_Status4;
	
	//Technique
	public string F1_Tech1_Name;
	public string F1_Tech2_Name;
	public string F1_Tech3_Name;
	public string F1_Tech4_Name;

	/// <summary>
	/// False from Start until seven seconds after void_First_Restore_Done; while false,
	/// void_Increase_Cur_Hp_And_Mp refills both characters whatever their HP.
	/// </summary>
	public bool First_Restore;

	//Blood
	public GameObject M_Blood_GO;
	/// <summary>
	/// Damage left after the defense and energy reductions of the last Damage_Main_Hp call; it
	/// stays set after the call returns.
	/// </summary>
	public int M_RealDamage;
	/// <summary>
	/// The roll that selects which defense percentage row Damage_Main_Hp uses.
	/// </summary>
	public int M_Random_Def_Result;
	Vector3 MoveDamageText;
	/// <summary>
	/// True during the 0.3 second window that Respawn_Wait opens after each hit on the main
	/// character.
	/// </summary>
	public bool MunculTulisanNaik;
	/// <summary>
	/// Gate for applying damage: Damage_Main_Hp subtracts HP only while this is true, and
	/// Respawn_Wait sets it false for 0.3 seconds after every call.
	/// </summary>
	public bool RespawnTime;
	public GameObject F1_Blood_GO;
	public int F1_RealDamage;
	public int F1_Random_Def_Result;
	Vector3 F1_MoveDamageText;
	public bool F1_MunculTulisanNaik;
	public bool F1_RespawnTime;

	/// <summary>
	/// Their Main_AttackForce components receive the main character's attack and power in
	/// M_Transfer_Attack_And_Power_To_AttackZone, one object per main character.
	/// </summary>
	public GameObject M_Shizukana_AttackZone;
	public GameObject M_Chujitsuna_AttackZone;
	/// <summary>
	/// Holds the Friend1_AttackZone component that receives the companion's attack and power.
	/// </summary>
	public GameObject F1_AttackZone;	

	//Restore
	//Main
	public int M_Cur_Hp_Eff_Point;
	/// <summary>
	/// Flat HP amount that the pending companion heal coroutine adds; it is read when the 0.3
	/// second wait ends, not when the heal is requested.
	/// </summary>
	public int F1_Cur_Hp_Eff_Point;
	/// <summary>
	/// HP points derived from a percentage of max HP, stored so the delayed coroutine can add them;
	/// like the flat amount, the value present when the wait ends is the one applied.
	/// </summary>
	public int M_Cur_Hp_Percent_Eff;
	public int F1_Cur_Hp_Percent_Eff;

	/// <summary>
	/// True while a timed regeneration started by M_Cur_Hp_Percent_CDT is running; each loop
	/// iteration checks it before scheduling the next tick.
	/// </summary>
	public bool M_Active_Effect_Cur_Hp_CDT;
	/// <summary>
	/// Last roll from 0 to 99, compared with the chance threshold to decide whether a regeneration
	/// tick heals.
	/// </summary>
	public int M_Random_Chance_Cur_Hp_Eff_Percent_CDT;
	/// <summary>
	/// HP amount of the current regeneration tick, recomputed from max HP and a random percentage
	/// on every iteration.
	/// </summary>
	public int M_Cur_Hp_Eff_Percent_CDT;
	public int M_Cur_Hp_Eff_Percent_CDT_Min;
	public int M_Cur_Hp_Eff_Percent_CDT_Max;
	public int M_Cur_Hp_Eff_Percent_CDT_CoolDownTime;
	public int M_Cur_Hp_Eff_Percent_CDT_LoopTime;
	/// <summary>
	/// Threshold for the tick roll; a roll less than or equal to it heals.
	/// </summary>
	public int M_Cur_Hp_Eff_Percent_CDT_Chance;

	//Friend1
	public bool F1_Active_Effect_Cur_Hp_CDT;
	public int F1_Random_Chance_Cur_Hp_Eff_Percent_CDT;
	public int F1_Cur_Hp_Eff_Percent_CDT;
	public int F1_Cur_Hp_Eff_Percent_CDT_Min;
	public int F1_Cur_Hp_Eff_Percent_CDT_Max;
	public int F1_Cur_Hp_Eff_Percent_CDT_CoolDownTime;
	public int F1_Cur_Hp_Eff_Percent_CDT_LoopTime;
	public int F1_Cur_Hp_Eff_Percent_CDT_Chance;


	/// <summary>
	/// Despite the name this holds bonus stat points, not a percentage: M_Increase_Atk_Percent
	/// computes it from the base attack and void_input_Attack adds it to the live value.
	/// </summary>
	public int M_Atk_Eff_Percent;
	/// <summary>
	/// Seconds the attack bonus lasts before numerator_M_Increase_Atk_Percent resets the live
	/// attack to its base.
	/// </summary>
	public int M_Increase_Atk_Percent_CoolDownTime;
	public int F1_Atk_Eff_Percent;
	public int F1_Increase_Atk_Percent_CoolDownTime;
	public int M_Def_Eff_Percent;
	public int M_Increase_Def_Percent_CoolDownTime;
	public int F1_Def_Eff_Percent;
	public int F1_Increase_Def_Percent_CoolDownTime;
	
	public int M_Win_Eff_Percent;
	public int M_Increase_Win_Percent_CoolDownTime;
	public int F1_Win_Eff_Percent;
	public int F1_Increase_Win_Percent_CoolDownTime;
	public int M_Lgt_Eff_Percent;
	public int M_Increase_Lgt_Percent_CoolDownTime;
	public int F1_Lgt_Eff_Percent;
	public int F1_Increase_Lgt_Percent_CoolDownTime;

	//Character Condition
	public bool M_Poison;
	/// <summary>
	/// Only cleared in this class, by M_Poison_Clear and F1_Poison_Clear.
	/// </summary>
	public bool F1_Poison;

	//Story
	public void void_StoryActive()
	{
		// Story_Active gates the Update rule that hides the companion while its slot holds
		// INVALID.
		Story_Active = true;
	}
	
	public void void_Story_Not_Active()
	{
		// Start also sets Story_Active to false, so the story state begins inactive on every load.
		Story_Active = false;
	}

	//False ALL 3d Character
	public void M_False_All_Character_GO ()
	{
		// Hides both main models so the one enabled afterward is the only visible one.
		M_Shizukana_GO.gameObject.SetActive (false);
		M_Chujitsuna_GO.gameObject.SetActive (false);
	}

	public void F1_False_All_Character_GO ()
	{
		// Called at Start and before a new companion model is enabled.
		F1_Shizukana_GO.gameObject.SetActive (false);
		F1_Chujitsuna_GO.gameObject.SetActive (false);
	}

	//Character
	public void M_INVALID()
	{
		// Blanks the portrait and hides every stat widget of the main panel; M_Valid shows the
		// widgets again but leaves the portrait to the caller.
		M_Character_Image.sprite = None_Sprite;
		M_Slider_Hp.gameObject.SetActive(false);
		M_Slider_Mp.gameObject.SetActive(false);
		M_Slider_Exp.gameObject.SetActive(false);
		M_BG_Lv.gameObject.SetActive(false);
		
		M_Lv_Text.gameObject.SetActive(false);
		Main_Hp_Text.gameObject.SetActive(false);
		Main_Mp_Text.gameObject.SetActive(false);
		Main_Exp_Text.gameObject.SetActive(false);
	}
	
	public void M_Valid()
	{
		// Does not touch the portrait, so callers set M_Character_Image.sprite first, as
		// numerator_Call_Status does.
		M_Slider_Hp.gameObject.SetActive(true);
		M_Slider_Mp.gameObject.SetActive(true);
		M_Slider_Exp.gameObject.SetActive(true);
		M_BG_Lv.gameObject.SetActive(true);
		
		M_Lv_Text.gameObject.SetActive(true);
		Main_Hp_Text.gameObject.SetActive(true);
		Main_Mp_Text.gameObject.SetActive(true);
		Main_Exp_Text.gameObject.SetActive(true);
	}
	
	public void F1_INVALID()
	{
		// Companion counterpart of M_INVALID: blank portrait and hidden sliders, level background
		// and texts.
		F1_Character_Image.sprite = None_Sprite;
		F1_Slider_Hp.gameObject.SetActive(false);
		F1_Slider_Mp.gameObject.SetActive(false);
		F1_Slider_Exp.gameObject.SetActive(false);
		F1_BG_Lv.gameObject.SetActive(false);
		
		F1_Lv_Text.gameObject.SetActive(false);
		F1_Hp_Text.gameObject.SetActive(false);
		F1_Mp_Text.gameObject.SetActive(false);
		F1_Exp_Text.gameObject.SetActive(false);
	}
	
	public void F1_Valid()
	{
		// Companion counterpart of M_Valid; the portrait is set separately by the caller.
		F1_Slider_Hp.gameObject.SetActive(true);
		F1_Slider_Mp.gameObject.SetActive(true);
		F1_Slider_Exp.gameObject.SetActive(true);
		F1_BG_Lv.gameObject.SetActive(true);
		
		F1_Lv_Text.gameObject.SetActive(true);
		F1_Hp_Text.gameObject.SetActive(true);
		F1_Mp_Text.gameObject.SetActive(true);
		F1_Exp_Text.gameObject.SetActive(true);
	}


	///Read TeamFormation///
	public void Read_TeamFormation()
	{
		// Wrapper so a UI event can start the coroutine, which a plain method call cannot do.
		StartCoroutine(numerator_Read_TeamFormation());
	}
	
	/// <summary>
	/// Shows the loading indicators, posts the login fields, waits for the reply, stores the reply
	/// text as the main character's name and starts numerator_Call_Status for slot "M".
	/// </summary>
	IEnumerator numerator_Read_TeamFormation()
	{
		Loading_Player_Canvas.gameObject.SetActive(true);

		Loading_15.gameObject.SetActive (true);
		Loading_30.gameObject.SetActive (true);
		Loading_45.gameObject.SetActive (true);
		Loading_Equipment.gameObject.SetActive (true);
		Loading_90.gameObject.SetActive (true);
		Loading_Lis_Symbol.gameObject.SetActive (true);

		// The form is rebuilt on each read, so the current text of both input fields is sent.
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
		
		php_login = new WWW(Read_PlayerData_MainCharacter_URL, php_form);
		// Yielding the WWW object suspends this coroutine until the request finishes, so
		// php_login.text below holds the complete reply.
		yield return php_login;

		// Transfer_To and Character must be set before StartCoroutine, because
		// numerator_Call_Status copies both fields into locals as soon as it starts, before its
		// first yield.
		Transfer_To = "M";
		Character = php_login.text;
		M_Character_Main = php_login.text;
		StartCoroutine(numerator_Call_Status());
		Debug.Log("MainCharacter= " + Character);

		Debug.Log("Membaca Main!");
	}
	
	
	public void Read_F1_TeamFormation()
	{
		StartCoroutine(numerator_Read_F1_TeamFormation());
	}
	
	/// <summary>
	/// Same request as the main read but against the Friend1 URL, targeting slot "F1"; after that
	/// it hides the loading canvas and, one second later, hands the name to F1_Movement.
	/// </summary>
	IEnumerator numerator_Read_F1_TeamFormation()
	{
		php_form = new WWWForm();
		php_form.AddField("unity_user", txtUser.text);
		php_form.AddField("unity_pass", txtPassword.text);
	
		php_login = new WWW(Read_PlayerData_Friend1Character_URL, php_form);
		yield return php_login;

		Transfer_To = "F1";
		Character = php_login.text;
		F1_Character = php_login.text;
		StartCoroutine(numerator_Call_Status());
		Debug.Log("F1_Character= " + Character);

		// Hidden here, on the companion reply, rather than in the main read, so the loading canvas
		// covers both requests when they run main first.
		Loading_Player_Canvas.gameObject.SetActive(false);

		Debug.Log("Membaca F1!");

		// One second after the status call starts, the name goes to F1_Movement so the movement
		// script learns which companion it drives.
		yield return new WaitForSeconds (1f);

		F1_Movement Input_F1_GO = F1_GO.GetComponent<F1_Movement>();
		Input_F1_GO.void_Input_F1_Character_GO(F1_Character);
	}
	
	///End Of Read TeamFormation///


	//Call Status
	IEnumerator numerator_Call_Status()
	{
		// The fields are copied into locals because this coroutine yields for 1.5 seconds; if
		// another read overwrote Transfer_To during that wait, a main run would otherwise also
		// fall into the "F1" branch that follows the "M" one.
		string Transfer_To = this.Transfer_To;
		string Character = this.Character;
		//^^ Invalid
		if(Character == "INVALID")
		{
			// An INVALID reply blanks the slot's panel and hides the last three loading
			// indicators; no TeamStatus read happens for it.
			if(Transfer_To == "M")
			{
				M_Character_Image.sprite = None_Sprite;
				M_INVALID();
				// Only three of the six indicators shown by the main read are hidden here.
				Loading_Equipment.gameObject.SetActive(false);
				Loading_90.gameObject.SetActive(false);
				Loading_Lis_Symbol.gameObject.SetActive(false);
			}
			if(Transfer_To == "F1")
			{
				F1_Character_Image.sprite = None_Sprite;
				F1_INVALID();
				Loading_Equipment.gameObject.SetActive(false);
				Loading_90.gameObject.SetActive(false);
				Loading_Lis_Symbol.gameObject.SetActive(false);
				// An invalid companion also hides the whole companion object, not just its panel.
				F1_GO.gameObject.SetActive(false);
			}

		}

		///^^ Shizukana ///
		if(Character == "Shizukana")
		{
			//BacaStatus Character//
			Shizukana_TeamStatus BacaStatus_Character = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			// The TeamStatus read gets the slot name and runs for both slots before any
			// slot-specific view work below.
			BacaStatus_Character.Read_Status_Shizukana(Transfer_To);

			if(Transfer_To == "M")
			{
				M_Character_Image.sprite = Shizukana_Sprite;
				M_Valid();

				// Old models are hidden at once, and the Shizukana model appears only after the
				// 1.5 second wait.
				M_False_All_Character_GO ();
				yield return new WaitForSeconds (1.5f);

				M_Shizukana_GO.gameObject.SetActive(true);
			}

			//^^End Of Main Character///


			if(Transfer_To == "F1")
			{
				// For the companion, F1_GO is activated before the wait, then Direct_Calling runs
				// and finally the model is shown, in that order.
				F1_Character_Image.sprite = Shizukana_Sprite;
				F1_Valid();

				F1_False_All_Character_GO ();
				F1_GO.gameObject.SetActive(true);
				yield return new WaitForSeconds (1.5f);
				Calling_System_Script Moving_F1 = Calling_System_GO.GetComponent<Calling_System_Script>();
				Moving_F1.Direct_Calling();
				F1_Shizukana_GO.gameObject.SetActive(true);
			}

			//^^End Of Character Friend1///

		}

		///^^End Of Shizukana ///

		///^^ Chujitsuna ///
		if(Character == "Chujitsuna")
		{
			//BacaStatus Character//
			Chujitsuna_TeamStatus BacaStatus_Character = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			// Same flow as the Shizukana branch, using the Chujitsuna status component, sprite and
			// models.
			BacaStatus_Character.Read_Status_Chujitsuna(Transfer_To);

			if(Transfer_To == "M")
			{
				M_Character_Image.sprite = Chujitsuna_Sprite;
				M_Valid();

				// Hide, wait 1.5 seconds, then show the Chujitsuna main model.
				M_False_All_Character_GO ();
				yield return new WaitForSeconds (1.5f);

				M_Chujitsuna_GO.gameObject.SetActive(true);
			}
			
			//^^End Of Main Character///


			if(Transfer_To == "F1")
			{
				F1_Character_Image.sprite = Chujitsuna_Sprite;
				F1_Valid();

				F1_False_All_Character_GO ();
				// F1_GO must be active before the wait so the companion object exists while
				// Direct_Calling runs.
				F1_GO.gameObject.SetActive(true);
				yield return new WaitForSeconds (1.5f);
				Calling_System_Script Moving_F1 = Calling_System_GO.GetComponent<Calling_System_Script>();
				Moving_F1.Direct_Calling();
				F1_Chujitsuna_GO.gameObject.SetActive(true);
			}

			//^^End Of Character Friend1///

		}

		///^^End Of Chujitsuna ///
	}




	//DataCharacterScript
	//!!M_Main!! Parameter-nya
	
	//Name
	public void void_input_CharacterName(string CharacterName_Value)
	{
		// Setter for the main character's name; the setters below each store one value and some
		// also forward it or add a buff bonus.
		M_CharacterName_Main = CharacterName_Value;
	}
	
	
	//Lv
	public void void_input_Lv(int Lv_Value)
	{
		// Level is shown by Update in M_Lv_Text on the next frame.
		M_Lv_Main  = Lv_Value;
	} 
	
	//Hp
	public void void_input_Max_Hp(int Max_Hp_Value)
	{
		// Update uses this as the HP slider maximum and the upper HP clamp from the next frame on.
		M_Max_Hp_Main = Max_Hp_Value;
	} 
	
	public void void_input_Cur_Hp(int Cur_Hp_Value)
	{
		// Values above the maximum or below zero are clamped by Update on the next frame.
		M_Cur_Hp_Main = Cur_Hp_Value;
	} 
	
	//Mp
	public void void_input_Max_Mp(int Max_Mp_Value)
	{
		M_Max_Mp_Main = Max_Mp_Value;
	} 
	
	public void void_input_Cur_Mp(int Cur_Mp_Value)
	{
		// Stores the MP and forwards it to Read_Technique_Character_Script so the technique list
		// works with the current MP.
		M_Cur_Mp_Main = Cur_Mp_Value;	

		Read_Technique_Character_Script PassingValue_Read_Technique_Character_Script = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		PassingValue_Read_Technique_Character_Script.void_M_Cur_Mp(M_Cur_Mp_Main);

	} 
	
	//Exp
	public void void_input_Max_Exp(int Max_Exp_Value)
	{
		// Used by Update as the experience slider maximum.
		M_Max_Exp_Main = Max_Exp_Value;
	} 
	
	public void void_input_Cur_Exp(int Cur_Exp_Value)
	{
		M_Cur_Exp_Main = Cur_Exp_Value;
	} 
	
	//Atk
	public void void_input_Attack(int Attack_Value)
	{
		// Stores the base and makes the live value base plus any active bonus points; with base
		// 120 and a 25 percent buff giving 30 points, M_Atk_Main becomes 150.
		M_O_Atk_Main = Attack_Value;
		M_Atk_Main = Attack_Value + M_Atk_Eff_Percent;
	} 
	
	//Def
	public void void_input_Defense(int Defense_Value)
	{
		M_O_Def_Main = Defense_Value;
		// Same base-plus-bonus rule as attack, using the defense bonus from
		// M_Increase_Def_Percent.
		M_Def_Main = Defense_Value + M_Def_Eff_Percent;	
	} 
	
	//Spd
	public void void_input_Speed(int Speed_Value)
	{
		M_O_Spd_Main = Speed_Value;
		// Speed has no bonus field, so the live value always equals the base after this call.
		M_Spd_Main = Speed_Value;
	} 
	
	//Lck
	public void void_input_Luck(int Luck_Value)
	{
		M_O_Lck_Main = Luck_Value;
		M_Lck_Main = Luck_Value;	
	} 
	
	//Pow
	public void void_input_Power(int Power_Value)
	{
		M_O_Pow_Main = Power_Value;
		M_Pow_Main = Power_Value;	
	} 
	
	//Eny
	public void void_input_Energy(int Energy_Value)
	{
		M_O_Eny_Main = Energy_Value;
		M_Eny_Main = Energy_Value;	
	} 
	
	//Scp
	public void void_input_Special(int Special_Value)
	{
		M_O_Spc_Main = Special_Value;
		M_Spc_Main = Special_Value;	
	} 
	
	//Fir
	public void void_input_Fire(int Fire_Value)
	{
		M_O_Fir_Main= Fire_Value;
		M_Fir_Main = Fire_Value;	
	} 
	
	//Wtr
	public void void_input_Water(int Water_Value)
	{
		M_O_Wtr_Main = Water_Value;
		M_Wtr_Main = Water_Value;	
	} 
	
	//Thd
	public void void_input_Thunder(int Thunder_Value)
	{
		M_O_Thd_Main = Thunder_Value;
		M_Thd_Main = Thunder_Value;	
	} 
	
	//Ear
	public void void_input_Earth(int Earth_Value)
	{
		M_O_Ear_Main = Earth_Value;
		M_Ear_Main = Earth_Value;
	} 
	
	//Win
	public void void_input_Wind(int Wind_Value)
	{
		M_O_Win_Main = Wind_Value;
		// Wind gets the bonus from M_Increase_Win_Percent, computed from M_O_Win_Main.
		M_Win_Main = Wind_Value + M_Win_Eff_Percent;
	} 
	
	//Dar
	public void void_input_Dark(int Dark_Value)
	{
		M_O_Dar_Main = Dark_Value;
		M_Dar_Main = Dark_Value;
	} 
	
	//Lgt
	public void void_input_Light(int Light_Value)
	{
		M_O_Lgt_Main = Light_Value;
		// Light gets the bonus from M_Increase_Lgt_Percent; Chujitsuna's techniques receive this
		// value as their element.
		M_Lgt_Main = Light_Value + M_Lgt_Eff_Percent;
	} 
	
	//Critical
	public void void_input_Critical(int Critical_Value)
	{
		M_O_Critical_Main = Critical_Value;
		M_Critical_Main = Critical_Value;
	} 
	
	//Movement
	public void void_input_Movement(int Movement_Value)
	{
		M_O_Movement_Main = Movement_Value;
		M_Movement_Main = Movement_Value;	
	} 
	
	//TECHNIQUE
	//Technique 1
	public void void_input_Technique1(string Technique1_Value)
	{
		// Technique names are only stored here; nothing else in this class reads them.
		M_Tech1_Name_Main = Technique1_Value;
	} 
	
	//Technique 2
	public void void_input_Technique2(string Technique2_Value)
	{
		M_Tech2_Name_Main = Technique2_Value;
	} 
	
	//Technique 3
	public void void_input_Technique3(string Technique3_Value)
	{
		M_Tech3_Name_Main = Technique3_Value;
	} 
	
	//Technique 4
	public void void_input_Technique4(string Technique4_Value)
	{
		M_Tech4_Name_Main = Technique4_Value;
	} 






	//!!F1_Friend1!! Parameter-nya
	
	//Name
	public void void_F1_input_CharacterName(string CharacterName_Value)
	{
		// Companion setters mirror the main ones, writing F1_ fields instead.
		F1_CharacterName = CharacterName_Value;
	}
	
	
	//Lv
	public void void_F1_input_Lv(int Lv_Value)
	{
		F1_Lv  = Lv_Value;
	} 
	
	//Hp
	public void void_F1_input_Max_Hp(int Max_Hp_Value)
	{
		F1_Max_Hp = Max_Hp_Value;
	} 
	
	public void void_F1_input_Cur_Hp(int Cur_Hp_Value)
	{
		F1_Cur_Hp = Cur_Hp_Value;
	} 
	
	//Mp
	public void void_F1_input_Max_Mp(int Max_Mp_Value)
	{
		F1_Max_Mp = Max_Mp_Value;
	} 
	
	public void void_F1_input_Cur_Mp(int Cur_Mp_Value)
	{
		// Stores the companion's MP and forwards it to the technique list through void_F1_Cur_Mp.
		F1_Cur_Mp = Cur_Mp_Value;

		Read_Technique_Character_Script PassingValue_Read_Technique_Character_Script = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		PassingValue_Read_Technique_Character_Script.void_F1_Cur_Mp(F1_Cur_Mp);

	} 
	
	//Exp
	public void void_F1_input_Max_Exp(int Max_Exp_Value)
	{
		F1_Max_Exp = Max_Exp_Value;
	} 
	
	public void void_F1_input_Cur_Exp(int Cur_Exp_Value)
	{
		F1_Cur_Exp = Cur_Exp_Value;
	} 
	
	//Atk
	public void void_F1_input_Attack(int Attack_Value)
	{
		F1_O_Atk = Attack_Value;
		// Base plus companion attack bonus; a base of 80 with a 50 percent buff of 40 points gives
		// F1_Atk 120.
		F1_Atk = Attack_Value + F1_Atk_Eff_Percent;
	} 
	
	//Def
	public void void_F1_input_Defense(int Defense_Value)
	{
		F1_O_Def = Defense_Value;
		// Base plus companion defense bonus, the value Damage_F1_Hp reduces damage with.
		F1_Def = Defense_Value + F1_Def_Eff_Percent;	
	} 
	
	//Spd
	public void void_F1_input_Speed(int Speed_Value)
	{
		F1_O_Spd = Speed_Value;
		F1_Spd = Speed_Value;
	} 
	
	//Lck
	public void void_F1_input_Luck(int Luck_Value)
	{
		F1_O_Lck = Luck_Value;
		F1_Lck = Luck_Value;	
	} 
	
	//Pow
	public void void_F1_input_Power(int Power_Value)
	{
		F1_O_Pow = Power_Value;
		F1_Pow = Power_Value;
	} 
	
	//Eny
	public void void_F1_input_Energy(int Energy_Value)
	{
		F1_O_Eny = Energy_Value;
		F1_Eny = Energy_Value;
	} 
	
	//Scp
	public void void_F1_input_Special(int Special_Value)
	{
		F1_O_Spc = Special_Value;
		F1_Spc = Special_Value;	
	} 
	
	//Fir
	public void void_F1_input_Fire(int Fire_Value)
	{
		F1_O_Fir= Fire_Value;
		F1_Fir = Fire_Value;	
	} 
	
	//Wtr
	public void void_F1_input_Water(int Water_Value)
	{
		F1_O_Wtr = Water_Value;
		F1_Wtr = Water_Value;	
	} 
	
	//Thd
	public void void_F1_input_Thunder(int Thunder_Value)
	{
		F1_O_Thd = Thunder_Value;
		F1_Thd = Thunder_Value;	
	} 
	
	//Ear
	public void void_F1_input_Earth(int Earth_Value)
	{
		F1_O_Ear = Earth_Value;
		F1_Ear = Earth_Value;
	} 
	
	//Win
	public void void_F1_input_Wind(int Wind_Value)
	{
		F1_O_Win = Wind_Value;
		// Companion wind, including the bonus from F1_Increase_Win_Percent.
		F1_Win = Wind_Value + F1_Win_Eff_Percent;
	} 
	
	//Dar
	public void void_F1_input_Dark(int Dark_Value)
	{
		F1_O_Dar = Dark_Value;
		F1_Dar = Dark_Value;
	} 
	
	//Lgt
	public void void_F1_input_Light(int Light_Value)
	{
		F1_O_Lgt = Light_Value;
		// Companion light, including the bonus from F1_Increase_Lgt_Percent.
		F1_Lgt = Light_Value + F1_Lgt_Eff_Percent;
	} 
	
	//Critical

	public void void_F1_input_Critical(int Critical_Value)
	{
		F1_O_Critical = Critical_Value;
		F1_Critical = Critical_Value;
	} 
	
	//Movement
	public void void_F1_input_Movement(int Movement_Value)
	{
		F1_O_Movement = Movement_Value;
		// The field shares its name with the F1_Movement component type used elsewhere in this
		// class; this. makes the field the explicit target.
		this.F1_Movement = Movement_Value;	
	} 
	
	//TECHNIQUE
	//Technique 1
	public void void_F1_input_Technique1(string Technique1_Value)
	{
		F1_Tech1_Name = Technique1_Value;
	} 
	
	//Technique 2
	public void void_F1_input_Technique2(string Technique2_Value)
	{
		F1_Tech2_Name = Technique2_Value;
	} 
	
	//Technique 3
	public void void_F1_input_Technique3(string Technique3_Value)
	{
		F1_Tech3_Name = Technique3_Value;
	} 
	
	//Technique 4
	public void void_F1_input_Technique4(string Technique4_Value)
	{
		F1_Tech4_Name = Technique4_Value;
	} 


	///End Of Datas Character///




	//^^ Input M Character

	IEnumerator numerator_M_Transfer_All_Status()
	{
		// Waits half a second, shows LoadingWorld and loads the main sliders; Update rewrites the
		// same sliders every frame afterward.
		yield return new WaitForSeconds (0.5f);
		LoadingWorld.gameObject.SetActive (true);

		M_Slider_Hp.maxValue = M_Max_Hp_Main;
		M_Slider_Hp.value = M_Cur_Hp_Main;
		M_Slider_Mp.maxValue = M_Max_Mp_Main;
		M_Slider_Mp.value = M_Cur_Mp_Main;
		M_Slider_Exp.maxValue = M_Max_Exp_Main;
		M_Slider_Exp.value = M_Cur_Exp_Main;
	}

	//Main
	public void void_M_Get_Heal(int Healvalue)
	{
		// Adds without a bound; Update brings HP back to M_Max_Hp_Main on the next frame, and a
		// negative value lowers HP.
		M_Cur_Hp_Main = M_Cur_Hp_Main + Healvalue;
	}

	public void void_M_Get_Atk(int AtkValue)
	{
		// Changes only the live attack, not the base, so a buff expiry or void_M_Original_Atk
		// returns it to M_O_Atk_Main.
		M_Atk_Main = M_Atk_Main + AtkValue;
	}

	public void void_M_Original_Atk(int AtkValue)
	{
		// Resets the live attack to the base stored by void_input_Attack, dropping any added
		// bonus.
		M_Atk_Main = M_O_Atk_Main;
	}

	public void void_Increase_Cur_Hp_And_Mp()
	{
		// Refills both characters only before the first restore is marked done or when the main
		// character's HP is zero or below; otherwise the call does nothing.
		if(First_Restore == false || M_Cur_Hp_Main <= 0)
		{
			M_Cur_Hp_Main = M_Max_Hp_Main;
			M_Cur_Mp_Main = M_Max_Mp_Main;
			
			F1_Cur_Hp = F1_Max_Hp;
			F1_Cur_Mp = F1_Max_Mp;
			
			// Both lookups fetch the same component on Technique_List_GO; the MP of each character
			// is forwarded so the technique list matches the refill.
			Read_Technique_Character_Script PassingValueCur_Technique_Character_Script = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
			PassingValueCur_Technique_Character_Script.void_M_Cur_Mp(M_Cur_Mp_Main);
			
			Read_Technique_Character_Script PassingValuef1_Technique_Character_Script = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
			PassingValuef1_Technique_Character_Script.void_F1_Cur_Mp(F1_Cur_Mp);
			
			//Revive Player F1
			Revive_Player_F1();
		}
	}

	public void void_First_Restore_Done()
	{
		// Wrapper that starts the seven second timer for First_Restore.
		StartCoroutine(numerator_First_Restore_Done());
	}
	
	IEnumerator numerator_First_Restore_Done()
	{
		// Until this wait ends, void_Increase_Cur_Hp_And_Mp keeps refilling regardless of HP.
		yield return new WaitForSeconds (7f);
		First_Restore = true;
	}

	public void void_Restore_M_F1()
	{
		// Unconditional refill, unlike void_Increase_Cur_Hp_And_Mp; it also re-enables F1_GO,
		// which Update hides again on the next frame if the companion slot is INVALID and
		// Story_Active is false.
		F1_GO.gameObject.SetActive (true);
		
		M_Cur_Hp_Main = M_Max_Hp_Main;
		M_Cur_Mp_Main = M_Max_Mp_Main;
		
		F1_Cur_Hp = F1_Max_Hp;
		F1_Cur_Mp = F1_Max_Mp;
		
		Read_Technique_Character_Script PassingValueCur_Technique_Character_Script = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		PassingValueCur_Technique_Character_Script.void_M_Cur_Mp(M_Cur_Mp_Main);
		
		Read_Technique_Character_Script PassingValuef1_Technique_Character_Script = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		PassingValuef1_Technique_Character_Script.void_F1_Cur_Mp(F1_Cur_Mp);

		//Revive Player F1
		Revive_Player_F1();
	}

	// Use this for initialization
	void Start () 
	{		
		// Initial state: first restore pending, companion object, loading views, all models and
		// blood effects hidden, story inactive.
		First_Restore = false;
		F1_GO.gameObject.SetActive (false);
		Loading_Player_Canvas.gameObject.SetActive(false);
		Loading_15.gameObject.SetActive (false);
		Loading_30.gameObject.SetActive (false);
		Loading_45.gameObject.SetActive (false);
		Loading_Equipment.gameObject.SetActive (false);
		Loading_90.gameObject.SetActive (false);
		M_False_All_Character_GO ();
		F1_False_All_Character_GO ();

		Story_Active = false;

		M_Blood_GO.gameObject.SetActive (false);
		F1_Blood_GO.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () 
	{
		//!! Minus Hp!!
		if(M_Cur_Hp_Main < 0)
		{
			// HP lower clamp for both characters, run every frame.
			M_Cur_Hp_Main = 0;
		}
		
		if( F1_Cur_Hp < 0)
		{
			F1_Cur_Hp = 0;
		}
		
		//!!Melebihi Hp!! 
		if(M_Cur_Hp_Main >= M_Max_Hp_Main)
		{
			// Upper clamp; a heal that overshoots shows as the maximum from this frame on.
			M_Cur_Hp_Main = M_Max_Hp_Main;
		}
		
		// Texts and sliders are rewritten every frame, so any code that changes the fields is
		// reflected without an extra refresh call.
		M_Lv_Text.text = M_Lv_Main.ToString ();
		Main_Hp_Text.text = M_Cur_Hp_Main.ToString ();
		Main_Mp_Text.text = M_Cur_Mp_Main.ToString ();
		Main_Exp_Text.text = M_Cur_Exp_Main.ToString ();

		// maxValue is set before value because a Slider clamps value to its current range; setting
		// value first could cut it to the old maximum.
		M_Slider_Hp.maxValue = M_Max_Hp_Main; 
		M_Slider_Hp.value = M_Cur_Hp_Main;
		M_Slider_Mp.maxValue = M_Max_Mp_Main; 
		M_Slider_Mp.value = M_Cur_Mp_Main;
		M_Slider_Exp.maxValue = M_Max_Exp_Main; 
		M_Slider_Exp.value = M_Cur_Exp_Main;


		// Companion upper HP clamp, followed by its texts and sliders with the same order of
		// maxValue before value.
		if(F1_Cur_Hp >= F1_Max_Hp)
		{
			F1_Cur_Hp = F1_Max_Hp;
		}
		
		F1_Lv_Text.text = F1_Lv.ToString ();
		F1_Hp_Text.text = F1_Cur_Hp.ToString ();
		F1_Mp_Text.text = F1_Cur_Mp.ToString ();
		F1_Exp_Text.text = F1_Cur_Exp.ToString ();
		
		F1_Slider_Hp.maxValue = F1_Max_Hp;
		F1_Slider_Hp.value = F1_Cur_Hp;
		F1_Slider_Mp.maxValue = F1_Max_Mp;
		F1_Slider_Mp.value = F1_Cur_Mp;
		F1_Slider_Exp.maxValue = F1_Max_Exp;
		F1_Slider_Exp.value = F1_Cur_Exp;
		
		//Menghilangkan F1 ketika story not active
		if(Story_Active == false && F1_Character == "INVALID")
		{
			// Keeps an invalid companion hidden while no story is active, even after a restore
			// re-enabled it.
			F1_GO.gameObject.SetActive(false);
		}
		
	}
	
	
	//Damage Main
	public void Damage_Main_Hp (int DamageValue)
	{
		// A roll selects one row below; each row subtracts a different percentage of defense, plus
		// energy times a second random factor from 1 to 14 percent, all with integer division.
		M_Random_Def_Result = Random .Range (1, 20);

		if(M_Random_Def_Result == 1)
		{
			// Example with DamageValue 100, M_Def_Main 50 and M_Eny_Main 30: defense takes
			// 50*5/100 = 2, and an energy factor of 10 takes 30*10/100 = 3, giving 95.
			M_RealDamage = DamageValue - M_Def_Main*5/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 2)
		{
			M_RealDamage = DamageValue - M_Def_Main*10/100 - M_Eny_Main*Random.Range(1, 15)/100;
	
		}
		
		if(M_Random_Def_Result == 3)
		{
			M_RealDamage = DamageValue - M_Def_Main*4/100 - M_Eny_Main*Random.Range(1, 15)/100;
		
		}
		
		if(M_Random_Def_Result == 4)
		{
			M_RealDamage = DamageValue - M_Def_Main*8/100 - M_Eny_Main*Random.Range(1, 15)/100;
		
		}

		if(M_Random_Def_Result == 5)
		{
			// With the same inputs this row takes 50*20/100 = 10 for defense, so the hit is 100 -
			// 10 - 3 = 87 when the energy factor is 10.
			M_RealDamage = DamageValue - M_Def_Main*20/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}

		if(M_Random_Def_Result == 6)
		{
			M_RealDamage = DamageValue - M_Def_Main*15/100 - M_Eny_Main*Random.Range(1, 15)/100;
						
		}
		
		if(M_Random_Def_Result == 7)
		{
			M_RealDamage = DamageValue - M_Def_Main*35/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 8)
		{
			M_RealDamage = DamageValue - M_Def_Main*12/100 - M_Eny_Main*Random.Range(1, 15)/100;
		
		}
		
		if(M_Random_Def_Result == 9)
		{
			M_RealDamage = DamageValue - M_Def_Main*22/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 10)
		{
			M_RealDamage = DamageValue - M_Def_Main*18/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}

		if(M_Random_Def_Result == 11)
		{
			// This row ignores defense entirely; only the energy term reduces the hit.
			M_RealDamage = DamageValue - M_Def_Main*0/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}

		if(M_Random_Def_Result == 12)
		{
			M_RealDamage = DamageValue - M_Def_Main*18/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 13)
		{
			M_RealDamage = DamageValue - M_Def_Main*9/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 14)
		{
			M_RealDamage = DamageValue - M_Def_Main*25/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 15)
		{
			M_RealDamage = DamageValue - M_Def_Main*30/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}

		if(M_Random_Def_Result == 16)
		{
			M_RealDamage = DamageValue - M_Def_Main*28/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}

		if(M_Random_Def_Result == 17)
		{
			M_RealDamage = DamageValue - M_Def_Main*18/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 18)
		{
			M_RealDamage = DamageValue - M_Def_Main*29/100 - M_Eny_Main*Random.Range(1, 15)/100;
		
		}
		
		if(M_Random_Def_Result == 19)
		{
			// The largest defense share in the table: 40 percent, so defense 50 removes 20.
			M_RealDamage = DamageValue - M_Def_Main*40/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		if(M_Random_Def_Result == 20)
		{
			M_RealDamage = DamageValue - M_Def_Main*2/100 - M_Eny_Main*Random.Range(1, 15)/100;
			
		}
		
		// Damage is applied only while the 0.3 second window from the previous call is closed, and
		// only if it is positive, so reductions larger than the hit never heal.
		if(RespawnTime == true && M_RealDamage > 0)
		{
			M_Cur_Hp_Main = M_Cur_Hp_Main - M_RealDamage;
		}
		
		// Respawn_Wait starts after the subtraction, so this hit counts but any further hit in the
		// next 0.3 seconds is ignored; the blood effect shows for one second on every call.
		StartCoroutine(Respawn_Wait ());
		StartCoroutine(M_BloodSystem());

		// The hurt or death animation is chosen from current HP even when the gate above skipped
		// the subtraction.
		if(M_Cur_Hp_Main > 0)
		{
			if(M_Character_Main == "Shizukana")
			{
				Shizukana_TeamStatus Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
				Start_Animation_Write_On_MainGO.Damage_Animation();
			}
			
			if(M_Character_Main == "Chujitsuna")
			{
				Chujitsuna_TeamStatus Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
				Start_Animation_Write_On_MainGO.Damage_Animation();
			}
		}

		// At zero HP the defeat flow starts first, then the TeamStatus death animation, then
		// Player_3d_Script on the camera is told the character died.
		if(M_Cur_Hp_Main <= 0)
		{
			if(M_Character_Main == "Shizukana")
			{
				Dead_Player();

				Shizukana_TeamStatus Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
				Start_Animation_Write_On_MainGO.M_Dead_Animation();
				
				Player_3d_Script Character_Not_Dead = MainCamera_GO.GetComponent<Player_3d_Script>();
				Character_Not_Dead.Character_Dead();
			}
			
			if(M_Character_Main == "Chujitsuna")
			{
				Dead_Player();
			
				Chujitsuna_TeamStatus Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
				Start_Animation_Write_On_MainGO.M_Dead_Animation();
				
				Player_3d_Script Character_Not_Dead = MainCamera_GO.GetComponent<Player_3d_Script>();
				Character_Not_Dead.Character_Dead();
			}
		}
	}
	
	IEnumerator Respawn_Wait()
	{
		// Opens the ignore window: damage text flag on, damage gate off, both reversed after 0.3
		// seconds.
		MunculTulisanNaik = true;
		RespawnTime = false;
		yield return new WaitForSeconds (0.3f);
		MunculTulisanNaik = false;
		RespawnTime = true;
	}

	IEnumerator M_BloodSystem()
	{
		// Shows the blood effect for one second.
		M_Blood_GO.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		M_Blood_GO.gameObject.SetActive (false);
	}

	
	//Damage F1
	public void Damage_F1_Hp (int DamageValue)
	{
		// Same roll, table and formula as Damage_Main_Hp, using the companion's defense and
		// energy.
		F1_Random_Def_Result = Random .Range (1, 20);
		
		if(F1_Random_Def_Result == 1)
		{
			// Example with DamageValue 60, F1_Def 40, F1_Eny 20 and energy factor 5: 60 - 40*5/100
			// - 20*5/100 = 60 - 2 - 1 = 57.
			F1_RealDamage = DamageValue - F1_Def*5/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 2)
		{
			F1_RealDamage = DamageValue - F1_Def*10/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 3)
		{
			F1_RealDamage = DamageValue - F1_Def*4/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 4)
		{
			F1_RealDamage = DamageValue - F1_Def*8/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 5)
		{
			F1_RealDamage = DamageValue - F1_Def*20/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 6)
		{
			F1_RealDamage = DamageValue - F1_Def*15/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 7)
		{
			F1_RealDamage = DamageValue - F1_Def*35/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 8)
		{
			F1_RealDamage = DamageValue - F1_Def*12/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 9)
		{
			F1_RealDamage = DamageValue - F1_Def*22/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 10)
		{
			F1_RealDamage = DamageValue - F1_Def*18/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 11)
		{
			F1_RealDamage = DamageValue - F1_Def*0/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 12)
		{
			F1_RealDamage = DamageValue - F1_Def*18/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 13)
		{
			F1_RealDamage = DamageValue - F1_Def*9/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 14)
		{
			F1_RealDamage = DamageValue - F1_Def*25/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 15)
		{
			F1_RealDamage = DamageValue - F1_Def*30/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 16)
		{
			F1_RealDamage = DamageValue - F1_Def*28/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 17)
		{
			F1_RealDamage = DamageValue - F1_Def*18/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 18)
		{
			F1_RealDamage = DamageValue - F1_Def*29/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 19)
		{
			F1_RealDamage = DamageValue - F1_Def*40/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		if(F1_Random_Def_Result == 20)
		{
			F1_RealDamage = DamageValue - F1_Def*2/100 - F1_Eny*Random.Range(1, 15)/100;
			
		}
		
		// Same 0.3 second gate as the main character, kept in its own flag so hits on one
		// character do not block hits on the other.
		if(F1_RespawnTime == true && F1_RealDamage > 0)
		{
			F1_Cur_Hp = F1_Cur_Hp - F1_RealDamage;
		}
		
		StartCoroutine(F1_Respawn_Wait ());
		StartCoroutine(F1_BloodSystem());


		if(F1_Cur_Hp > 0)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_TeamStatus F1_Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
				F1_Start_Animation_Write_On_MainGO.F1_Damage_Animation();
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_TeamStatus F1_Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
				F1_Start_Animation_Write_On_MainGO.F1_Damage_Animation();
			}
		}
		
		// A dead companion plays the death animation and notifies F1_Movement, F1_Area_Attack and
		// the technique list, then disappears after five seconds.
		if(F1_Cur_Hp <= 0)
		{
			if(F1_Character == "Shizukana")
			{
				Shizukana_TeamStatus F1_Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
				F1_Start_Animation_Write_On_MainGO.F1_Dead_Animation();

				F1_Movement F1_Character_Dead = F1_GO.GetComponent<F1_Movement>();
				F1_Character_Dead.Character_Dead();


				F1_Area_Attack F1_Character_isDead = F1_Area_Attack_GO.GetComponent<F1_Area_Attack>();
				F1_Character_isDead.Character_Dead();

				Read_Technique_Character_Script Not_Dead_F1_Technique = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
				Not_Dead_F1_Technique.Character_Dead();
			}
			
			if(F1_Character == "Chujitsuna")
			{
				Chujitsuna_TeamStatus F1_Start_Animation_Write_On_MainGO = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
				F1_Start_Animation_Write_On_MainGO.F1_Dead_Animation();

				F1_Movement F1_Character_Dead = F1_GO.GetComponent<F1_Movement>();
				F1_Character_Dead.Character_Dead();


				F1_Area_Attack F1_Character_isDead = F1_Area_Attack_GO.GetComponent<F1_Area_Attack>();
				F1_Character_isDead.Character_Dead();

				Read_Technique_Character_Script Not_Dead_F1_Technique = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
				Not_Dead_F1_Technique.Character_Dead();
			}

			// Started for any companion name at zero HP, so F1_GO is hidden even when no
			// character-specific branch matched.
			StartCoroutine(numerator_F1_Go_False());
		}
	}

	IEnumerator numerator_F1_Go_False()
	{
		// The five second delay leaves time for the death animation before the companion object is
		// hidden.
		yield return new WaitForSeconds (5f);
		F1_GO.gameObject.SetActive(false);
		Debug.Log("Hilangkan F1 karena Dead");
	}
	
	IEnumerator F1_Respawn_Wait()
	{
		// Companion copy of Respawn_Wait, using the F1_ gate and text flags.
		F1_MunculTulisanNaik = true;
		F1_RespawnTime = false;
		yield return new WaitForSeconds (0.3f);
		F1_MunculTulisanNaik = false;
		F1_RespawnTime = true;
	}

	IEnumerator F1_BloodSystem()
	{
		// Shows the companion's blood effect for one second.
		F1_Blood_GO.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		F1_Blood_GO.gameObject.SetActive (false);
	}

public void M_Refresh_Transfer_Attack_And_Power_To_AttackZone()
{
	// Public wrapper that re-sends the main character's current stats to its attack zone and
	// technique scripts.
	M_Transfer_Attack_And_Power_To_AttackZone();
}

	/// <summary>
	/// Pushes the live main stats into the attack zone of the loaded main character and into that
	/// character's technique scripts; Shizukana's techniques get earth as their element and
	/// Chujitsuna's get light.
	/// </summary>
	public void M_Transfer_Attack_And_Power_To_AttackZone()
	{
		///Main
		if(M_Character_Main == "Shizukana")
		{
		//Attack Animation Trigger
		Main_AttackForce Input_M_Atk = M_Shizukana_AttackZone.GetComponent<Main_AttackForce>();
		// Live attack is sent, so an active attack bonus reaches the attack zone only if this runs
		// after the bonus was applied.
		Input_M_Atk.void_Input_Atk_Main(M_Atk_Main);
		
		//Pow Action Animation
		Main_AttackForce Input_M_Pow = M_Shizukana_AttackZone.GetComponent<Main_AttackForce>();
		Input_M_Pow .void_Input_Pow_Main(M_Pow_Main);
		
		// Rock and LightProbe each receive attack, power, earth, critical and luck in that order.
		Shizukana_Rock_Void_Script InputStatus_Rock = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
		InputStatus_Rock.void_Input_Atk_Main(M_Atk_Main);
		
		Shizukana_Rock_Void_Script InputStatus_Rock1 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
		InputStatus_Rock1.void_Input_Pow_Main(M_Pow_Main);
		
		Shizukana_Rock_Void_Script InputStatus_Rock2 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
		InputStatus_Rock2.void_Input_Element_Main(M_Ear_Main);
		
		Shizukana_Rock_Void_Script InputStatus_Rock3 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
		InputStatus_Rock3.void_Input_Critical_Main(M_Critical_Main);
		
		Shizukana_Rock_Void_Script InputStatus_Rock4 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
		InputStatus_Rock4.void_Input_Luck_Main(M_Lck_Main);
		
		Shizukana_LightProbe_Animation_Script InputStatus_Rock5 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
		InputStatus_Rock5.void_Input_Atk_Main(M_Atk_Main);
		
		Shizukana_LightProbe_Animation_Script InputStatus_Rock6 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
		InputStatus_Rock6.void_Input_Pow_Main(M_Pow_Main);
		
		Shizukana_LightProbe_Animation_Script InputStatus_Rock7 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
		InputStatus_Rock7.void_Input_Element_Main(M_Ear_Main);
		
		Shizukana_LightProbe_Animation_Script InputStatus_Rock8 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
		InputStatus_Rock8.void_Input_Critical_Main(M_Critical_Main);
		
		Shizukana_LightProbe_Animation_Script InputStatus_Rock9 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
		InputStatus_Rock9.void_Input_Luck_Main(M_Lck_Main);
		
		}
		
		///Main
		if(M_Character_Main == "Chujitsuna")
		{
			//Attack Animation Trigger
			Main_AttackForce Input_M_Atk = M_Chujitsuna_AttackZone.GetComponent<Main_AttackForce>();
			Input_M_Atk.void_Input_Atk_Main(M_Atk_Main);
			
			//Pow Action Animation
			Main_AttackForce Input_M_Pow = M_Chujitsuna_AttackZone.GetComponent<Main_AttackForce>();
			Input_M_Pow.void_Input_Pow_Main(M_Pow_Main);
			
			// Light Slash and Styling Wing each receive attack, power, light, critical and luck.
			Light_Slash_Animation_Script InputStatus_LightSlash = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash.void_Input_Atk_Main(M_Atk_Main);
			
			Light_Slash_Animation_Script InputStatus_LightSlash1 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash1.void_Input_Pow_Main(M_Pow_Main);
			
			Light_Slash_Animation_Script InputStatus_LightSlash2 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash2.void_Input_Element_Main(M_Lgt_Main);
			
			Light_Slash_Animation_Script InputStatus_LightSlash3 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash3.void_Input_Critical_Main(M_Critical_Main);
			
			Light_Slash_Animation_Script InputStatus_LightSlash4 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash4.void_Input_Luck_Main(M_Lck_Main);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing1 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing1.void_Input_Atk_Main(M_Atk_Main);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing2 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing2.void_Input_Pow_Main(M_Pow_Main);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing3 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing3.void_Input_Element_Main(M_Lgt_Main);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing4 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing4.void_Input_Critical_Main(M_Critical_Main);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing5 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing5.void_Input_Luck_Main(M_Lck_Main);
	
		}
	}

	public void F1_Refresh_Transfer_Attack_And_Power_To_AttackZone()
	{
		// Public wrapper that re-sends the companion's current stats.
		F1_Transfer_Attack_And_Power_To_AttackZone();
	}

	/// <summary>
	/// Pushes the companion's values into the companion attack zone. The technique scripts also
	/// receive the companion's F1_ values.
	/// </summary>
	public void F1_Transfer_Attack_And_Power_To_AttackZone()
	{
		if(F1_Character == "Shizukana")
		{
			//Attack Animation Trigger
			Friend1_AttackZone F1_Input_M_Atk = F1_AttackZone.GetComponent<Friend1_AttackZone>();
			// Friend1_AttackZone's methods end in _Main but here they receive the companion's F1_
			// values.
			F1_Input_M_Atk.void_Input_Atk_Main(F1_Atk);
			
			//Pow Action Animation
			Friend1_AttackZone F1_Input_M_Pow = F1_AttackZone.GetComponent<Friend1_AttackZone>();
			F1_Input_M_Pow .void_Input_Pow_Main(F1_Pow);
			
			// Because M_Transfer_Attack_And_Power_To_AttackZone writes to the same technique
			// components, whichever of the two transfers ran last decides the values these
			// components hold.
			Shizukana_Rock_Void_Script InputStatus_Rock = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
			InputStatus_Rock.void_Input_Atk_Main(F1_Atk);
			
			Shizukana_Rock_Void_Script InputStatus_Rock1 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
			InputStatus_Rock1.void_Input_Pow_Main(F1_Pow);
			
			Shizukana_Rock_Void_Script InputStatus_Rock2 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
			InputStatus_Rock2.void_Input_Element_Main(F1_Ear);
			
			Shizukana_Rock_Void_Script InputStatus_Rock3 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
			InputStatus_Rock3.void_Input_Critical_Main(F1_Critical);
			
			Shizukana_Rock_Void_Script InputStatus_Rock4 = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
			InputStatus_Rock4.void_Input_Luck_Main(F1_Lck);
			
			Shizukana_LightProbe_Animation_Script InputStatus_Rock5 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
			InputStatus_Rock5.void_Input_Atk_Main(F1_Atk);
			
			Shizukana_LightProbe_Animation_Script InputStatus_Rock6 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
			InputStatus_Rock6.void_Input_Pow_Main(F1_Pow);
			
			Shizukana_LightProbe_Animation_Script InputStatus_Rock7 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
			InputStatus_Rock7.void_Input_Element_Main(F1_Ear);
			
			Shizukana_LightProbe_Animation_Script InputStatus_Rock8 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
			InputStatus_Rock8.void_Input_Critical_Main(F1_Critical);
			
			Shizukana_LightProbe_Animation_Script InputStatus_Rock9 = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
			InputStatus_Rock9.void_Input_Luck_Main(F1_Lck);
			
		}
		
		if(F1_Character == "Chujitsuna")
		{
			//Attack Animation Trigger
			Friend1_AttackZone F1_Input_M_Atk = F1_AttackZone.GetComponent<Friend1_AttackZone>();
			F1_Input_M_Atk.void_Input_Atk_Main(F1_Atk);
			
			//Pow Action Animation
			Friend1_AttackZone F1_Input_M_Pow = F1_AttackZone.GetComponent<Friend1_AttackZone>();
			F1_Input_M_Pow .void_Input_Pow_Main(F1_Pow);
			
			Light_Slash_Animation_Script InputStatus_LightSlash = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash.void_Input_Atk_Main(F1_Atk);
			
			Light_Slash_Animation_Script InputStatus_LightSlash1 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash1.void_Input_Pow_Main(F1_Pow);
			
			Light_Slash_Animation_Script InputStatus_LightSlash2 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash2.void_Input_Element_Main(F1_Lgt);
			
			Light_Slash_Animation_Script InputStatus_LightSlash3 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash3.void_Input_Critical_Main(F1_Critical);
			
			Light_Slash_Animation_Script InputStatus_LightSlash4 = Chujitsuna_Technique_List.GetComponent<Light_Slash_Animation_Script>();
			InputStatus_LightSlash4.void_Input_Luck_Main(F1_Lck);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing1 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing1.void_Input_Atk_Main(F1_Atk);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing2 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing2.void_Input_Pow_Main(F1_Pow);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing3 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing3.void_Input_Element_Main(F1_Lgt);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing4 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing4.void_Input_Critical_Main(F1_Critical);
			
			Styling_Wing_Animation_Script InputStatus_StylingWing5 = Chujitsuna_Technique_List.GetComponent<Styling_Wing_Animation_Script>();
			InputStatus_StylingWing5.void_Input_Luck_Main(F1_Lck);
			
		}
	}

	public void M_F1_F2_TransferExp_To_Character(int Got_Exp_Value)
	{
		// Both slots receive the full amount; when both slots hold the same character, the same
		// component gets both the main and the companion call.
		if(M_Character_Main == "Shizukana")
		{
			Shizukana_TeamStatus M_Got_Exp = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			M_Got_Exp.M_Character_Gain_Exp(Got_Exp_Value);
		}

		if(F1_Character == "Shizukana")
		{
			Shizukana_TeamStatus F1_Got_Exp = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			F1_Got_Exp.F1_Character_Gain_Exp(Got_Exp_Value);
		}

		if(M_Character_Main == "Chujitsuna")
		{
			Chujitsuna_TeamStatus M_Got_Exp = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			M_Got_Exp.M_Character_Gain_Exp(Got_Exp_Value);
		}
		
		if(F1_Character == "Chujitsuna")
		{
			Chujitsuna_TeamStatus F1_Got_Exp = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			F1_Got_Exp.F1_Character_Gain_Exp(Got_Exp_Value);
		}
	}
	
	public void M_Decrease_Cur_Mp(int Decrease_Mp_Value)
	{
		// No lower bound here; the new MP is forwarded so the technique list sees the reduced
		// value.
		M_Cur_Mp_Main = M_Cur_Mp_Main - Decrease_Mp_Value;

		Read_Technique_Character_Script Decrease_Mp = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		Decrease_Mp.void_M_Cur_Mp(M_Cur_Mp_Main);
	}
	
	public void F1_Decrease_Cur_Mp(int Decrease_Mp_Value)
	{
		// Companion MP cost, forwarded through void_F1_Cur_Mp.
		F1_Cur_Mp = F1_Cur_Mp - Decrease_Mp_Value;
	
		Read_Technique_Character_Script Decrease_Mp = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		Decrease_Mp.void_F1_Cur_Mp(F1_Cur_Mp);
	}
	
	//Skill
	public void M_Increase_Cur_Hp_Point(int Increase_Cur_Hp_Value_Point)
	{
		// Stores the amount and applies it 0.3 seconds later; Update clamps the result to max HP.
		M_Cur_Hp_Eff_Point = Increase_Cur_Hp_Value_Point;
		StartCoroutine(numerator_M_Increase_Cur_Hp_Point());
	}
	
	IEnumerator numerator_M_Increase_Cur_Hp_Point()
	{
		yield return new WaitForSeconds (0.3f);
		
		// Adds whatever is stored at this moment, so a newer call made during the wait changes the
		// amount applied.
		M_Cur_Hp_Main = M_Cur_Hp_Main + M_Cur_Hp_Eff_Point;
	}
	
	public void F1_Increase_Cur_Hp_Point(int Increase_Cur_Hp_Value_Point)
	{
		// Companion flat heal with the same 0.3 second delay.
		F1_Cur_Hp_Eff_Point = Increase_Cur_Hp_Value_Point;
		StartCoroutine(numerator_F1_Increase_Cur_Hp_Point());
	}
	
	IEnumerator numerator_F1_Increase_Cur_Hp_Point()
	{
		yield return new WaitForSeconds (0.3f);
		
		F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Eff_Point;
	}
	
	//New Increase point(+)
	public void M_Increase_Cur_Hp_Percent(int Increase_Cur_Hp_Percent_Value)
	{
		// Percent is taken of max HP with integer division; max 250 and 15 percent give 250*15/100
		// = 37.
		M_Cur_Hp_Percent_Eff = M_Max_Hp_Main*Increase_Cur_Hp_Percent_Value/100;
		StartCoroutine(numerator_M_Increase_Cur_Hp_Percent());
	}
	
	IEnumerator numerator_M_Increase_Cur_Hp_Percent()
	{
		yield return new WaitForSeconds (0.3f);
		
		// Added after the delay; Update caps any overshoot at the next frame.
		M_Cur_Hp_Main = M_Cur_Hp_Main + M_Cur_Hp_Percent_Eff;
	}
	
	public void F1_Increase_Cur_Hp_Percent(int Increase_Cur_Hp_Percent_Value)
	{
		// Companion percent heal, e.g. max 180 and 20 percent give 36.
		F1_Cur_Hp_Percent_Eff = F1_Max_Hp*Increase_Cur_Hp_Percent_Value/100;
		StartCoroutine(numerator_F1_Increase_Cur_Hp_Percent());
	}
	
	IEnumerator numerator_F1_Increase_Cur_Hp_Percent()
	{
		yield return new WaitForSeconds (0.3f);
		
		F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Percent_Eff;
	}
	
	public void M_Cur_Hp_Percent_CDT(int Min_Value, int Max_Value, 
	                                 int CoolDownTime, int LoopTime, int Chance_Active)
	{
		// Stores the regeneration settings and starts two coroutines: one ends the effect after
		// CoolDownTime seconds, the other ticks every LoopTime seconds while the effect is active.
		M_Cur_Hp_Eff_Percent_CDT_Min = Min_Value;	
		M_Cur_Hp_Eff_Percent_CDT_Max = Max_Value;	
		M_Cur_Hp_Eff_Percent_CDT_CoolDownTime = CoolDownTime;	
		M_Cur_Hp_Eff_Percent_CDT_LoopTime = LoopTime;	
		M_Cur_Hp_Eff_Percent_CDT_Chance = Chance_Active;
		M_Active_Effect_Cur_Hp_CDT = true;
		// Both coroutines read the fields stored above, so the settings must be written before
		// they start.
		StartCoroutine(numerator_M_Stop_Cur_Hp_Percent_CDT());	
		StartCoroutine(numerator_M_Got_Cur_Hp_Percent_CDT());	
	}
	
	IEnumerator numerator_M_Stop_Cur_Hp_Percent_CDT()
	{
		// After the effect's duration the active flag drops and all settings return to zero, which
		// stops the tick loop at its next check.
		yield return new WaitForSeconds (M_Cur_Hp_Eff_Percent_CDT_CoolDownTime);
		M_Active_Effect_Cur_Hp_CDT = false;
		M_Cur_Hp_Eff_Percent_CDT_Min = 0;	
		M_Cur_Hp_Eff_Percent_CDT_Max = 0;	
		M_Cur_Hp_Eff_Percent_CDT_CoolDownTime = 0;	
		M_Cur_Hp_Eff_Percent_CDT_LoopTime = 0;	
		M_Cur_Hp_Eff_Percent_CDT_Chance = 0;
	}
	
	/// <summary>
	/// Each tick computes a percentage of max HP, waits LoopTime, starts the next tick, then rolls
	/// the chance; with max HP 200 and a roll of 7 from Range(5, 10), the tick amount is 14.
	/// </summary>
	IEnumerator numerator_M_Got_Cur_Hp_Percent_CDT()
	{
		if(M_Active_Effect_Cur_Hp_CDT == true)
		{
			M_Cur_Hp_Eff_Percent_CDT = M_Max_Hp_Main*Random.Range(M_Cur_Hp_Eff_Percent_CDT_Min, M_Cur_Hp_Eff_Percent_CDT_Max)/100;
			yield return new WaitForSeconds(M_Cur_Hp_Eff_Percent_CDT_LoopTime);
			StartCoroutine(numerator_M_Got_Cur_Hp_Percent_CDT());
			// The roll is 0 to 99 and passes when not above the threshold, so a threshold of 30
			// heals on 31 of 100 possible rolls.
			M_Random_Chance_Cur_Hp_Eff_Percent_CDT = Random.Range(0, 100);
			if(M_Random_Chance_Cur_Hp_Eff_Percent_CDT <= M_Cur_Hp_Eff_Percent_CDT_Chance)
			{
				M_Increase_Cur_Hp_Percent_CDT();
			}
		}
	}
	
	public void M_Increase_Cur_Hp_Percent_CDT()
	{	
		// Adds the tick amount without a bound; Update caps HP next frame.
		M_Cur_Hp_Main = M_Cur_Hp_Main + M_Cur_Hp_Eff_Percent_CDT;		
	}
	
	public void F1_Cur_Hp_Percent_CDT(int Min_Value, int Max_Value, 
	                                  int CoolDownTime, int LoopTime, int Chance_Active)
	{
		// Companion regeneration, same two-coroutine scheme using the F1_ fields.
		F1_Cur_Hp_Eff_Percent_CDT_Min = Min_Value;	
		F1_Cur_Hp_Eff_Percent_CDT_Max = Max_Value;	
		F1_Cur_Hp_Eff_Percent_CDT_CoolDownTime = CoolDownTime;	
		F1_Cur_Hp_Eff_Percent_CDT_LoopTime = LoopTime;	
		F1_Cur_Hp_Eff_Percent_CDT_Chance = Chance_Active;
		F1_Active_Effect_Cur_Hp_CDT = true;
		StartCoroutine(numerator_F1_Stop_Cur_Hp_Percent_CDT());	
		StartCoroutine(numerator_F1_Got_Cur_Hp_Percent_CDT());	
	}
	
	IEnumerator numerator_F1_Stop_Cur_Hp_Percent_CDT()
	{
		yield return new WaitForSeconds (F1_Cur_Hp_Eff_Percent_CDT_CoolDownTime);
		F1_Active_Effect_Cur_Hp_CDT = false;
		F1_Cur_Hp_Eff_Percent_CDT_Min = 0;	
		F1_Cur_Hp_Eff_Percent_CDT_Max = 0;	
		F1_Cur_Hp_Eff_Percent_CDT_CoolDownTime = 0;	
		F1_Cur_Hp_Eff_Percent_CDT_LoopTime = 0;	
		F1_Cur_Hp_Eff_Percent_CDT_Chance = 0;
	}
	
	IEnumerator numerator_F1_Got_Cur_Hp_Percent_CDT()
	{
		if(F1_Active_Effect_Cur_Hp_CDT == true)
		{
			// With F1 max HP 150 and a rolled 10 percent, a tick heals 15.
			F1_Cur_Hp_Eff_Percent_CDT = F1_Max_Hp*Random.Range(F1_Cur_Hp_Eff_Percent_CDT_Min, F1_Cur_Hp_Eff_Percent_CDT_Max)/100;
			yield return new WaitForSeconds(F1_Cur_Hp_Eff_Percent_CDT_LoopTime);
			StartCoroutine(numerator_F1_Got_Cur_Hp_Percent_CDT());
			F1_Random_Chance_Cur_Hp_Eff_Percent_CDT = Random.Range(0, 100);
			if(F1_Random_Chance_Cur_Hp_Eff_Percent_CDT <= F1_Cur_Hp_Eff_Percent_CDT_Chance)
			{
				F1_Increase_Cur_Hp_Percent_CDT();
			}
		}
	}
	
	public void F1_Increase_Cur_Hp_Percent_CDT()
	{	
		// Companion tick amount added; clamped by Update.
		F1_Cur_Hp = F1_Cur_Hp + F1_Cur_Hp_Eff_Percent_CDT;		
	}
	
	//Eff Atk All Character
	public void M_Increase_Atk_Percent(int Increase_Atk_Value_Percent, int CoolDown_Time_Value)
	{
		// Bonus points are a percentage of the base attack; base 120 and 25 percent give 30, which
		// void_input_Attack adds to the live attack and the timer later clears.
		M_Atk_Eff_Percent = M_O_Atk_Main*Increase_Atk_Value_Percent/100;
		M_Increase_Atk_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_M_Increase_Atk_Percent());
	}
	
	IEnumerator numerator_M_Increase_Atk_Percent()
	{
		// When the duration ends, the live attack returns to the base and the bonus is zeroed so
		// later setter calls add nothing.
		yield return new WaitForSeconds (M_Increase_Atk_Percent_CoolDownTime);
		
		M_Atk_Main = M_O_Atk_Main;
		M_Atk_Eff_Percent = 0;
	}
	
	public void F1_Increase_Atk_Percent(int Increase_Atk_Value_Percent, int CoolDown_Time_Value)
	{
		// Companion attack bonus, e.g. F1_O_Atk 80 and 50 percent give 40 points.
		F1_Atk_Eff_Percent = F1_O_Atk*Increase_Atk_Value_Percent/100;
		F1_Increase_Atk_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_F1_Increase_Atk_Percent());
	}
	
	IEnumerator numerator_F1_Increase_Atk_Percent()
	{
		// Companion attack resets to base after its duration.
		yield return new WaitForSeconds (F1_Increase_Atk_Percent_CoolDownTime);
		F1_Atk = F1_O_Atk;
		F1_Atk_Eff_Percent = 0;
	}
	//End Of Atk
	
	//Eff Def All Character
	public void M_Increase_Def_Percent(int Increase_Def_Value_Percent, int CoolDown_Time_Value)
	{
		// Defense bonus, e.g. base 60 and 10 percent give 6 points, used through
		// void_input_Defense.
		M_Def_Eff_Percent = M_O_Def_Main*Increase_Def_Value_Percent/100;
		M_Increase_Def_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_M_Increase_Def_Percent());
	}
	
	IEnumerator numerator_M_Increase_Def_Percent()
	{
		// Main defense returns to base once the duration ends.
		yield return new WaitForSeconds (M_Increase_Def_Percent_CoolDownTime);
		
		M_Def_Main = M_O_Def_Main;
		M_Def_Eff_Percent = 0;
	}
	
	public void F1_Increase_Def_Percent(int Increase_Def_Value_Percent, int CoolDown_Time_Value)
	{
		// Companion defense bonus from its own base.
		F1_Def_Eff_Percent = F1_O_Def*Increase_Def_Value_Percent/100;
		F1_Increase_Def_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_F1_Increase_Def_Percent());
	}
	
	IEnumerator numerator_F1_Increase_Def_Percent()
	{
		yield return new WaitForSeconds (F1_Increase_Def_Percent_CoolDownTime);
		
		F1_Def = F1_O_Def;
		F1_Def_Eff_Percent = 0;
	}
	//End Of Def
	
	//Eff Win All Character
	public void M_Increase_Win_Percent(int Increase_Win_Value_Percent, int CoolDown_Time_Value)
	{
		// Wind bonus as points from the base wind; reset by the coroutine after the duration.
		M_Win_Eff_Percent = M_O_Win_Main*Increase_Win_Value_Percent/100;
		M_Increase_Win_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_M_Increase_Win_Percent());
	}
	
	IEnumerator numerator_M_Increase_Win_Percent()
	{
		yield return new WaitForSeconds (M_Increase_Win_Percent_CoolDownTime);
		
		M_Win_Main = M_O_Win_Main;
		M_Win_Eff_Percent = 0;
	}
	
	public void F1_Increase_Win_Percent(int Increase_Win_Value_Percent, int CoolDown_Time_Value)
	{
		// Companion wind bonus, reset by numerator_F1_Increase_Win_Percent.
		F1_Win_Eff_Percent = F1_O_Win*Increase_Win_Value_Percent/100;
		F1_Increase_Win_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_F1_Increase_Win_Percent());
	}
	
	IEnumerator numerator_F1_Increase_Win_Percent()
	{
		yield return new WaitForSeconds (F1_Increase_Win_Percent_CoolDownTime);
		F1_Win = F1_O_Win;
		F1_Win_Eff_Percent = 0;
	}
	//End Of Win
	
	//Eff Lgt All Character
	public void M_Increase_Lgt_Percent(int Increase_Lgt_Value_Percent, int CoolDown_Time_Value)
	{
		// Light bonus, which also raises the element value sent to Chujitsuna's techniques on the
		// next transfer.
		M_Lgt_Eff_Percent = M_O_Lgt_Main*Increase_Lgt_Value_Percent/100;
		M_Increase_Lgt_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_M_Increase_Lgt_Percent());
	}
	
	IEnumerator numerator_M_Increase_Lgt_Percent()
	{
		yield return new WaitForSeconds (M_Increase_Lgt_Percent_CoolDownTime);
		
		M_Lgt_Main = M_O_Lgt_Main;
		M_Lgt_Eff_Percent = 0;
	}
	
	public void F1_Increase_Lgt_Percent(int Increase_Lgt_Value_Percent, int CoolDown_Time_Value)
	{
		// Companion light bonus, reset after its duration.
		F1_Lgt_Eff_Percent = F1_O_Lgt*Increase_Lgt_Value_Percent/100;
		F1_Increase_Lgt_Percent_CoolDownTime = CoolDown_Time_Value;
		StartCoroutine(numerator_F1_Increase_Lgt_Percent());
	}
	
	IEnumerator numerator_F1_Increase_Lgt_Percent()
	{
		yield return new WaitForSeconds (F1_Increase_Lgt_Percent_CoolDownTime);
		F1_Lgt = F1_O_Lgt;
		F1_Lgt_Eff_Percent = 0;
	}
	//End Of Lgt

	public void M_Poison_Clear()
	{
		// Clears the main character's poison flag.
		M_Poison = false;
	}

	public void F1_Poison_Clear()
	{
		F1_Poison = false;
	}

	//For Event
	public bool Dead_From_Event;

	public void void_Dead_From_Event()
	{
		// Chooses the defeat flow: true sends the defeat through the story surrender path instead
		// of the fixed field destination.
		Dead_From_Event = true;
	}
	
	public void void_Dead_Not_From_Event()
	{
		Dead_From_Event = false;
	}
	
	public string SubChapter;
	
	public void SubChapter_TF(string SubChapter_Value)
	{
		// Cleared with an empty string by both defeat flows and by numerator_Back_To_World.
		SubChapter = SubChapter_Value;
	}

	/// <summary>
	/// Its Click_NextPlace component performs the return to a place after defeat.
	/// </summary>
	public GameObject EventSystem_GO;
	/// <summary>
	/// Its SubChapter_Script receives Click_Surrunder_Yes when a defeat comes from an event.
	/// </summary>
	public GameObject Story_GO;
	/// <summary>
	/// Defeat background, shown 3.5 seconds after death and hidden once the return flow runs.
	/// </summary>
	public Image BG_Defeat;

	public void Dead_Player()
	{
		// The flag is not changed between the two checks and both coroutines begin with a wait, so
		// exactly one of them starts.
		if(Dead_From_Event == false)
		{
		StartCoroutine(numerator_False_Dead_From_Event());
		}

		if(Dead_From_Event == true)
		{
		StartCoroutine(numerator_True_Dead_From_Event());
		}
	}

	IEnumerator numerator_False_Dead_From_Event()
	{
	// After 3.5 seconds the defeat background appears and stays for five more.
	yield return new WaitForSeconds (3.5f);	
	BG_Defeat.gameObject.SetActive(true);
	
	yield return new WaitForSeconds (5f);
	
	Dead_From_Event = false;
	
	SubChapter_TF(string.Empty);
	
	// Sends the party to the fixed "LyrasiaChruch_LyrasiaField" destination through
	// Click_NextPlace, then hides the background.
	Click_NextPlace EventBack = EventSystem_GO.GetComponent<Click_NextPlace>();
	EventBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
	BG_Defeat.gameObject.SetActive(false);

	// Refills HP and MP of both characters and revives them after the move.
	void_Restore_M_F1();
	}
	
	IEnumerator numerator_True_Dead_From_Event()
	{
	// Event defeat shows the same background timing as the normal flow.
	yield return new WaitForSeconds (3.5f);
	BG_Defeat.gameObject.SetActive(true);

	yield return new WaitForSeconds (5f);
	
	// Dead_Back_To_World runs while Dead_From_Event is still true, so it takes the surrender
	// branch; clearing the flag first would send it to the field destination instead.
	Dead_Back_To_World();
	
	Dead_From_Event = false;

	SubChapter_TF(string.Empty);

	BG_Defeat.gameObject.SetActive(false);

	// Refills at once; the coroutine started by Dead_Back_To_World calls
	// void_Increase_Cur_Hp_And_Mp again after 1.5 seconds, which refills only if HP is still at
	// zero or the first restore is pending.
	void_Restore_M_F1();
	}

	public void Click_Back_To_World()
	{
		// Button entry point for leaving the defeat screen early, using the current
		// Dead_From_Event to choose the route.
		Dead_Back_To_World();
	}
	
	public void Dead_Back_To_World()
	{
		// Hides the defeat background and routes by the flag: field destination when false, story
		// surrender when true.
		BG_Defeat.gameObject.SetActive(false);

		if(Dead_From_Event == false)
		{
		Click_NextPlace EventBack = EventSystem_GO.GetComponent<Click_NextPlace>();
		EventBack.Event_Go_Back("LyrasiaChruch_LyrasiaField");
		}

		if(Dead_From_Event == true)
		{
		SubChapter_Script Event_ClickSurrunder = Story_GO.GetComponent<SubChapter_Script>();
		Event_ClickSurrunder.Click_Surrunder_Yes();
		}

		// The flag and sub chapter are cleared only after a 1.5 second delay, not here.
		StartCoroutine(numerator_Back_To_World());
	}

	IEnumerator numerator_Back_To_World()
	{
		// After the delay, clears the event flag and sub chapter, then refills both characters if
		// the refill conditions hold.
		yield return new WaitForSeconds (1.5f);
		
		Dead_From_Event = false;
		
		SubChapter_TF(string.Empty);

		void_Increase_Cur_Hp_And_Mp();
	}

	public void Revive_Player_F1()
	{
		// Notifies the camera's Player_3d_Script, F1_Movement, F1_Area_Attack and the technique
		// list that the characters are alive again; both restore paths end here.
		Player_3d_Script Character_Not_Dead = MainCamera_GO.GetComponent<Player_3d_Script>();
		Character_Not_Dead.Character_Not_Dead();
		
		F1_Movement F1_Character_Not_Dead = F1_GO.GetComponent<F1_Movement>();
		F1_Character_Not_Dead.Character_Not_Dead();
		
		
		F1_Area_Attack F1_Not_Dead = F1_Area_Attack_GO.GetComponent<F1_Area_Attack>();
		F1_Not_Dead.Character_Not_Dead();
		
		Read_Technique_Character_Script Not_Dead_F1_Technique = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
		Not_Dead_F1_Technique.Character_Not_Dead();
	}
}
