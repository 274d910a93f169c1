/*
 * Plays the Chujitsuna_Healing technique for caster "M" or "F1" and then heals a target character
 * by a random percentage. void_input_WhichCharacter stores the caster and starts a coroutine. The
 * coroutine locks the caster, spends 120 MP and plays the Tech2 assist clip. It then shows a
 * portal and two particle layers in sequence and passes "Chujitsuna_Healing" to
 * Effect_Select_Character_Script before unlocking. A target key given to
 * PlayerChoose_Technique_Effect is then healed by Continue_Effect. Read_This_Technique fills an
 * info panel with fixed text.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Chujitsuna_Healing_Animation_Script : MonoBehaviour
{
	
//===== Var ======
	
	public GameObject TeamStatus_GO;
	public GameObject TeamFormation_GO;
	public GameObject Main_Camera;
	public GameObject F1_GO;
	
	/// <summary>
	/// MP cost deducted from the caster. The info panel writes a separate literal "120", so the two
	/// must be kept in step by hand.
	/// </summary>
	public int        Tech_Magic = 120;
	
	public GameObject M_Chujitsuna_3d;
	public GameObject  F1_Chujitsuna_3d;
	public AnimationClip Chujitsuna_Tech2_Assist;
	
	/// <summary>
	/// Only "M" and "F1" start a branch; any other value leaves the coroutine with nothing to do
	/// after its 0.5 s wait.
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
		// The overlay is shown for 0.5 s while the fixed texts are written; the background panel
		// itself stays visible.
		Loading_MainMenu.gameObject.SetActive(true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = "Chujitsuna_Healing";
		Text_Power.text = "0";
		Text_Magic.text = "120";
		Text_Type.text = "Water";
		Text_Spirit.text = "30";
		
		Text_Effect.text = "Select 1 character , Restore Hp by 5 - 15 %";
		
		yield return new WaitForSeconds(0.5f);
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	
	
	//------ Technique Select ------
	
	public GameObject Chujitsuna_Healing_Portal_M_TargetPosition;
	public GameObject Chujitsuna_Healing_Particle_M;
	public GameObject Chujitsuna_Healing_Particle_M_2;
	
	public GameObject Chujitsuna_Healing_Portal_F1_TargetPosition;
	public GameObject Chujitsuna_Healing_Particle_F1;
	public GameObject Chujitsuna_Healing_Particle_F1_2;
	
	
	public void void_input_WhichCharacter(string Which_Character_Value)
    {
		Which_Character = Which_Character_Value;
		StartCoroutine(numerator_Technique_Play());
	}
	
	/// <summary>
	/// Timed from the call, the sound and first particles start at 0.5 + 2 = 2.5 s and the second
	/// particle layer at 4.5 s. Everything is hidden and target selection starts at 5.5 s. The lock
	/// and unlock calls frame the whole sequence in each branch.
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
			
			// The clip is played by name, so the caster model's Animation component must hold a
			// clip with that name.
			M_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech2_Assist.name);
			
			yield return new WaitForSeconds(2.0f);
			
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_BarrierOn01();
			
			Chujitsuna_Healing_Portal_M_TargetPosition.gameObject.SetActive(true);
			Chujitsuna_Healing_Particle_M.gameObject.SetActive(true);
			yield return new WaitForSeconds(2.0f);
			// The second layer is added on top of the first for the last second instead of
			// replacing it, and all three objects are hidden together.
			Chujitsuna_Healing_Particle_M_2.gameObject.SetActive(true);
			yield return new WaitForSeconds(1.0f);
			Chujitsuna_Healing_Portal_M_TargetPosition.gameObject.SetActive(false);
			Chujitsuna_Healing_Particle_M.gameObject.SetActive(false);
			Chujitsuna_Healing_Particle_M_2.gameObject.SetActive(false);
			
			// Target selection starts while the caster is still flagged as using the technique;
			// the flag is cleared only by the calls below.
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
			
			F1_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech2_Assist.name);
			
			yield return new WaitForSeconds(2.0f);
			
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
			Play_Sound.Play_BarrierOn01();
			
			Chujitsuna_Healing_Portal_F1_TargetPosition.gameObject.SetActive(true);
			Chujitsuna_Healing_Particle_F1.gameObject.SetActive(true);
			yield return new WaitForSeconds(2.0f);
			Chujitsuna_Healing_Particle_F1_2.gameObject.SetActive(true);
			yield return new WaitForSeconds(1.0f);
			Chujitsuna_Healing_Portal_F1_TargetPosition.gameObject.SetActive(false);
			Chujitsuna_Healing_Particle_F1.gameObject.SetActive(false);
			Chujitsuna_Healing_Particle_F1_2.gameObject.SetActive(false);
			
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
	
	/// <summary>
	/// Hands this technique's key to the selection script; the target itself reaches
	/// Continue_Effect only through PlayerChoose_Technique_Effect.
	/// </summary>
	public void Technique_Effect()
    {
		Effect_Select_Character_Script Select_Character = Technique_Effect_GO.GetComponent<Effect_Select_Character_Script>();
		Select_Character.void_GiveEffectTo("Chujitsuna_Healing");
	}
	
	//==== Continue ====
	
	public void PlayerChoose_Technique_Effect(string PlayerChooose_Value)
	{
	    PlayerChoose_GiveEffect = PlayerChooose_Value;
		Continue_Effect();
	}
	
	public void Continue_Effect ()
	{
		// The stored target key is used, so the healed character need not be the caster. A key
		// other than "M" or "F1" heals nobody.
		if(PlayerChoose_GiveEffect == "M")
		{
			Debug.Log("Effect To M");
			TeamFormation_Script PlusHP = TeamFormation_GO.GetComponent<TeamFormation_Script>();
		    // The integer overload of Random.Range excludes its maximum, so the percentage is 5 to
		    // 14, not the 15 the panel text names. Each call draws anew, so two casts can heal
		    // different amounts.
		    PlusHP.M_Increase_Cur_Hp_Percent(Random.Range(5,15));
	    }
		if(PlayerChoose_GiveEffect == "F1")
		{
			Debug.Log("Effect To F1");
			TeamFormation_Script PlusHP = TeamFormation_GO.GetComponent<TeamFormation_Script>();
		    PlusHP.F1_Increase_Cur_Hp_Percent(Random.Range(5,15));
	    }
	}
	
	
	
	
	
//===== Start() - Update() ======
	
	// Use this for initialization
	void Start () 
	{
	    // Hides all six effect objects so that they appear only inside the coroutine's timed
	    // window.
	    Chujitsuna_Healing_Portal_M_TargetPosition.gameObject.SetActive(false);
		Chujitsuna_Healing_Particle_M.gameObject.SetActive(false);
		Chujitsuna_Healing_Particle_M_2.gameObject.SetActive(false);
		
		Chujitsuna_Healing_Portal_F1_TargetPosition.gameObject.SetActive(false);
		Chujitsuna_Healing_Particle_F1.gameObject.SetActive(false);
		Chujitsuna_Healing_Particle_F1_2.gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
}
