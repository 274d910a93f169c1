/*
 * Runs one technique in a Unity scene: it fills an info panel for it and plays it for one of two
 * characters, keyed "M" or "F1". A key passed to void_input_WhichCharacter starts a coroutine.
 * That coroutine locks the character's movement and damage animation, takes Tech_Magic MP, and
 * plays the animation, particle and portal for three seconds. It then calls Technique_Effect and
 * unlocks the character. A target key passed to PlayerChoose_Technique_Effect is stored, and
 * Continue_Effect applies the Def bonus to that character through TeamFormation_Script.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using System.Collections;
using System.Collections.Generic;

public class Shizukana_Rock_Body_Script : MonoBehaviour 
{
	public GameObject 			TeamStatus_GO;
	public GameObject			TeamFormation_GO;
	
	public GameObject			Main_Camera;	
	public GameObject			F1_GO;	
	
	public GameObject			M_Shizukana_3d;
	public GameObject			F1_Shizukana_3d;
	public AnimationClip 		Shizukana_Tech2;		

	public GameObject			Loading_MainMenu;
	public Image				BG_Keterangan_Technique;
	public Image				Technique_Image;
	public Sprite				ThisSprite;
	public Text					Text_Name;
	public Text					Text_Power;
	public Text					Text_Magic;
	public Text					Text_Type;
	public Text					Text_Spirit;
	public Text					Text_Effect;

	public GameObject			Rock_Body_Portal_M_TargetPosition;
	public GameObject			Rock_Body_Particle_M;

	public GameObject			Rock_Body_Portal_F1_TargetPosition;
	public GameObject			Rock_Body_Particle_F1;

	public GameObject			Technique_Effect_GO;

	
	/// <summary>
	/// MP cost passed to the decrease calls; the panel shows its own fixed "35", so changing this
	/// value does not change the panel.
	/// </summary>
	public int		Tech_Magic = 35;

	/// <summary>
	/// Read only after the coroutine's first 0.5 s wait, so a second call within that window
	/// decides which branch the earlier coroutine takes too.
	/// </summary>
	public string	Which_Character		= "";
	public string	PlayerChoose_GiveEffect	= "";

	public void Click_Keterangan_Technique()
	{
		BG_Keterangan_Technique.gameObject.SetActive(true);
		
		StartCoroutine(Read_This_Technique());
	}
	
	/// <summary>
	/// Shows the loading overlay, fills the panel with fixed values, and hides the overlay again
	/// after 0.5 s.
	/// </summary>
	IEnumerator Read_This_Technique()
	{
		Loading_MainMenu.gameObject.SetActive(true);
		
		Technique_Image.sprite 	= ThisSprite;
		Text_Name.text 			= "Rock_Body";
		Text_Power.text 		= "0";
		Text_Magic.text 		= "35";
		Text_Type.text 			= "Earth";
		Text_Spirit.text 		= "15";
		
		Text_Effect.text 		= "Select 1 character , the body will strong likes rock. Increase Def by 5% last 15 seconds.";
		
		yield return new WaitForSeconds(0.5f);
		Loading_MainMenu.gameObject.SetActive(false);
	}

	public void void_input_WhichCharacter(string Which_Character_Value)
	{
		Which_Character = Which_Character_Value;  

		StartCoroutine(numerator_Technique_Play());
	}

	/// <summary>
	/// Keys other than "M" and "F1" do nothing after the wait; a matching branch runs 0.5 + 1 + 2 =
	/// 3.5 s from the call.
	/// </summary>
	IEnumerator numerator_Technique_Play()
	{
		yield return new WaitForSeconds(0.5f);

		if (Which_Character == "M")
		{
			// The character is locked before MP is taken, so it cannot move or play a damage
			// animation while the technique runs.
			Player_3d_Script Tidak_BisaIdledanJalan 		= Main_Camera.GetComponent<Player_3d_Script>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus NoDamageAnimation 		= TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech();
			
			TeamFormation_Script Decrease_Mp 				= TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic);
			
			
			// Plays the clip by name, so the clip must be on this model's Animation component.
			M_Shizukana_3d.gameObject.GetComponent<Animation>().Play(Shizukana_Tech2.name);
			Rock_Body_Particle_M.gameObject.SetActive(true);
			
			
			yield return new WaitForSeconds(1.0f);
			
			// The portal appears 1 s into the particle effect; both are hidden together 2 s later.
			Rock_Body_Portal_M_TargetPosition.gameObject.SetActive(true);	
			SFX_Click_Button Play_Sound			= Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_BarrierOff01();				
			
			yield return new WaitForSeconds(2.0f);
			
			Rock_Body_Portal_M_TargetPosition.gameObject.SetActive(false);
			Rock_Body_Particle_M.gameObject.SetActive(false);
			 
			// Called before the unlock calls, so effect selection starts while the character is
			// still locked.
			Technique_Effect();	

			Player_3d_Script Sudah_BisaIdledanJalan 		= Main_Camera.GetComponent<Player_3d_Script>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus CanDamageAnimation 		= TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
		}


		// A separate if rather than else; at most one branch runs because the key is a single
		// string.
		if (Which_Character == "F1")
		{
			F1_Movement Tidak_BisaIdledanJalan2 			= F1_GO.GetComponent<F1_Movement>();
			Tidak_BisaIdledanJalan2.void_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus NoDamageAnimation 		= TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech();
			
			TeamFormation_Script Decrease_Mp 				= TeamFormation_GO.GetComponent<TeamFormation_Script>();
			Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic);
			

			F1_Shizukana_3d.gameObject.GetComponent<Animation>().Play(Shizukana_Tech2.name);
			Rock_Body_Particle_F1.gameObject.SetActive(true);
			
			yield return new WaitForSeconds(1.0f);
			
			Rock_Body_Portal_F1_TargetPosition.gameObject.SetActive(true);
			SFX_Click_Button Play_Sound2				= Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound2.Play_BarrierOff01();			
			
			yield return new WaitForSeconds(2.0f);
			Rock_Body_Portal_F1_TargetPosition.gameObject.SetActive(false);
			Rock_Body_Particle_F1.gameObject.SetActive(false);
			
			Technique_Effect();	

			F1_Movement Sudah_BisaIdledanJalan2 			= F1_GO.GetComponent<F1_Movement>();
			Sudah_BisaIdledanJalan2.void_Tidak_Mengeluarkan_Tech();
			
			Shizukana_TeamStatus CanDamageAnimation 		= TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
		}
	}

	public void Technique_Effect()
	{
		// Looks up the component by type name, so it must be attached to Technique_Effect_GO.
		Effect_Select_Character_Script 	Technique_Effect = Technique_Effect_GO.GetComponent("Effect_Select_Character_Script") as Effect_Select_Character_Script;
		Technique_Effect.void_GiveEffectTo("Rock_Body");
	}

	public void PlayerChoose_Technique_Effect(string PlayerChooose_Value)
	{
		// Stored in a field so that Continue_Effect can read it.
		PlayerChoose_GiveEffect = PlayerChooose_Value;
		
		Continue_Effect();
	}

	public void Continue_Effect()
	{
		// Only "M" and "F1" have an effect; any other value passes through both checks and does
		// nothing.
		if (PlayerChoose_GiveEffect == "M")
		{
			Debug.Log("Effect To M");
			
			//	TeamFormation (Main Script)
			TeamFormation_Script M_Increase_Def_Percent 	= TeamFormation_GO.GetComponent("TeamFormation_Script") as TeamFormation_Script;
			// The panel text describes these arguments as 5% Def for 15 seconds.
			M_Increase_Def_Percent.M_Increase_Def_Percent(5, 15);
		}

		if (PlayerChoose_GiveEffect == "F1")
		{
			Debug.Log("Effect To F1");
			
			//	TeamFormation (Main Script)
			TeamFormation_Script F1_Increase_Def_Percent 	= TeamFormation_GO.GetComponent("TeamFormation_Script") as TeamFormation_Script;
			F1_Increase_Def_Percent.F1_Increase_Def_Percent(5, 15);
		}
	}
	#region [ Start_Setup ]
	void Start () 
	{
		// Hidden at start so they only show during the technique's sequence.
		Rock_Body_Portal_M_TargetPosition.gameObject.SetActive(false);
		Rock_Body_Particle_M.gameObject.SetActive(false);

		Rock_Body_Portal_F1_TargetPosition.gameObject.SetActive(false);
		Rock_Body_Particle_F1.gameObject.SetActive(false);
	}
	#endregion
	
	void Update () 
	{
	}

}
