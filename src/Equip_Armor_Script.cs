/*
 * Stores armor stat bonuses for three characters and passes them to All_Ability_Equipment_Script
 * on Equipment_GO. A caller invokes one of the three public setters with eighteen ints. The setter
 * copies them into that character's fields, records the character code in Character and starts
 * Ability_Send_To_TF_1. Half a second later the coroutine reads the stored fields and, for "M" or
 * "F1", passes them to the matching From_Armor_Slot method.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Equip_Armor_Script: MonoBehaviour
{
	/// <summary>
	/// Must be assigned and carry an All_Ability_Equipment_Script when a send coroutine finishes
	/// its wait; the component is looked up on every send, not cached.
	/// </summary>
	public GameObject Equipment_GO;

	// Master Ability

	public int M_Max_Hp_Slot_1;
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

	/// <summary>
	/// Holds the code named by the latest setter call: "M", "F1" or "F2". It stays empty until any
	/// setter runs.
	/// </summary>
	public string Character = string.Empty;





	/// <summary>
	/// Runs once per setter call, and several can wait at the same time, since nothing stops an
	/// earlier one.
	/// </summary>
	IEnumerator Ability_Send_To_TF_1()
	{
	
	
		// Character is read before this wait and the stat fields after it, so a setter for another
		// character during the half second does not change which character this pass sends.
		string Send_Character = Character;
		yield return new WaitForSeconds(0.5f);
		
		
		
		// The stat fields are read here, after the wait. Example: M_Armor_Slot_Ability with Atk 5
		// at 0 s and Atk 8 at 0.2 s starts two coroutines; the first sends at 0.5 s and the second
		// at 0.7 s, and both pass Atk 8.
		if(Send_Character == "M")
		{
			All_Ability_Equipment_Script A = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
		
			// All eighteen arguments are ints in the setter's order, Max_Hp through Movement, so a
			// swapped pair still compiles; keep this order matched with the receiving method.
			A.M_Ability_From_Armor_Slot(M_Max_Hp_Slot_1,M_Max_Mp_Slot_1,M_Atk_Slot_1,M_Def_Slot_1,M_Spd_Slot_1,M_Lck_Slot_1,M_Pow_Slot_1,M_Eny_Slot_1,M_Spc_Slot_1,M_Fir_Slot_1,M_Wtr_Slot_1,M_Thd_Slot_1,M_Ear_Slot_1,M_Win_Slot_1,M_Dar_Slot_1,M_Lgt_Slot_1,M_Critical_Slot_1,M_Movement_Slot_1);
		
		}
		
		if(Send_Character == "F1")
		{
			All_Ability_Equipment_Script A2 = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
		
			A2.F1_Ability_From_Armor_Slot(F1_Max_Hp_Slot_1,F1_Max_Mp_Slot_1,F1_Atk_Slot_1,F1_Def_Slot_1,F1_Spd_Slot_1,F1_Lck_Slot_1,F1_Pow_Slot_1,F1_Eny_Slot_1,F1_Spc_Slot_1,F1_Fir_Slot_1,F1_Wtr_Slot_1,F1_Thd_Slot_1,F1_Ear_Slot_1,F1_Win_Slot_1,F1_Dar_Slot_1,F1_Lgt_Slot_1,F1_Critical_Slot_1,F1_Movement_Slot_1);
		}
		
		
		
		
		
		}
	
	
	/// <summary>
	/// Overwrites all eighteen M_ fields and sets Character before starting the coroutine, so the
	/// coroutine captures "M". It returns at once, and the values reach the equipment script only
	/// after the wait.
	/// </summary>
	public void M_Armor_Slot_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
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
		
		// The coroutine runs on this component, so deactivating or destroying its GameObject
		// during the wait stops it and nothing is sent.
		StartCoroutine(Ability_Send_To_TF_1());
	
	
	}
	
	
	/// <summary>
	/// Same steps as M_Armor_Slot_Ability for the F1_ fields and the code "F1", which the coroutine
	/// sends through F1_Ability_From_Armor_Slot.
	/// </summary>
	public void F1_Armor_Slot_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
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
	/// Same steps for the F2_ fields, setting Character to "F2" before the coroutine starts.
	/// </summary>
	public void F2_Armor_Slot_Ability (int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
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
	

	// Start is called before the first frame update
	void Start()
	{
	
	        
	
	
	}

	// Update is called once per frame
	void Update()
	{
	
	
	}
	
	
	
	
	
	
}
