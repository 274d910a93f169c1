/*
 * Runs the Clear_Poison technique: showing its details, playing the cast on the chosen caster,
 * then asking the player which ally to cure. void_input_WhichCharacter takes the caster (M or F1)
 * and starts a timed sequence. The sequence locks the caster's movement and damage animation,
 * spends 30 MP, plays the cast animation and effects, then unlocks. Near its end, Technique_Effect
 * opens the Effect_Select_Character_Script picker with key "Clear_Poison". The picker calls back
 * PlayerChoose_Technique_Effect with the picked target, and Continue_Effect then clears poison on
 * M or F1 through TeamFormation_Script.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class Shizukana_Clear_Poison_Script : MonoBehaviour 
{

	public GameObject TeamStatus_GO;
	public GameObject TeamFormation_GO;
	public GameObject Main_Camera;
	public GameObject F1_GO;
	public GameObject M_Shizukana_3d;
	public GameObject F1_Shizukana_3d;
	public AnimationClip Shizukana_Tech2;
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
	public GameObject Clear_Poison_Portal_M_TargetPosition;
	public GameObject Clear_Poison_Particle_M;
	public GameObject Clear_Poison_Portal_F1_TargetPosition;
	public GameObject Clear_Poison_Particle_F1;


	public GameObject Technique_Effect_GO;
	/// <summary>
	/// MP cost passed to the decrease calls; the detail panel shows 30 as fixed text, so the two
	/// must be changed together.
	/// </summary>
	public int Tech_Magic = 30; 
	public string Which_Character = string.Empty;
	public string PlayerChoose_GiveEffect = string.Empty;

	public void Click_Keterangan_Technique ()
	{
		BG_Keterangan_Technique.gameObject.SetActive (true);
		StartCoroutine (Read_This_Technique ());
	}
	/// <summary>
	/// Panel text is fixed here rather than read from Tech_Magic or other fields.
	/// </summary>
	IEnumerator Read_This_Technique()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = "Clear_Poison";
		Text_Power.text = "0";
		Text_Magic.text = "30";
		Text_Type.text = "Water";
		Text_Spirit.text = "10";
		Text_Effect.text = "Select 1 character , Cure poison effect.";
		yield return new WaitForSeconds (0.5f);
		Loading_MainMenu.gameObject.SetActive (false);
	}
	public void void_input_WhichCharacter (string Which_Character_Value)
	{
		Which_Character = Which_Character_Value;
		StartCoroutine (numerator_Technique_Play());
	}
	/// <summary>
	/// Timeline per caster: 0.5 s delay, cast start, 1 s later the portal and sound, 2 s more to
	/// the end, about 3.5 s in all. Any caster other than M or F1 ends after the delay with nothing
	/// done.
	/// </summary>
	IEnumerator numerator_Technique_Play()
	{
		yield return new WaitForSeconds (0.5f);
		if (Which_Character == "M") 
		{
			// The lock calls come before the MP and animation steps, so the caster cannot idle,
			// walk or play a damage animation over the cast; the matching unlock calls come last.
			Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent <Player_3d_Script>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech ();
			Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech ();
			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent <TeamFormation_Script>();
			Decrease_Mp.M_Decrease_Cur_Mp (Tech_Magic);
			M_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech2.name);
			Clear_Poison_Particle_M.gameObject.SetActive(true);
			yield return new WaitForSeconds (1.0f);
			Clear_Poison_Portal_M_TargetPosition.gameObject.SetActive(true);
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent <SFX_Click_Button>();
			Play_Sound.Play_Il_BarrierOn01 ();
			yield return new WaitForSeconds (2.0f);
			Clear_Poison_Portal_M_TargetPosition.gameObject.SetActive(false);
			Clear_Poison_Particle_M.gameObject.SetActive(false);
			// Opens the target picker once the visuals end; the cure itself happens only when the
			// player clicks a target, through PlayerChoose_Technique_Effect.
			Technique_Effect ();
			Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent <Player_3d_Script>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech ();
			Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech ();
		}
		if (Which_Character == "F1") 
		{
			F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent <F1_Movement>();
			Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech ();
			Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			NoDamageAnimation.Character_Mengeluarkan_Tech ();
			TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent <TeamFormation_Script>();
			Decrease_Mp.F1_Decrease_Cur_Mp (Tech_Magic);
			// F1's own model plays the cast animation.
			F1_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech2.name);
			Clear_Poison_Particle_F1.gameObject.SetActive(true);
			yield return new WaitForSeconds (1.0f);
			Clear_Poison_Portal_F1_TargetPosition.gameObject.SetActive(true);
			SFX_Click_Button Play_Sound = Main_Camera.GetComponent <SFX_Click_Button>();
			Play_Sound.Play_Il_BarrierOn01 ();
			yield return new WaitForSeconds (2.0f);
			Clear_Poison_Portal_F1_TargetPosition.gameObject.SetActive(false);
			Clear_Poison_Particle_F1.gameObject.SetActive(false);
			Technique_Effect ();
			F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent <F1_Movement>();
			Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech ();
			Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent <Shizukana_TeamStatus>();
			CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech ();
		}
		if (Which_Character == "F2") 
		{}
	}
	public void Technique_Effect ()
	{
		Effect_Select_Character_Script Effect_Technique = Technique_Effect_GO.GetComponent <Effect_Select_Character_Script>();
		Effect_Technique.void_GiveEffectTo ("Clear_Poison");
	}
	/// <summary>
	/// Called by Effect_Select_Character_Script with its ChooseTarget value.
	/// </summary>
	public void PlayerChoose_Technique_Effect(string PlayerChooose_Value)
	{
		PlayerChoose_GiveEffect = PlayerChooose_Value;
		Continue_Effect ();
	}
	/// <summary>
	/// Only M and F1 are handled; F2 or an empty choice does nothing.
	/// </summary>
	public void Continue_Effect()
	{
		if (PlayerChoose_GiveEffect == "M") 
		{
			Debug.Log ("Effect To M");
			TeamFormation_Script Effect_To_Target = TeamFormation_GO.GetComponent <TeamFormation_Script>();
			Effect_To_Target.M_Poison_Clear ();
		}
		if (PlayerChoose_GiveEffect == "F1") 
		{
			Debug.Log ("Effect To F1");
			TeamFormation_Script Effect_To_Target = TeamFormation_GO.GetComponent <TeamFormation_Script>();
			Effect_To_Target.F1_Poison_Clear ();
		}
	}
	/// <summary>
	/// Effect objects start hidden, so they appear only during the cast sequence.
	/// </summary>
	void Start () 
	{
		Clear_Poison_Portal_M_TargetPosition.gameObject.SetActive(false);
		Clear_Poison_Particle_M.gameObject.SetActive(false);
		Clear_Poison_Portal_F1_TargetPosition.gameObject.SetActive(false);
		Clear_Poison_Particle_F1.gameObject.SetActive(false);
	}

	void Update () 
	{
		
	}
}
