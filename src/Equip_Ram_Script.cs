/*
 * Caches bonus stat values for a single slot for character M, F1 or F2 and forwards them after a
 * half-second delay to an All_Ability_Equipment_Script on Equipment_GO. Each setter stores
 * eighteen values in that character's _Slot_1 fields, sets Character and starts
 * Ability_Send_To_TF_1. The coroutine copies Character at once, waits 0.5 s, and then reads the
 * fields and passes them to M_Ability_From_Ram_Slot or F1_Ability_From_Ram_Slot, depending on
 * whether the copied value is "M" or "F1".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Equip_Ram_Script : MonoBehaviour {

	/// <summary>
	/// Receiver object; its component is looked up only after each wait, so the component must be
	/// present by then.
	/// </summary>
	public GameObject Equipment_GO;

	//Characters
	public string Character = string.Empty;
	
	//Slot1-Mc
	public int M_Max_Hp_Slot_1;
	/// <summary>
	/// With M_Max_Hp_Slot_1 above, these eighteen fields hold the last values given to
	/// M_Ram_Slot_Ability; this script has only the _Slot_1 set.
	/// </summary>
	public int M_Max_Mp_Slot_1;
	public int M_Atk_Slot_1;
	public int M_Def_Slot_1;
	public int M_Spd_Slot_1;
	public int M_Lck_Slot_1;
	public int M_Pow_Slot_1;
	public int M_Eny_Slot_1;
	public int M_Spc_Slot_1;
	public int M_Fir_Slot_1;
	public int M_Wtr_Slot_1;
	public int M_Thd_Slot_1;
	public int M_Ear_Slot_1;
	public int M_Win_Slot_1;
	public int M_Dar_Slot_1;
	public int M_Lgt_Slot_1;
	public int M_Critical_Slot_1;
	public int M_Movement_Slot_1;

	//Slot 1 Flora1
	public int F1_Max_Hp_Slot_1;
	/// <summary>
	/// F1 values, together with F1_Max_Hp_Slot_1 above, written by F1_Ram_Slot_Ability.
	/// </summary>
	public int F1_Max_Mp_Slot_1;
	public int F1_Atk_Slot_1;
	public int F1_Def_Slot_1;
	public int F1_Spd_Slot_1;
	public int F1_Lck_Slot_1;
	public int F1_Pow_Slot_1;
	public int F1_Eny_Slot_1;
	public int F1_Spc_Slot_1;
	public int F1_Fir_Slot_1;
	public int F1_Wtr_Slot_1;
	public int F1_Thd_Slot_1;
	public int F1_Ear_Slot_1;
	public int F1_Win_Slot_1;
	public int F1_Dar_Slot_1;
	public int F1_Lgt_Slot_1;
	public int F1_Critical_Slot_1;
	public int F1_Movement_Slot_1;

	//Slot 1 Flora2
	public int F2_Max_Hp_Slot_1;
	/// <summary>
	/// F2 values, together with F2_Max_Hp_Slot_1 above, written by F2_Ram_Slot_Ability.
	/// </summary>
	public int F2_Max_Mp_Slot_1;
	public int F2_Atk_Slot_1;
	public int F2_Def_Slot_1;
	public int F2_Spd_Slot_1;
	public int F2_Lck_Slot_1;
	public int F2_Pow_Slot_1;
	public int F2_Eny_Slot_1;
	public int F2_Spc_Slot_1;
	public int F2_Fir_Slot_1;
	public int F2_Wtr_Slot_1;
	public int F2_Thd_Slot_1;
	public int F2_Ear_Slot_1;
	public int F2_Win_Slot_1;
	public int F2_Dar_Slot_1;
	public int F2_Lgt_Slot_1;
	public int F2_Critical_Slot_1;
	public int F2_Movement_Slot_1;
	
	/// <summary>
	/// Character is read when the send is queued, so each pending coroutine sends the values of
	/// the character whose setter started it.
	/// </summary>
	private IEnumerator Ability_Send_To_TF_1()
	{
		string Send_Character = Character;
		// Fields are read after this wait, so two calls to M_Ram_Slot_Ability within 0.5 s, first
		// with Def 3 and then with Def 7, both send Def 7.
		yield return new WaitForSeconds(0.5f);
		if(Send_Character == "M")
		{
			// The component is fetched again on each send rather than kept from an earlier one.
			All_Ability_Equipment_Script PL = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			PL.M_Ability_From_Ram_Slot(M_Max_Hp_Slot_1,M_Max_Mp_Slot_1,M_Atk_Slot_1,M_Def_Slot_1,M_Spd_Slot_1,M_Lck_Slot_1,M_Pow_Slot_1,M_Eny_Slot_1,M_Spc_Slot_1,M_Fir_Slot_1,M_Wtr_Slot_1,M_Thd_Slot_1,M_Ear_Slot_1,M_Win_Slot_1,M_Dar_Slot_1,M_Lgt_Slot_1,M_Critical_Slot_1,M_Movement_Slot_1);
		}
		if(Send_Character == "F1")
		{
			All_Ability_Equipment_Script PL2 = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			PL2.F1_Ability_From_Ram_Slot(F1_Max_Hp_Slot_1,F1_Max_Mp_Slot_1,F1_Atk_Slot_1,F1_Def_Slot_1,F1_Spd_Slot_1,F1_Lck_Slot_1,F1_Pow_Slot_1,F1_Eny_Slot_1,F1_Spc_Slot_1,F1_Fir_Slot_1,F1_Wtr_Slot_1,F1_Thd_Slot_1,F1_Ear_Slot_1,F1_Win_Slot_1,F1_Dar_Slot_1,F1_Lgt_Slot_1,F1_Critical_Slot_1,F1_Movement_Slot_1);
		}
	}


	//Slot_1 Main
	public void M_Ram_Slot_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// Set before StartCoroutine, because the coroutine copies Character during that call,
		// before its first yield.
		Character = "M";
		
		M_Max_Hp_Slot_1 = Max_Hp_Value;
		M_Max_Mp_Slot_1 = Max_Mp_Value;
		M_Atk_Slot_1 = Atk_Value;
		M_Def_Slot_1 = Def_Value;
		M_Spd_Slot_1 = Spd_Value;
		M_Lck_Slot_1 = Lck_Value;
		M_Pow_Slot_1 = Pow_Value;
		M_Eny_Slot_1 = Eny_Value;
		M_Spc_Slot_1 = Spc_Value;
		M_Fir_Slot_1 = Fir_Value;
		M_Wtr_Slot_1 = Wtr_Value;
		M_Thd_Slot_1 = Thd_Value;
		M_Ear_Slot_1 = Ear_Value;
		M_Win_Slot_1 = Win_Value;
		M_Dar_Slot_1 = Dar_Value;
		M_Lgt_Slot_1 = Lgt_Value;
		M_Critical_Slot_1 = Critical_Value;
		M_Movement_Slot_1 = Movement_Value;
		
		// Each call starts its own coroutine, and pending ones keep running, so every call leads
		// to one delayed send.
		StartCoroutine(Ability_Send_To_TF_1());
	}
	
	//Flora1
	//Slot_1
	public void F1_Ram_Slot_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// "F1" selects the branch that calls F1_Ability_From_Ram_Slot with the fields below.
		Character = "F1";
		
		F1_Max_Hp_Slot_1 = Max_Hp_Value;
		F1_Max_Mp_Slot_1 = Max_Mp_Value;
		F1_Atk_Slot_1 = Atk_Value;
		F1_Def_Slot_1 = Def_Value;
		F1_Spd_Slot_1 = Spd_Value;
		F1_Lck_Slot_1 = Lck_Value;
		F1_Pow_Slot_1 = Pow_Value;
		F1_Eny_Slot_1 = Eny_Value;
		F1_Spc_Slot_1 = Spc_Value;
		F1_Fir_Slot_1 = Fir_Value;
		F1_Wtr_Slot_1 = Wtr_Value;
		F1_Thd_Slot_1 = Thd_Value;
		F1_Ear_Slot_1 = Ear_Value;
		F1_Win_Slot_1 = Win_Value;
		F1_Dar_Slot_1 = Dar_Value;
		F1_Lgt_Slot_1 = Lgt_Value;
		F1_Critical_Slot_1 = Critical_Value;
		F1_Movement_Slot_1 = Movement_Value;
		
		// Uses the same coroutine as the M setter; only the copied Character value differs.
		StartCoroutine(Ability_Send_To_TF_1());
	}
	
	//Flora2
	//Slot_1
	public void F2_Ram_Slot_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// Same order as the other setters: set Character, then store the fields, then start the
		// coroutine.
		Character = "F2";
		
		F2_Max_Hp_Slot_1 = Max_Hp_Value;
		F2_Max_Mp_Slot_1 = Max_Mp_Value;
		F2_Atk_Slot_1 = Atk_Value;
		F2_Def_Slot_1 = Def_Value;
		F2_Spd_Slot_1 = Spd_Value;
		F2_Lck_Slot_1 = Lck_Value;
		F2_Pow_Slot_1 = Pow_Value;
		F2_Eny_Slot_1 = Eny_Value;
		F2_Spc_Slot_1 = Spc_Value;
		F2_Fir_Slot_1 = Fir_Value;
		F2_Wtr_Slot_1 = Wtr_Value;
		F2_Thd_Slot_1 = Thd_Value;
		F2_Ear_Slot_1 = Ear_Value;
		F2_Win_Slot_1 = Win_Value;
		F2_Dar_Slot_1 = Dar_Value;
		F2_Lgt_Slot_1 = Lgt_Value;
		F2_Critical_Slot_1 = Critical_Value;
		F2_Movement_Slot_1 = Movement_Value;
		
		// The coroutine compares the copied "F2" against its branch strings.
		StartCoroutine(Ability_Send_To_TF_1());
	}



	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
