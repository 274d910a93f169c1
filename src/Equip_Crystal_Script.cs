/*
 * Stores crystal stat bonuses for three characters, each with two slots, and passes them to
 * All_Ability_Equipment_Script on Equipment_GO. Each of the six public setters copies eighteen
 * ints into the fields for its character and slot, writes the character code into Character and
 * starts the send coroutine for that slot: Ability_Send_To_TF_1 for slot 1, Ability_Send_To_TF_2
 * for slot 2. After half a second the coroutine reads that slot's fields and, for "M" or "F1",
 * calls the matching From_Crystal_Slot_1 or _2 method. Both slots share Character, and each slot
 * has its own set of fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Equip_Crystal_Script: MonoBehaviour
{
	/// <summary>
	/// Must be assigned and carry an All_Ability_Equipment_Script when a send coroutine finishes
	/// its wait; both coroutines look the component up on every send.
	/// </summary>
	public GameObject Equipment_GO;

	// Master Ability
	public int M_Max_Hp_Slot_1;
	/// <summary>
	/// Slot 1 and slot 2 keep separate fields, so a slot 2 call leaves the slot 1 values untouched,
	/// and the other way round.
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
	
	
	// Master 2 Ability
	public int M_Max_Hp_Slot_2;
	/// <summary>
	/// These M slot 2 values are read by Ability_Send_To_TF_2 after its wait, not when the setter
	/// stores them.
	/// </summary>
	public int M_Max_Mp_Slot_2;
	
	public int M_Atk_Slot_2;
	public int M_Def_Slot_2;
	
	public int M_Spd_Slot_2;
	public int M_Lck_Slot_2;
	
	public int M_Pow_Slot_2;
	public int M_Eny_Slot_2;
	public int M_Spc_Slot_2;
	
	public int M_Fir_Slot_2;
	public int M_Wtr_Slot_2;
	public int M_Thd_Slot_2;
	public int M_Ear_Slot_2;
	public int M_Win_Slot_2;
	public int M_Dar_Slot_2;
	public int M_Lgt_Slot_2;
	
	public int M_Critical_Slot_2;
	public int M_Movement_Slot_2;



	// First Ability
	public int F1_Max_Hp_Slot_1;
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

	// First Ability
	public int F1_Max_Hp_Slot_2;
	public int F1_Max_Mp_Slot_2;
	
	public int F1_Atk_Slot_2;
	public int F1_Def_Slot_2;
	
	public int F1_Spd_Slot_2;
	public int F1_Lck_Slot_2;
	
	public int F1_Pow_Slot_2;
	public int F1_Eny_Slot_2;
	public int F1_Spc_Slot_2;
	
	public int F1_Fir_Slot_2;
	public int F1_Wtr_Slot_2;
	public int F1_Thd_Slot_2;
	public int F1_Ear_Slot_2;
	public int F1_Win_Slot_2;
	public int F1_Dar_Slot_2;
	public int F1_Lgt_Slot_2;
	
	public int F1_Critical_Slot_2;
	public int F1_Movement_Slot_2;

	// Second Ability
	public int F2_Max_Hp_Slot_1;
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
	
	// Second Ability
	public int F2_Max_Hp_Slot_2;
	public int F2_Max_Mp_Slot_2;
	
	public int F2_Atk_Slot_2;
	public int F2_Def_Slot_2;
	
	public int F2_Spd_Slot_2;
	public int F2_Lck_Slot_2;
	
	public int F2_Pow_Slot_2;
	public int F2_Eny_Slot_2;
	public int F2_Spc_Slot_2;
	
	public int F2_Fir_Slot_2;
	public int F2_Wtr_Slot_2;
	public int F2_Thd_Slot_2;
	public int F2_Ear_Slot_2;
	public int F2_Win_Slot_2;
	public int F2_Dar_Slot_2;
	public int F2_Lgt_Slot_2;
	
	public int F2_Critical_Slot_2;
	public int F2_Movement_Slot_2;

	/// <summary>
	/// Both crystal slots share this single field. Each send coroutine reads it once, when it is
	/// started, so later setter calls for other characters do not change that send.
	/// </summary>
	public string Character = string.Empty;

	/// <summary>
	/// Sends slot 1 values only. The branch chosen depends on Character at the time of the call, not
	/// at the end of the wait.
	/// </summary>
	IEnumerator Ability_Send_To_TF_1()
	{
	
	
		string Send_Character = Character;
		yield return new WaitForSeconds(0.5f);
		
		
		
		// Slot 1 fields are read here, after the wait, so a later slot 1 call for the same
		// character within the half second changes what this send passes; a slot 2 call does not.
		if(Send_Character == "M")
		{
			All_Ability_Equipment_Script A = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
		
			// Arguments keep the setter's parameter order, Max_Hp through Movement; all are ints,
			// so a swapped pair still compiles.
			A.M_Ability_From_Crystal_Slot_1(M_Max_Hp_Slot_1,M_Max_Mp_Slot_1,M_Atk_Slot_1,M_Def_Slot_1,M_Spd_Slot_1,M_Lck_Slot_1,M_Pow_Slot_1,M_Eny_Slot_1,M_Spc_Slot_1,M_Fir_Slot_1,M_Wtr_Slot_1,M_Thd_Slot_1,M_Ear_Slot_1,M_Win_Slot_1,M_Dar_Slot_1,M_Lgt_Slot_1,M_Critical_Slot_1,M_Movement_Slot_1);
		
		}
		
		if(Send_Character == "F1")
		{
			All_Ability_Equipment_Script A2 = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
		
			A2.F1_Ability_From_Crystal_Slot_1(F1_Max_Hp_Slot_1,F1_Max_Mp_Slot_1,F1_Atk_Slot_1,F1_Def_Slot_1,F1_Spd_Slot_1,F1_Lck_Slot_1,F1_Pow_Slot_1,F1_Eny_Slot_1,F1_Spc_Slot_1,F1_Fir_Slot_1,F1_Wtr_Slot_1,F1_Thd_Slot_1,F1_Ear_Slot_1,F1_Win_Slot_1,F1_Dar_Slot_1,F1_Lgt_Slot_1,F1_Critical_Slot_1,F1_Movement_Slot_1);
		}
		
		
		
		}
		
		/// <summary>
		/// Slot 2 counterpart of Ability_Send_To_TF_1: captures Character before its half-second
		/// wait, then sends the _Slot_2 fields for "M" or "F1". Example: M_Crystal_Slot_2_Ability
		/// followed by F1_Crystal_Slot_1_Ability in the same frame starts this coroutine with "M"
		/// and the slot 1 coroutine with "F1", and each still sends for the character it captured.
		/// </summary>
		IEnumerator Ability_Send_To_TF_2()
	{
	
	
		string Send_Character = Character;
		yield return new WaitForSeconds(0.5f);
		
		
		
		// Example: M_Crystal_Slot_2_Ability with Def 3 at 0 s and Def 6 at 0.1 s starts two of
		// these coroutines, which send at 0.5 s and 0.6 s; both pass Def 6 because the fields are
		// read after the wait.
		if(Send_Character == "M")
		{
			All_Ability_Equipment_Script A = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
		
			// Keep the receiving method and the field suffix on the same slot number.
			A.M_Ability_From_Crystal_Slot_2(M_Max_Hp_Slot_2,M_Max_Mp_Slot_2,M_Atk_Slot_2,M_Def_Slot_2,M_Spd_Slot_2,M_Lck_Slot_2,M_Pow_Slot_2,M_Eny_Slot_2,M_Spc_Slot_2,M_Fir_Slot_2,M_Wtr_Slot_2,M_Thd_Slot_2,M_Ear_Slot_2,M_Win_Slot_2,M_Dar_Slot_2,M_Lgt_Slot_2,M_Critical_Slot_2,M_Movement_Slot_2);
		
		}
		
		if(Send_Character == "F1")
		{
			All_Ability_Equipment_Script A2 = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
		
			A2.F1_Ability_From_Crystal_Slot_2(F1_Max_Hp_Slot_2,F1_Max_Mp_Slot_2,F1_Atk_Slot_2,F1_Def_Slot_2,F1_Spd_Slot_2,F1_Lck_Slot_2,F1_Pow_Slot_2,F1_Eny_Slot_2,F1_Spc_Slot_2,F1_Fir_Slot_2,F1_Wtr_Slot_2,F1_Thd_Slot_2,F1_Ear_Slot_2,F1_Win_Slot_2,F1_Dar_Slot_2,F1_Lgt_Slot_2,F1_Critical_Slot_2,F1_Movement_Slot_2);
		}
		
		
		
		}
	
	
	
	/// <summary>
	/// Overwrites the M slot 1 fields and sets Character to "M" before starting
	/// Ability_Send_To_TF_1, so that coroutine captures "M". It returns at once, and the values
	/// arrive after the wait.
	/// </summary>
	public void M_Crystal_Slot_1_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
	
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
		
		
		StartCoroutine(Ability_Send_To_TF_1());
		// Logs at call time, before the coroutine sends anything, so the message shows that the
		// setter ran, not that the values were delivered.
		Debug.Log("Slot1_Ability");
	
	
	
	}
	
	
	
	/// <summary>
	/// Same steps for M slot 2: writes only the _Slot_2 fields and starts Ability_Send_To_TF_2,
	/// leaving the M slot 1 values as they were.
	/// </summary>
	public void M_Crystal_Slot_2_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
	
		Character = "M";
		
		M_Max_Hp_Slot_2 = Max_Hp_Value;
		M_Max_Mp_Slot_2 = Max_Mp_Value;
		M_Atk_Slot_2 = Atk_Value;
		M_Def_Slot_2 = Def_Value;
		M_Spd_Slot_2 = Spd_Value;
		M_Lck_Slot_2 = Lck_Value;
		M_Pow_Slot_2 = Pow_Value;
		M_Eny_Slot_2 = Eny_Value;
		M_Spc_Slot_2 = Spc_Value;
		M_Fir_Slot_2 = Fir_Value;
		M_Wtr_Slot_2 = Wtr_Value;
		M_Thd_Slot_2 = Thd_Value;
		M_Ear_Slot_2 = Ear_Value;
		M_Win_Slot_2 = Win_Value;
		M_Dar_Slot_2 = Dar_Value;
		M_Lgt_Slot_2 = Lgt_Value;
		M_Critical_Slot_2 = Critical_Value;
		M_Movement_Slot_2 = Movement_Value;
		
		// Every call starts a new coroutine without stopping earlier ones. If the GameObject is
		// deactivated or destroyed during the wait, the coroutine stops and sends nothing.
		StartCoroutine(Ability_Send_To_TF_2());
	
	
	
	}
	
	
	/// <summary>
	/// F1 slot 1: writes the F1_ _Slot_1 fields and the code "F1", which Ability_Send_To_TF_1 sends
	/// through F1_Ability_From_Crystal_Slot_1.
	/// </summary>
	public void F1_Crystal_Slot_1_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
	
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
		
		StartCoroutine(Ability_Send_To_TF_1());
	
	}
	
	
	
	/// <summary>
	/// F1 slot 2: writes the F1_ _Slot_2 fields and starts Ability_Send_To_TF_2, which sends them
	/// through F1_Ability_From_Crystal_Slot_2.
	/// </summary>
	public void F1_Crystal_Slot_2_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
	
		Character = "F1";
		
		F1_Max_Hp_Slot_2 = Max_Hp_Value;
		F1_Max_Mp_Slot_2 = Max_Mp_Value;
		F1_Atk_Slot_2 = Atk_Value;
		F1_Def_Slot_2 = Def_Value;
		F1_Spd_Slot_2 = Spd_Value;
		F1_Lck_Slot_2 = Lck_Value;
		F1_Pow_Slot_2 = Pow_Value;
		F1_Eny_Slot_2 = Eny_Value;
		F1_Spc_Slot_2 = Spc_Value;
		F1_Fir_Slot_2 = Fir_Value;
		F1_Wtr_Slot_2 = Wtr_Value;
		F1_Thd_Slot_2 = Thd_Value;
		F1_Ear_Slot_2 = Ear_Value;
		F1_Win_Slot_2 = Win_Value;
		F1_Dar_Slot_2 = Dar_Value;
		F1_Lgt_Slot_2 = Lgt_Value;
		F1_Critical_Slot_2 = Critical_Value;
		F1_Movement_Slot_2 = Movement_Value;
		
		StartCoroutine(Ability_Send_To_TF_2());
	
	
	}
	
	
	/// <summary>
	/// F2 slot 1: writes the F2_ _Slot_1 fields and sets Character to "F2" before starting
	/// Ability_Send_To_TF_1.
	/// </summary>
	public void F2_Crystal_Slot_1_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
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
		
		StartCoroutine(Ability_Send_To_TF_1());
	
	}
	
	
	
	/// <summary>
	/// F2 slot 2: same steps with the F2_ _Slot_2 fields and Ability_Send_To_TF_2.
	/// </summary>
	public void F2_Crystal_Slot_2_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
	
		Character = "F2";
		
		F2_Max_Hp_Slot_2 = Max_Hp_Value;
		F2_Max_Mp_Slot_2 = Max_Mp_Value;
		F2_Atk_Slot_2 = Atk_Value;
		F2_Def_Slot_2 = Def_Value;
		F2_Spd_Slot_2 = Spd_Value;
		F2_Lck_Slot_2 = Lck_Value;
		F2_Pow_Slot_2 = Pow_Value;
		F2_Eny_Slot_2 = Eny_Value;
		F2_Spc_Slot_2 = Spc_Value;
		F2_Fir_Slot_2 = Fir_Value;
		F2_Wtr_Slot_2 = Wtr_Value;
		F2_Thd_Slot_2 = Thd_Value;
		F2_Ear_Slot_2 = Ear_Value;
		F2_Win_Slot_2 = Win_Value;
		F2_Dar_Slot_2 = Dar_Value;
		F2_Lgt_Slot_2 = Lgt_Value;
		F2_Critical_Slot_2 = Critical_Value;
		F2_Movement_Slot_2 = Movement_Value;
		
		StartCoroutine(Ability_Send_To_TF_2());
	
	
	}
	
	
	
		



	// Start is called before the first frame update
	void Start()
	{
	
	        
	
	
	}

	// Update is called once per frame
	void Update()
	{
	
	
	}
	
	
	
	
	
	
}
