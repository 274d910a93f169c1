/*
 * Stores stat bonuses from two magic-card slots for three party members, M, F1 and F2, and
 * forwards them to an All_Ability_Equipment_Script on Equipment_GO. Each public setter overwrites
 * one member's eighteen values for one slot, records that member in Character, and starts the
 * coroutine for that slot. After half a second, the coroutine reads the stored fields and passes
 * them as eighteen ints, in a fixed order, to the receiver's method for that member and slot. Only
 * M and F1 have a forwarding branch, so F2's values stay in this component. Start and Update are
 * empty, and nothing in the class calls the setters itself.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Equip_MagicCard_Script : MonoBehaviour {

	/// <summary>
	/// Must be assigned and must carry an All_Ability_Equipment_Script before an M or F1 send
	/// fires. It is looked up with GetComponent on every send rather than cached, so swapping the
	/// component at runtime is picked up by the next send.
	/// </summary>
	public GameObject Equipment_GO;
	/// <summary>
	/// Holds the member whose setter ran last: "M", "F1" or "F2". All six setters share this field,
	/// so each coroutine copies it before waiting. The field itself tells only who was set most
	/// recently, not who is about to be sent.
	/// </summary>
	public string Character = string.Empty;

	/// <summary>
	/// Slot-1 bonuses for M, one int per stat. M_MagicCard_Slot_1_Ability fills these eighteen
	/// fields in this order, and the send call passes them in the same order. Adding a stat means
	/// changing the setter, the send call and the receiver together.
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
	/// Slot-2 bonuses for M, with the same layout and order as slot 1. M_MagicCard_Slot_2_Ability
	/// writes them and the slot-2 coroutine sends them.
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
	/// Slot-1 bonuses for F1, written by F1_MagicCard_Slot_1_Ability and read by the F1 branch of
	/// the slot-1 sender.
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

	/// <summary>
	/// Slot-2 bonuses for F1, written by F1_MagicCard_Slot_2_Ability and read by the F1 branch of
	/// the slot-2 sender.
	/// </summary>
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
	/// Slot-1 bonuses for F2. F2_MagicCard_Slot_1_Ability stores them, but neither coroutine reads
	/// them, so they stay here as public fields.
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

	/// <summary>
	/// Slot-2 bonuses for F2. Like the slot-1 set, they are written but read by neither coroutine.
	/// </summary>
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
	/// The slot-1 sender, shared by M and F1. It waits half a second, then forwards the slot-1
	/// fields of the member it captured.
	/// </summary>
	IEnumerator Ability_Send_To_TF_1() {
		// Character is read before the half-second wait, so the send goes to the member whose
		// setter started this coroutine, even if another setter runs during the wait.
		string Send_Character = Character;
		// WaitForSeconds counts scaled game time, so with Time.timeScale at 0 the send does not
		// fire until time runs again. The coroutine also stops if this component's GameObject is
		// deactivated or destroyed before the wait ends.
		yield return new WaitForSeconds(0.5f);
		// The stat fields are read here, after the wait, not when the setter ran. If M's slot-1
		// setter runs twice within half a second, first with Atk 5 and then with Atk 8, both
		// pending sends pass Atk 8.
		if(Send_Character == "M") {
			All_Ability_Equipment_Script ama = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			ama.M_Ability_From_MagicCard_Slot_1(M_Max_Hp_Slot_1,M_Max_Mp_Slot_1,M_Atk_Slot_1,M_Def_Slot_1,M_Spd_Slot_1,M_Lck_Slot_1,M_Pow_Slot_1,M_Eny_Slot_1,M_Spc_Slot_1,M_Fir_Slot_1,M_Wtr_Slot_1,M_Thd_Slot_1,M_Ear_Slot_1,M_Win_Slot_1,M_Dar_Slot_1,M_Lgt_Slot_1,M_Critical_Slot_1,M_Movement_Slot_1);
		}
		// "F2" matches neither branch, so for it the coroutine ends without calling the receiver.
		if(Send_Character == "F1") {
			All_Ability_Equipment_Script ama = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			// All eighteen arguments are plain ints passed by position, so a swapped pair here or
			// in the receiver's parameter list would still compile and would move a bonus to the
			// wrong stat.
			ama.F1_Ability_From_MagicCard_Slot_1(F1_Max_Hp_Slot_1,F1_Max_Mp_Slot_1,F1_Atk_Slot_1,F1_Def_Slot_1,F1_Spd_Slot_1,F1_Lck_Slot_1,F1_Pow_Slot_1,F1_Eny_Slot_1,F1_Spc_Slot_1,F1_Fir_Slot_1,F1_Wtr_Slot_1,F1_Thd_Slot_1,F1_Ear_Slot_1,F1_Win_Slot_1,F1_Dar_Slot_1,F1_Lgt_Slot_1,F1_Critical_Slot_1,F1_Movement_Slot_1);
		}
	}

	/// <summary>
	/// Same as the slot-1 sender, but for slot 2. It also reads Character before the wait, so
	/// the member sent is the one whose setter started it.
	/// </summary>
	IEnumerator Ability_Send_To_TF_2() {
		string Send_Character = Character;
		// This wait behaves like the slot-1 wait: it runs in scaled time and stops with the
		// GameObject.
		yield return new WaitForSeconds(0.5f);
		// As in slot 1, the values sent are the ones stored at send time. A newer slot-2 call for
		// the same member during the wait therefore changes what this send delivers.
		if(Send_Character == "M") {
			All_Ability_Equipment_Script ama = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			ama.M_Ability_From_MagicCard_Slot_2(M_Max_Hp_Slot_2,M_Max_Mp_Slot_2,M_Atk_Slot_2,M_Def_Slot_2,M_Spd_Slot_2,M_Lck_Slot_2,M_Pow_Slot_2,M_Eny_Slot_2,M_Spc_Slot_2,M_Fir_Slot_2,M_Wtr_Slot_2,M_Thd_Slot_2,M_Ear_Slot_2,M_Win_Slot_2,M_Dar_Slot_2,M_Lgt_Slot_2,M_Critical_Slot_2,M_Movement_Slot_2);
		}
		if(Send_Character == "F1") {
			All_Ability_Equipment_Script arc = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
			// The local name differs from the M branch, but the lookup is the same. This branch
			// calls the F1 slot-2 receiver with the F1 slot-2 fields.
			arc.F1_Ability_From_MagicCard_Slot_2(F1_Max_Hp_Slot_2,F1_Max_Mp_Slot_2,F1_Atk_Slot_2,F1_Def_Slot_2,F1_Spd_Slot_2,F1_Lck_Slot_2,F1_Pow_Slot_2,F1_Eny_Slot_2,F1_Spc_Slot_2,F1_Fir_Slot_2,F1_Wtr_Slot_2,F1_Thd_Slot_2,F1_Ear_Slot_2,F1_Win_Slot_2,F1_Dar_Slot_2,F1_Lgt_Slot_2,F1_Critical_Slot_2,F1_Movement_Slot_2);
		}
	}


	/// <summary>
	/// Records M's slot-1 card bonuses and schedules their forwarding. Calling it again before the
	/// send fires starts a second coroutine rather than replacing the first, so the receiver is
	/// called twice.
	/// </summary>
	public void M_MagicCard_Slot_1_Ability(int Max_Hp_Value,
	                                   int Max_Mp_Value,
	                                   int Atk_Value,
	                                   int Def_Value,
	                                   int Spd_Value,
	                                   int Lck_Value, 
	                                   int Pow_Value, 
	                                   int Eny_Value, 
	                                   int Spc_Value,
	                                   int Fir_Value,
	                                   int Wtr_Value,
	                                   int Thd_Value,
	                                   int Ear_Value,
                                       int Win_Value,
                                       int Dar_Value,
                                       int Lgt_Value,
                                       int Critical_Value,
	                                   int Movement_Value) {
		// Character is set before StartCoroutine because the coroutine copies it on its first
		// step. That step runs inside the StartCoroutine call.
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
		// StartCoroutine runs the coroutine up to its first yield right away, so "M" is captured
		// at this point. The call to the receiver comes about half a second later.
		StartCoroutine(Ability_Send_To_TF_1());
		// This log is written on every slot-1 call for M. The other five setters write no log.
		Debug.Log("Slot1_Ability");
	}

	/// <summary>
	/// Matches the slot-1 setter for M, but fills the slot-2 fields and starts the slot-2 sender,
	/// which calls M_Ability_From_MagicCard_Slot_2.
	/// </summary>
	public void M_MagicCard_Slot_2_Ability(int Max_Hp_Value,
	                                   int Max_Mp_Value,
	                                   int Atk_Value,
	                                   int Def_Value,
	                                   int Spd_Value,
	                                   int Lck_Value, 
	                                   int Pow_Value, 
	                                   int Eny_Value, 
	                                   int Spc_Value,
	                                   int Fir_Value,
	                                   int Wtr_Value,
	                                   int Thd_Value,
	                                   int Ear_Value,
                                       int Win_Value,
                                       int Dar_Value,
                                       int Lgt_Value,
	                                   int Critical_Value,
	                                   int Movement_Value) {
		// The capture happens in the coroutine's first step, so "M" is already fixed when
		// StartCoroutine returns below.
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
		// A pending slot-1 send is unaffected. Each slot has its own coroutine, so sends for both
		// slots can be waiting at the same time.
		StartCoroutine(Ability_Send_To_TF_2());
	}

	/// <summary>
	/// Stores F1's slot-1 bonuses and schedules a send. This also switches Character to "F1".
	/// </summary>
	public void F1_MagicCard_Slot_1_Ability(int Max_Hp_Value,
	                                   int Max_Mp_Value,
	                                   int Atk_Value,
	                                   int Def_Value,
	                                   int Spd_Value,
	                                   int Lck_Value, 
	                                   int Pow_Value, 
	                                   int Eny_Value, 
	                                   int Spc_Value,
	                                   int Fir_Value,
	                                   int Wtr_Value,
	                                   int Thd_Value,
	                                   int Ear_Value,
                                       int Win_Value,
                                       int Dar_Value,
                                       int Lgt_Value,
	                                   int Critical_Value,
	                                   int Movement_Value) {
		// A later setter that overwrites Character cannot redirect this call's send. Only the F1
		// fields it reads are exposed to later writes.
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
		// Shares the slot-1 sender with M. The captured "F1" selects the F1 branch and the
		// F1_..._Slot_1 fields.
		StartCoroutine(Ability_Send_To_TF_1());
	}

	/// <summary>
	/// Stores F1's slot-2 bonuses and schedules a slot-2 send. This also switches Character to "F1".
	/// </summary>
	public void F1_MagicCard_Slot_2_Ability(int Max_Hp_Value,
	                                   int Max_Mp_Value,
	                                   int Atk_Value,
	                                   int Def_Value,
	                                   int Spd_Value,
	                                   int Lck_Value, 
	                                   int Pow_Value, 
	                                   int Eny_Value, 
	                                   int Spc_Value,
	                                   int Fir_Value,
	                                   int Wtr_Value,
	                                   int Thd_Value,
	                                   int Ear_Value,
                                       int Win_Value,
                                       int Dar_Value,
                                       int Lgt_Value,
	                                   int Critical_Value,
	                                   int Movement_Value) {
		// Overwrites Character again, so a send that a caller expects from this component
		// afterwards has to be judged by its own setter, not by reading this field.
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
		// After the wait, the coroutine calls F1_Ability_From_MagicCard_Slot_2 with the F1 slot-2
		// values as they stand at that moment.
		StartCoroutine(Ability_Send_To_TF_2());
	}

	/// <summary>
	/// Stores F2's slot-1 bonuses. The coroutine it starts finds Character == "F2" and sends
	/// nothing.
	/// </summary>
	public void F2_MagicCard_Slot_1_Ability(int Max_Hp_Value,
	                                        int Max_Mp_Value,
	                                        int Atk_Value,
	                                        int Def_Value,
	                                        int Spd_Value,
	                                        int Lck_Value,
	                                        int Pow_Value,
	                                        int Eny_Value,
	                                        int Spc_Value,
	                                        int Fir_Value,
	                                        int Wtr_Value,
	                                        int Thd_Value,
	                                        int Ear_Value,
	                                        int Win_Value,
	                                        int Dar_Value,
	                                        int Lgt_Value,
	                                        int Critical_Value,
	                                        int Movement_Value) {
		// Setting "F2" here does not affect a pending M or F1 send, because those coroutines
		// read Character before their wait.
		Character = "F2";
		// The values are kept even though no send reads them. Being public, they can still be read
		// from this component afterwards.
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
		// The coroutine still waits its half second before ending, so it occupies the same slot-1
		// timing as an M or F1 send.
		StartCoroutine(Ability_Send_To_TF_1());
	}

	/// <summary>
	/// Stores F2's slot-2 bonuses. As with slot 1, the send it schedules forwards nothing for
	/// "F2".
	/// </summary>
	public void F2_MagicCard_Slot_2_Ability(int Max_Hp_Value,
	                                        int Max_Mp_Value,
	                                        int Atk_Value,
	                                        int Def_Value,
	                                        int Spd_Value,
	                                        int Lck_Value,
	                                        int Pow_Value,
	                                        int Eny_Value,
	                                        int Spc_Value,
	                                        int Fir_Value,
	                                        int Wtr_Value,
	                                        int Thd_Value,
	                                        int Ear_Value,
	                                        int Win_Value,
	                                        int Dar_Value,
	                                        int Lgt_Value,
	                                        int Critical_Value,
	                                        int Movement_Value) {
		// Leaves any pending M or F1 slot-2 send untouched, because that send already holds its
		// own copy of the member name.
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
		// As with F2's slot-1 setter, the coroutine started here waits and then matches no branch.
		StartCoroutine(Ability_Send_To_TF_2());
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
