/*
 * Opens a target-picking panel after a technique finishes, records which character (M, F1 or F2)
 * the player clicks, and passes that choice to the technique script named by Effect_Of.
 * void_GiveEffectTo stores the technique key and restarts the timed panel coroutine. Each click
 * handler sets ChooseTarget, dispatches through void_Start_Effect, then hides the panel. If no
 * click arrives, the coroutine closes the panel after ten seconds and clears the choice.
 */
using UnityEngine;
using System.Collections;

public class Effect_Select_Character_Script : MonoBehaviour 
{
	
	public GameObject BG_Select_One_Target;
	public GameObject Shizukana_Technique_List_GO;
	public GameObject Chujitsuna_Technique_List_GO;
	/// <summary>
	/// Technique key, matched by exact string in void_Start_Effect; a value matching none of its
	/// six keys makes a click only hide the panel.
	/// </summary>
	public string Effect_Of = string.Empty;
	public string ChooseTarget= string.Empty;
	public void void_GiveEffectTo(string Effect_Of_Value)
	{
		Effect_Of = Effect_Of_Value;
		ChooseTarget = string.Empty;
		// Cancels the timeout left from an earlier request so it cannot hide the panel opened by
		// this one.
		StopAllCoroutines ();
		StartCoroutine (numerator_GiveEffectTo ());
	}
	IEnumerator numerator_GiveEffectTo()
	{
		yield return new WaitForSeconds (0.5f);
		BG_Select_One_Target.gameObject.SetActive (true);
		// Ten-second window to pick; afterwards the panel closes and the choice is cleared even if
		// it was already closed by a click.
		yield return new WaitForSeconds (10.0f);
		BG_Select_One_Target.gameObject.SetActive (false);
		ChooseTarget = string.Empty;
	}
	public void Close_Click()
	{
		ChooseTarget = string.Empty;
		BG_Select_One_Target.gameObject.SetActive (false);
	}
	public void M_Click()
	{
		ChooseTarget = "M";
		void_Start_Effect ();
		BG_Select_One_Target.gameObject.SetActive (false);
	}
	public void F1_Click()
	{
		ChooseTarget = "F1";
		void_Start_Effect ();
		BG_Select_One_Target.gameObject.SetActive (false);
	}
	public void F2_Click()
	{
		// F2 is passed on like the others, but Shizukana_Clear_Poison_Script.Continue_Effect acts
		// only on M and F1, so an F2 pick there changes nothing.
		ChooseTarget = "F2";
		void_Start_Effect ();
		BG_Select_One_Target.gameObject.SetActive (false);
	}
	/// <summary>
	/// Each branch looks up the technique component on its holder object at click time and hands it
	/// ChooseTarget; Rock_Body, Curing_Heal and Clear_Poison sit on the Shizukana list object, the
	/// other three on the Chujitsuna one.
	/// </summary>
	public void void_Start_Effect()
	{
		if (Effect_Of == "Rock_Body") 
		{
			Shizukana_Rock_Body_Script Shizukana_Technique_List = Shizukana_Technique_List_GO.GetComponent <Shizukana_Rock_Body_Script> ();
			Shizukana_Technique_List.PlayerChoose_Technique_Effect (ChooseTarget);
		}
		if (Effect_Of == "Curing_Heal") 
		{
			Shizukana_Curing_Heal_Script Shizukana_Technique_List = Shizukana_Technique_List_GO.GetComponent <Shizukana_Curing_Heal_Script> ();
			Shizukana_Technique_List.PlayerChoose_Technique_Effect (ChooseTarget);
		}
		if (Effect_Of == "Clear_Poison") 
		{
			Shizukana_Clear_Poison_Script Shizukana_Technique_List = Shizukana_Technique_List_GO.GetComponent <Shizukana_Clear_Poison_Script> ();
			Shizukana_Technique_List.PlayerChoose_Technique_Effect (ChooseTarget);
		}
		if (Effect_Of == "Chujitsuna_Healing") 
		{
			Chujitsuna_Healing_Animation_Script Chujitsuna_Technique_List = Chujitsuna_Technique_List_GO.GetComponent <Chujitsuna_Healing_Animation_Script> ();
			Chujitsuna_Technique_List.PlayerChoose_Technique_Effect (ChooseTarget);
		}
		if (Effect_Of == "Cheer_Up") 
		{
			Cheer_Up_Animation_Script Chujitsuna_Technique_List = Chujitsuna_Technique_List_GO.GetComponent <Cheer_Up_Animation_Script> ();
			Chujitsuna_Technique_List.PlayerChoose_Technique_Effect (ChooseTarget);
		}
		if (Effect_Of == "Sky_Blessing") 
		{
			Sky_Blessing_Animation_Script Chujitsuna_Technique_List = Chujitsuna_Technique_List_GO.GetComponent <Sky_Blessing_Animation_Script> ();
			Chujitsuna_Technique_List.PlayerChoose_Technique_Effect (ChooseTarget);
		}
	}
	void Start () 
	{
		
	}

	void Update () 
	{
		
	}
}
