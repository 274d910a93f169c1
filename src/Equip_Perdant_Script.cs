/*
 * Caches bonus stat values for each character (M, F1 or F2) and each slot (1 or 2), then forwards
 * them after a half-second delay to an All_Ability_Equipment_Script on Equipment_GO. Each public
 * setter stores eighteen values for one character and one slot, sets Character, and then starts
 * the coroutine for that slot. The coroutine copies Character at once but reads the stat fields
 * only after its wait, so it sends whatever those fields hold 0.5 s later. The coroutines have
 * branches for "M" and "F1", and each branch calls the receiver method named for that character
 * and slot.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Equip_Perdant_Script : MonoBehaviour {

	/// <summary>
	/// Object the coroutines send to; its All_Ability_Equipment_Script is looked up only when a
	/// wait ends, so the component must be present by then rather than when the setter runs.
	/// </summary>
	public GameObject Equipment_GO;

	//Characters
	public string Character = string.Empty;

	//Slot1-Mc
	public int M_Max_Hp_Slot_1;
	/// <summary>
	/// With M_Max_Hp_Slot_1 above, these eighteen fields keep the last values given to
	/// M_Perdant_Slot_1_Ability, and Ability_Send_To_TF_1 reads them when its wait ends.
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

	//Slot2-Mc
	public int M_Max_Hp_Slot_2;
	/// <summary>
	/// Slot 2 values for M, filled by M_Perdant_Slot_2_Ability and read by Ability_Send_To_TF_2, in
	/// the same eighteen-value order as slot 1.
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




	//Slot 1 Flora1
	public int F1_Max_Hp_Slot_1;
	/// <summary>
	/// F1 slot 1 values, together with F1_Max_Hp_Slot_1 above, written by
	/// F1_Perdant_Slot_1_Ability.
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

	//Slot 2 Flora1
	public int F1_Max_Hp_Slot_2;
	/// <summary>
	/// F1 slot 2 values, written by F1_Perdant_Slot_2_Ability and read by the slot 2 coroutine.
	/// </summary>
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




	//Slot 1 Flora2
	public int F2_Max_Hp_Slot_1;
	/// <summary>
	/// F2 slot 1 values, written by F2_Perdant_Slot_1_Ability.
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
	
	//Slot 2 Flora2
	public int F2_Max_Hp_Slot_2;
	/// <summary>
	/// F2 slot 2 values, written by F2_Perdant_Slot_2_Ability.
	/// </summary>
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
	/// Forwards slot 1 values for the character that was set when the coroutine started.
	/// </summary>
	private IEnumerator Ability_Send_To_TF_1()
	{
		// Character is read before this delay, so a second setter call within 0.5 s does not
		// change which character's values this coroutine sends.
		string Send_Character = Character;
		// The stat fields are read after this wait, not before it: if M_Perdant_Slot_1_Ability
		// runs twice within 0.5 s, first with Atk 5 and then with Atk 9, both coroutines send Atk
		// 9.
		yield return new WaitForSeconds(0.5f);
		// The two tests compare one captured string, so at most one branch runs per coroutine.
		if(Send_Character == "M")
		{
			// The component is fetched again on every send, so the send goes to whatever
			// All_Ability_Equipment_Script Equipment_GO carries at that moment.
			All_Ability_Equipment_Script PL = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			PL.M_Ability_From_Perdant_Slot_1(M_Max_Hp_Slot_1,M_Max_Mp_Slot_1,M_Atk_Slot_1,M_Def_Slot_1,M_Spd_Slot_1,M_Lck_Slot_1,M_Pow_Slot_1,M_Eny_Slot_1,M_Spc_Slot_1,M_Fir_Slot_1,M_Wtr_Slot_1,M_Thd_Slot_1,M_Ear_Slot_1,M_Win_Slot_1,M_Dar_Slot_1,M_Lgt_Slot_1,M_Critical_Slot_1,M_Movement_Slot_1);
		}
		if(Send_Character == "F1")
		{
			All_Ability_Equipment_Script PL2 = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			PL2.F1_Ability_From_Perdant_Slot_1(F1_Max_Hp_Slot_1,F1_Max_Mp_Slot_1,F1_Atk_Slot_1,F1_Def_Slot_1,F1_Spd_Slot_1,F1_Lck_Slot_1,F1_Pow_Slot_1,F1_Eny_Slot_1,F1_Spc_Slot_1,F1_Fir_Slot_1,F1_Wtr_Slot_1,F1_Thd_Slot_1,F1_Ear_Slot_1,F1_Win_Slot_1,F1_Dar_Slot_1,F1_Lgt_Slot_1,F1_Critical_Slot_1,F1_Movement_Slot_1);
		}
	}
	
	/// <summary>
	/// Same flow as Ability_Send_To_TF_1, but it reads the _Slot_2 fields and calls the _Slot_2
	/// receiver methods.
	/// </summary>
	private IEnumerator Ability_Send_To_TF_2()
	{
		string Send_Character = Character;
		// As in slot 1, the values read below are the field contents at the end of this wait, not
		// at the time of the setter call.
		yield return new WaitForSeconds(0.5f);
		if(Send_Character == "M")
		{
			All_Ability_Equipment_Script PL = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			PL.M_Ability_From_Perdant_Slot_2(M_Max_Hp_Slot_2,M_Max_Mp_Slot_2,M_Atk_Slot_2,M_Def_Slot_2,M_Spd_Slot_2,M_Lck_Slot_2,M_Pow_Slot_2,M_Eny_Slot_2,M_Spc_Slot_2,M_Fir_Slot_2,M_Wtr_Slot_2,M_Thd_Slot_2,M_Ear_Slot_2,M_Win_Slot_2,M_Dar_Slot_2,M_Lgt_Slot_2,M_Critical_Slot_2,M_Movement_Slot_2);
		}
		if(Send_Character == "F1")
		{
			All_Ability_Equipment_Script PL2 = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			PL2.F1_Ability_From_Perdant_Slot_2(F1_Max_Hp_Slot_2,F1_Max_Mp_Slot_2,F1_Atk_Slot_2,F1_Def_Slot_2,F1_Spd_Slot_2,F1_Lck_Slot_2,F1_Pow_Slot_2,F1_Eny_Slot_2,F1_Spc_Slot_2,F1_Fir_Slot_2,F1_Wtr_Slot_2,F1_Thd_Slot_2,F1_Ear_Slot_2,F1_Win_Slot_2,F1_Dar_Slot_2,F1_Lgt_Slot_2,F1_Critical_Slot_2,F1_Movement_Slot_2);
		}
	}
	
	
	//Slot_1 Main
	public void M_Perdant_Slot_1_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// Character must be set before StartCoroutine, because Unity runs the coroutine up to its
		// first yield inside StartCoroutine, and that is when the coroutine copies Character.
		Character = "M";
		
		// Parameters map one to one onto the M slot 1 fields, and the coroutine passes them on to
		// the receiver in this same order.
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
		
		// Each call starts a new coroutine without stopping any pending one, so three quick calls
		// lead to three sends.
		StartCoroutine(Ability_Send_To_TF_1());
		// Of the six setters, only this one writes to the log.
		Debug.Log("Slot1_Ability");
	}

	//Slot_2 Main
	public void M_Perdant_Slot_2_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// Same order as the slot 1 setter: first Character, then the fields, then the coroutine.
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
		
		// Starts the slot 2 coroutine, which reads the M_*_Slot_2 fields after its wait.
		StartCoroutine(Ability_Send_To_TF_2());
	}


	//Flora1
	//Slot_1
	public void F1_Perdant_Slot_1_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// "F1" is the value the coroutine copies, and it selects the branch that calls the
		// F1_Ability_From_Perdant receiver for this slot.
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
		
		// Shares Ability_Send_To_TF_1 with the M slot 1 setter; the copied Character value decides
		// which field set is sent.
		StartCoroutine(Ability_Send_To_TF_1());
	}
	
	//Flora1
	//Slot_2
	public void F1_Perdant_Slot_2_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// Same order as the other setters, so the slot 2 coroutine copies "F1".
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
		
		// Starts the slot 2 coroutine, which reads the F1_*_Slot_2 fields once its wait ends.
		StartCoroutine(Ability_Send_To_TF_2());
	}



	//Flora2
	//Slot_1
	public void F2_Perdant_Slot_1_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// F2 setters follow the same pattern: set Character, store the values under the F2 fields,
		// and start the coroutine for the slot.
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
		
		// The coroutine compares the copied "F2" against the branch strings to choose what to
		// send.
		StartCoroutine(Ability_Send_To_TF_1());
	}
	
	//Flora2
	//Slot_2
	public void F2_Perdant_Slot_2_Ability(int Max_Hp_Value,int Max_Mp_Value,int Atk_Value,int Def_Value,int Spd_Value,int Lck_Value,int Pow_Value,int Eny_Value,int Spc_Value,int Fir_Value,int Wtr_Value,int Thd_Value,int Ear_Value,int Win_Value,int Dar_Value,int Lgt_Value,int Critical_Value,int Movement_Value)
	{
		// Sets "F2" before the coroutine starts so that the coroutine copies it.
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
		
		// Shares Ability_Send_To_TF_2 with the M and F1 slot 2 setters.
		StartCoroutine(Ability_Send_To_TF_2());
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
