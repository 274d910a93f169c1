/*
 * Plays the Cheer_Up technique for one of two party members, "M" or "F1", and then applies its
 * buff to a target character. void_input_WhichCharacter stores the caster and starts a timed
 * coroutine. The coroutine locks the caster, spends MP, plays the assist clip and shows portal and
 * particle objects. It then hands "Cheer_Up" to Effect_Select_Character_Script and unlocks the
 * caster. PlayerChoose_Technique_Effect later takes a target key, and Continue_Effect gives that
 * target 1000 HP and an attack boost. Read_This_Technique separately fills an info panel with
 * fixed text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Cheer_Up_Animation_Script : MonoBehaviour
{
	
//===== Var ======
	
	public GameObject TeamStatus_GO;
	public GameObject TeamFormation_GO;
	public GameObject Main_Camera;
	public GameObject F1_GO;
	
	/// <summary>
	/// MP cost passed to the caster's decrease call. The info panel shows its own literal "75", so
	/// changing this in the Inspector does not change the displayed cost.
	/// </summary>
	public int        Tech_Magic = 75;
	
	public GameObject M_Chujitsuna_3d;
	public GameObject  F1_Chujitsuna_3d;
	public AnimationClip Chujitsuna_Tech3_Assist;
	
	/// <summary>
	/// Caster key set by void_input_WhichCharacter. Only "M" and "F1" match a branch, so any other
	/// value makes the coroutine wait 0.5 s and then do nothing.
	/// </summary>
	public string Which_Character = string.Empty;
	
	
	
	
	//------ Technique Keterangan ------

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
	
	
	public void Click_Keterangan_Technique()
	{
	    BG_Keterangan_Technique.gameObject.SetActive(true);
	    StartCoroutine (Read_This_Technique());
	}
	
	IEnumerator Read_This_Technique()
	{
		// The loading overlay covers the panel for 0.5 s while the fixed texts are written; the
		// background panel opened by the click stays active afterwards.
		Loading_MainMenu.gameObject.SetActive(true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = "Cheer_Up";
		Text_Power.text = "0";
		Text_Magic.text = "75";
		Text_Type.text = "Fire";
		Text_Spirit.text = "20";
		
		Text_Effect.text = "Select 1 character , Increase Atk by 5% for 15 Seconds. And restore hp by 1000";
		
		yield return new WaitForSeconds(0.5f);
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	
	
	//------ Technique Select ------
	public GameObject Cheer_Up_Portal_M;
	public GameObject Cheer_Up_Particle_M;
	
	public GameObject Cheer_Up_Portal_F1;
	public GameObject Cheer_Up_Particle_F1;
	
	
	public void void_input_WhichCharacter(string Which_Character_Value)
    {
		Which_Character = Which_Character_Value;
		StartCoroutine(numerator_Technique_Play());
	}
	
	/// <summary>
	/// Both branches run the same order: lock, spend MP, animate, wait, show effects, select
	/// target, unlock. Timed from the call, the sound and portal start at 0.5 + 1 = 1.5 s and
	/// target selection starts at 3.5 s. The Mengeluarkan_Tech and Tidak_Mengeluarkan_Tech calls
	/// bracket the whole sequence.
	/// </summary>
	IEnumerator numerator_Technique_Play()
	{
		yield return new WaitForSeconds(0.5f);
		
		if(Which_Character == "M")
		{
			Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

			Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech();

			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic);
			
			// The clip is played by name, so a clip with that name must be on the model's
			// Animation component.
			M_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech3_Assist.name);
			
			yield return new WaitForSeconds(1.0f);
			
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_BarrierOff02_A();
			
			Cheer_Up_Portal_M.gameObject.SetActive(true);
			Cheer_Up_Particle_M.gameObject.SetActive(true);
			yield return new WaitForSeconds(2.0f);
			Cheer_Up_Portal_M.gameObject.SetActive(false);
			Cheer_Up_Particle_M.gameObject.SetActive(false);
			
			// This runs before the unlock calls, so the caster is still flagged as using the
			// technique when target selection begins.
			Technique_Effect();
			
			Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();
			Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
		}
		
		if(Which_Character == "F1")
		{
			F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

			Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech();

			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic);
			
			F1_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech3_Assist.name);
			
			yield return new WaitForSeconds(1.0f);
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_BarrierOff02_A();
			Cheer_Up_Portal_F1.gameObject.SetActive(true);
			Cheer_Up_Particle_F1.gameObject.SetActive(true);
			yield return new WaitForSeconds(2.0f);
			Cheer_Up_Portal_F1.gameObject.SetActive(false);
			Cheer_Up_Particle_F1.gameObject.SetActive(false);
			
			Technique_Effect();
			
			F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();
			Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
		}
		
    }
	
	
	//==== Effect Input ===
	public string PlayerChoose_GiveEffect = string.Empty;
	public GameObject Technique_Effect_GO;
	
	public void Technique_Effect()
    {
		Effect_Select_Character_Script Select_Character = Technique_Effect_GO.GetComponent<Effect_Select_Character_Script>();
		Select_Character.void_GiveEffectTo("Cheer_Up");
	}
	
	//==== Continue ====
	
	public void PlayerChoose_Technique_Effect(string PlayerChooose_Value)
	{
	    PlayerChoose_GiveEffect = PlayerChooose_Value;
		Continue_Effect();
	}
	
	public void Continue_Effect()
	{
		// Reads the stored target key, not Which_Character, so the buffed character need not be
		// the caster. Both boost calls pass 5 and 15, matching the "5% for 15 Seconds" description
		// text. A key other than "M" or "F1" applies nothing.
		if(PlayerChoose_GiveEffect == "M")
		{
			Debug.Log("Effect To M");
			TeamFormation_Script PlusHP = TeamFormation_GO.GetComponent<TeamFormation_Script>();
		    PlusHP.M_Increase_Cur_Hp_Point(1000);
			TeamFormation_Script M_Increase_Atk = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			M_Increase_Atk.M_Increase_Atk_Percent(5,15);
	    }
		if(PlayerChoose_GiveEffect == "F1")
		{
			Debug.Log("Effect To F1");
			TeamFormation_Script PlusHP = TeamFormation_GO.GetComponent<TeamFormation_Script>();
		    PlusHP.F1_Increase_Cur_Hp_Point(1000);
			TeamFormation_Script M_Increase_Atk = TeamFormation_GO.GetComponent<TeamFormation_Script>();
			M_Increase_Atk.F1_Increase_Atk_Percent(5,15);
	    }
	}
	
	
	
	
	
//===== Start() - Update() ======
	
	// Use this for initialization
	void Start () 
	{
		// Hides all four effect objects at start so that they appear only during the 2 s window in
		// the coroutine.
		Cheer_Up_Portal_M.gameObject.SetActive(false);
		Cheer_Up_Particle_M.gameObject.SetActive(false);
		
		Cheer_Up_Portal_F1.gameObject.SetActive(false);
		Cheer_Up_Particle_F1.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
	
	}
}
