/*
 * Stores ring stat bonuses for each character in two ring slots and forwards them to an
 * All_Ability_Equipment_Script on Equipment_GO. Each public setter writes eighteen values into the
 * fields for its character and slot, records the character code in Character, and starts that
 * slot's send coroutine. The coroutine captures Character, waits half a second, then reads the
 * slot fields and passes them in the same order to the receiver method for that character and
 * slot. Character is the only state shared across characters and slots, and the slot fields are
 * read only when the wait ends.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Equip_Ring_Script : MonoBehaviour {
	/// <summary>
	/// Must carry an All_Ability_Equipment_Script. The component is looked up with GetComponent
	/// each time a send finishes waiting and is not cached, so replacing the object during the wait
	/// changes which component receives the values.
	/// </summary>
	public GameObject Equipment_GO;
	/// <summary>
	/// Holds the code set by the most recent setter: "M", "F1" or "F2". The empty default matches
	/// no send branch.
	/// </summary>
	public string Character = string.Empty;
	
	/// <summary>
	/// There are eighteen fields per character and slot, in the order the setters take them and the
	/// send calls pass them: max HP, max MP, the stats through Spc, seven element values, critical
	/// and movement. They are public and serialized, so Inspector edits made before a wait ends are
	/// the values sent.
	/// </summary>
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
    /// <summary>
    /// These are the slot 2 fields for M, in the same order as slot 1. Only Ability_Send_To_TF_2
    /// reads them.
    /// </summary>
    public int M_Max_Hp_Slot_2;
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

	/// <summary>
	/// These are the F1 fields for both slots. Only the F1 setters write them, and the "F1"
	/// branches of the send coroutines read them.
	/// </summary>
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
	
	/// <summary>
	/// These are the F2 fields for both slots, written only by F2_Ring_Slot_1_Ability and
	/// F2_Ring_Slot_2_Ability.
	/// </summary>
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
    /// WaitForSeconds uses scaled time, so the send is delayed while Time.timeScale is 0. The
    /// fields are read after the wait: if M_Ring_Slot_1_Ability runs twice 0.2 s apart with Atk 5
    /// and then 9, both coroutines pass Atk 9.
    /// </summary>
    IEnumerator Ability_Send_To_TF_1()
    {
		// Character is captured when the coroutine starts; the slot fields are read after this wait.
		// A setter for another character within the 0.5 s does not change the branch taken here.
		string Send_Character = Character;
		yield return new WaitForSeconds (0.5f);

		// Only "M" and "F1" have branches. Any other captured value, including the empty default,
		// ends the coroutine without a call.
		if (Send_Character == "M") {
			All_Ability_Equipment_Script All_Ability = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			// The argument order must match the receiver's parameter order exactly. Every
			// parameter is an int, so swapping two arguments still compiles but sends the wrong
			// stats.
			All_Ability.M_Ability_From_Ring_Slot_1 (M_Max_Hp_Slot_1, M_Max_Mp_Slot_1, M_Atk_Slot_1, M_Def_Slot_1, M_Spd_Slot_1, M_Lck_Slot_1, M_Pow_Slot_1, M_Eny_Slot_1, M_Spc_Slot_1, M_Fir_Slot_1, M_Wtr_Slot_1, M_Thd_Slot_1, M_Ear_Slot_1, M_Win_Slot_1, M_Dar_Slot_1, M_Lgt_Slot_1, M_Critical_Slot_1, M_Movement_Slot_1);
		}
		if (Send_Character == "F1") {
			All_Ability_Equipment_Script All_Ability = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			All_Ability.F1_Ability_From_Ring_Slot_1 (F1_Max_Hp_Slot_1, F1_Max_Mp_Slot_1, F1_Atk_Slot_1, F1_Def_Slot_1, F1_Spd_Slot_1, F1_Lck_Slot_1, F1_Pow_Slot_1, F1_Eny_Slot_1, F1_Spc_Slot_1, F1_Fir_Slot_1, F1_Wtr_Slot_1, F1_Thd_Slot_1, F1_Ear_Slot_1, F1_Win_Slot_1, F1_Dar_Slot_1, F1_Lgt_Slot_1, F1_Critical_Slot_1, F1_Movement_Slot_1);

		}
    }
    /// <summary>
    /// This is the slot-2 counterpart of the coroutine above, with the same 0.5 s delay and the
    /// same capture of Character before the wait.
    /// </summary>
    IEnumerator Ability_Send_To_TF_2()
	{
		string Send_Character = Character;
		yield return new WaitForSeconds (0.5f);
		
		// The two checks are separate ifs, but the captured string can equal only one code, so
		// each run makes at most one call.
		if (Send_Character == "M") {
			All_Ability_Equipment_Script All_Ability = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            All_Ability.M_Ability_From_Ring_Slot_2(M_Max_Hp_Slot_2, M_Max_Mp_Slot_2, M_Atk_Slot_2, M_Def_Slot_2, M_Spd_Slot_2, M_Lck_Slot_2, M_Pow_Slot_2, M_Eny_Slot_2, M_Spc_Slot_2, M_Fir_Slot_2, M_Wtr_Slot_2, M_Thd_Slot_2, M_Ear_Slot_2, M_Win_Slot_2, M_Dar_Slot_2, M_Lgt_Slot_2, M_Critical_Slot_2, M_Movement_Slot_2);
		}
		if (Send_Character == "F1") {
			All_Ability_Equipment_Script All_Ability = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			All_Ability.F1_Ability_From_Ring_Slot_2(F1_Max_Hp_Slot_2, F1_Max_Mp_Slot_2, F1_Atk_Slot_2, F1_Def_Slot_2, F1_Spd_Slot_2, F1_Lck_Slot_2, F1_Pow_Slot_2, F1_Eny_Slot_2, F1_Spc_Slot_2, F1_Fir_Slot_2, F1_Wtr_Slot_2, F1_Thd_Slot_2, F1_Ear_Slot_2, F1_Win_Slot_2, F1_Dar_Slot_2, F1_Lgt_Slot_2, F1_Critical_Slot_2, F1_Movement_Slot_2);

		}
	}
	
	/// <summary>
	/// Sets Character before StartCoroutine on purpose. Unity runs the coroutine up to its first
	/// yield inside StartCoroutine, and that is when the code is captured, so moving this
	/// assignment below the call would send under the previous code.
	/// </summary>
	public void M_Ring_Slot_1_Ability(int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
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

		// Each call starts a new coroutine and leaves earlier pending ones running. Three calls
		// within 0.5 s therefore produce three receiver calls, all carrying the latest field
		// values.
		StartCoroutine (Ability_Send_To_TF_1 ());
		Debug.Log ("Slot1_Ability");
	}
	/// <summary>
	/// This is the slot 2 setter for M. It follows the same order: the code first, then the fields,
	/// then the slot 2 sender.
	/// </summary>
	public void M_Ring_Slot_2_Ability(int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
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

		StartCoroutine (Ability_Send_To_TF_2 ());
	}
	/// <summary>
	/// Sets "F1" so that the shared slot 1 sender takes its F1 branch. The branch is chosen from
	/// the captured code, not from which setter started the coroutine.
	/// </summary>
	public void F1_Ring_Slot_1_Ability(int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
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

		// The same slot 1 coroutine serves every character. Setting M and then F1 within 0.5 s
		// leaves two pending sends that each keep their own code.
		StartCoroutine (Ability_Send_To_TF_1 ());
		}	public void F1_Ring_Slot_2_Ability(int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
		// This is the slot 2 setter for F1. The code is set before the fields and before the slot
		// 2 sender starts, as in the other setters.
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

		StartCoroutine (Ability_Send_To_TF_2 ());
	}
	/// <summary>
	/// Stores F2's slot 1 values and starts the slot 1 sender, which captures "F2" as its code.
	/// </summary>
	public void F2_Ring_Slot_1_Ability(int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
		// Setting "F2" here does not change the branch taken by any send still waiting from an
		// earlier M or F1 call.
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

		StartCoroutine (Ability_Send_To_TF_1 ());
	}	public void F2_Ring_Slot_2_Ability(int Max_Hp_Value, int Max_Mp_Value, int Atk_Value, int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value, int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value, int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value)
	{
		// Like the other setters, this overwrites Character; each send keeps the value set when
		// it was started.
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

		StartCoroutine (Ability_Send_To_TF_2 ());
	}

	/// <summary>
	/// Start and Update do nothing. All work begins from calls to the public setters.
	/// </summary>
	void Start () {
	}
	
	void Update () {
	}
}
