/*
 * Drives the panels and stat output for an empty ring: the info panel shows "None" with the ring's
 * level, experience and love points, and the equipment path zeroes each bonus and forwards the
 * result to an Equip_Ring_Script on Equip_Ring_GO. Each Input_ setter stores one value and starts
 * Read_Info_Script, while Go_To_Equipment and Start_Check_Equipment store slot, character, level,
 * experience and love before starting their own coroutine. Both paths share Cur_Item_Lv and
 * Cur_Item_Exp and run level checks that write to the experience widgets of both panels, so those
 * widgets must be assigned whichever path runs. Only Start_Check_Equipment reaches Equip_This_Item
 * and the delayed dispatch to a character's ring slot.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class NoneRing_Script : MonoBehaviour {

	public GameObject Equip_Ring_GO;
	public GameObject Inventory_Ring_GO;

	public Text Item_Name;
	public Text Item_Ability;
	public Text Text_Item_Lv;
	public Text Text_Item_Cur_Exp;
	public Text Text_Item_Max_Exp;
	public Text Item_Love_Point_Text;
	public Image BG_Info_Item_Ring;
	public Image Item_Image;
	public Sprite ThisSprite;
	public Slider Exp_Ring_Slider;

	/// <summary>
	/// Shared by the info and equipment paths; the equipment coroutines overwrite it with
	/// E_Lv_Item.
	/// </summary>
	public int Cur_Item_Lv;
	public int Ring_Love;
	string MagicCard_Love_String;
	/// <summary>
	/// Also shown as the slider value, so with the slider maximum of 1 set by the level checks, any
	/// experience of 1 or more fills the bar.
	/// </summary>
	public int Cur_Item_Exp;

	public string Ring_Soul = "";
	/// <summary>
	/// Compared with "M", "F1" and "F2" when the effect is sent; any other value sends nothing.
	/// </summary>
	public string Character = "";
	/// <summary>
	/// Compared with "Ring_Slot_1" and "Ring_Slot_2"; any other value sends nothing.
	/// </summary>
	public string EquipSlot = "";
	/// <summary>
	/// Per-stat bonuses of this ring, copied into the *_Resist fields by Equip_This_Item.
	/// </summary>
	int Plus_Max_Hp;
	int Plus_Max_Mp;
	int Plus_Attack;
	int Plus_Defense;
	int Plus_Speed;
	int Plus_Luck;
	int Plus_Power;
	int Plus_Energy;
	int Plus_Special;
	int Plus_Fire;
	int Plus_Water;
	int Plus_Thunder;
	int Plus_Earth;
	int Plus_Wind;
	int Plus_Dark;
	int Plus_Light;
	int Plus_Critical;
	int Plus_Movement;
	/// <summary>
	/// Not assigned in this class, so it stays 0 and the level-0 check passes for every experience
	/// value of 0 or more.
	/// </summary>
	int Item_Max_Exp_0;

	// Set Value and run function Read_Info//
	public void Input_Ring_Love (int Ring_Love_Value) {
		// Each call starts its own coroutine, so several calls overlap and each one refreshes the
		// panel a second later.
		Ring_Love = Ring_Love_Value;
		StartCoroutine (Read_Info_Script());
	}
	public void Input_Ring_Exp (int Ring_Exp_Value) {
		Cur_Item_Exp = Ring_Exp_Value;
		StartCoroutine (Read_Info_Script());
	}
	public void Input_Ring_Soul (string Ring_Soul_Value) {
		Ring_Soul = Ring_Soul_Value;
		StartCoroutine (Read_Info_Script());
	}
	// Set Value and run function Read_Info//


	////	Show Panel	////
	public void Go_To_Info() {
		// Only activates the panel; its texts come from the last Read_Info_Script run.
		BG_Info_Item_Ring.gameObject.SetActive (true);
		Item_Image.sprite = ThisSprite;
	}

	// Use this for initialization
	void Start () {
		// Unity runs Start once before the object's first Update, so values given through the
		// Input setters before then are reset here.
		Cur_Item_Lv = 0;
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = "";
	}

	// Update is called once per frame
	void Update () {
		
	}

	IEnumerator Read_Info_Script ()
	{
		Check_Level ();
		// The texts are written after this wait from the fields as they are then, so setters
		// called in the same frame all end up showing the latest values.
		yield return new WaitForSeconds (1f);
		Item_Name.text = "None";
		Item_Ability.text = "None";

		Text_Item_Lv.text = Cur_Item_Lv.ToString ();
		Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString ();
		Exp_Ring_Slider.value = Cur_Item_Exp;
		Item_Love_Point_Text.text = Ring_Love.ToString ();

		// After Check_Level has set the level to 0 this always holds; it is skipped only for
		// negative experience with a negative level already stored.
		if (Cur_Item_Lv >= 0) {
			Plus_Max_Hp = 0;
			Plus_Max_Mp = 0;
			Plus_Attack = 0;
			Plus_Defense = 0;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 0;
		}
	}
	/// <summary>
	/// With Item_Max_Exp_0 at 0, an experience of 5 gives level 0, info max text "0" and both
	/// slider maxima 1; a negative experience leaves level and widgets untouched.
	/// </summary>
	public void Check_Level() {
		// level 0 //
		if (Cur_Item_Exp >= Item_Max_Exp_0) {
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = "0";
			Exp_Ring_Slider.maxValue = 1;
			E_Text_Item_Max_Exp.text = "1";
			E_Exp_Ring_Slider.maxValue = 1;
		}
	}



	////	Equipment	////
	public Image BG_Equipment_Ring_Info;
	public Text E_Text_Item_Lv;
	public Text E_Text_Item_Cur_Exp;
	public Text E_Text_Item_Max_Exp;
	public Slider E_Exp_Ring_Slider;
	public Text E_Item_Love_Point_Text;
	public Image E_Image;
	public Text E_Item_Name, E_Item_Ability;

	public int E_Lv_Item;
	public int E_Exp_Item;
	public int E_Love_Item;
	public int E_Max_Hp;
	public int E_Max_Mp;
	public int E_Atk;
	public int E_Def;
	public int E_Spd;
	public int E_Lck;
	public int E_Pow;
	public int E_Eny;
	public int E_Spc;
	public int E_Fir;
	public int E_Wtr;
	public int E_Thd;
	public int E_Ear;
	public int E_Win;
	public int E_Dar;
	public int E_Lgt;
	public int E_Critical;
	public int E_Movement;


	/// <summary>
	/// Values actually sent to Equip_Ring_Script; they only change when Equip_This_Item runs.
	/// </summary>
	public int Max_Hp_Resist;
	public int Max_Mp_Resist;
	public int Atk_Resist;
	public int Def_Resist;
	public int Spd_Resist;
	public int Lck_Resist;
	public int Pow_Resist;
	public int Eny_Resist;
	public int Spc_Resist;
	public int Fir_Resist;
	public int Wtr_Resist;
	public int Thd_Resist;
	public int Ear_Resist;
	public int Win_Resist;
	public int Dar_Resist;
	public int Lgt_Resist;
	public int Critical_Resist;
	public int Movement_Resist;

	/// <summary>
	/// Display path: shows the equipment panel and fills it, but never calls Equip_This_Item, so no
	/// effect is sent.
	/// </summary>
	public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value) {
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;

		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		BG_Equipment_Ring_Info.gameObject.SetActive (true);
		StartCoroutine (Show_Info_Equipment());
	}
	/// <summary>
	/// Apply path: does not activate the panel, yet still writes its widgets and sends the zeroed
	/// bonuses to the character's slot.
	/// </summary>
	public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value) {
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;

		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		StartCoroutine (Read_Info_Equipment());
	}

	/// <summary>
	/// Waits 0.2, 0.8 and 1 seconds, so the equipment texts change about two seconds after the
	/// call.
	/// </summary>
	IEnumerator	Show_Info_Equipment () {
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;

		E_Check_Level ();
		// Ability //
		yield return new WaitForSeconds (0.2f);

		if (Cur_Item_Lv >= 0) {
			Plus_Max_Hp = 0;
			Plus_Max_Mp = 0;
			Plus_Attack = 0;
			Plus_Defense = 0;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 0;
		}
		// Ability //
		yield return new WaitForSeconds (0.8f);

		// Unlike Read_Info_Equipment, this path does not write E_Text_Item_Lv.
		yield return new WaitForSeconds (1f);
		E_Item_Name.text = "None";
		E_Item_Ability.text = "None";

		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString ();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString ();
	}

	/// <summary>
	/// The bonuses are zeroed before the 0.8-second wait, so Equip_This_Item about one second after
	/// the call copies the zeros.
	/// </summary>
	IEnumerator	Read_Info_Equipment () {
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;

		E_Check_Level ();
		// Ability //
		yield return new WaitForSeconds (0.2f);

		if (Cur_Item_Lv >= 0) {
			Plus_Max_Hp = 0;
			Plus_Max_Mp = 0;
			Plus_Attack = 0;
			Plus_Defense = 0;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 0;
		}
		// Ability //
		yield return new WaitForSeconds (0.8f);

		Equip_This_Item ();

		E_Item_Name.text = "None";
		E_Item_Ability.text = "None";

		E_Text_Item_Lv.text = Cur_Item_Lv.ToString ();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString ();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString ();
	}

	/// <summary>
	/// Copies the bonuses at call time; the send happens 0.3 seconds later and reads the *_Resist
	/// fields then, so a later call overwrites what is sent.
	/// </summary>
	public void Equip_This_Item () {
		Max_Hp_Resist = Plus_Max_Hp;
		Max_Mp_Resist = Plus_Max_Mp;
		Atk_Resist = Plus_Attack;
		Def_Resist = Plus_Defense;
		Spd_Resist = Plus_Speed;
		Lck_Resist = Plus_Luck;
		Pow_Resist = Plus_Power;
		Eny_Resist = Plus_Energy;
		Spc_Resist = Plus_Special;
		Fir_Resist = Plus_Fire;
		Wtr_Resist = Plus_Water;
		Thd_Resist = Plus_Thunder;
		Ear_Resist = Plus_Earth;
		Win_Resist = Plus_Wind;
		Dar_Resist = Plus_Dark;
		Lgt_Resist = Plus_Light;
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;
		StartCoroutine (numerator_Send_Effect());
	}
	/// <summary>
	/// Of the six character and slot pairs, at most one matches, so each run calls at most one
	/// method of Equip_Ring_Script.
	/// </summary>
	IEnumerator numerator_Send_Effect () {
		yield return new WaitForSeconds (0.3f);

		// Character & Ring Input Value //
		if (Character == "M") {
			if (EquipSlot == "Ring_Slot_1") {
				// Equip_Ring_GO must carry an Equip_Ring_Script; without it GetComponent returns
				// null and the call below throws.
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// Movement_Resist is passed before Critical_Resist, the reverse of the field
				// order; the same order is used for every slot method.
				Equip_Ring_Obj_Script.M_Ring_Slot_1_Ability (Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,  Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2") {
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.M_Ring_Slot_2_Ability (Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,  Critical_Resist);
			}
		}
		if (Character == "F1") {
			if (EquipSlot == "Ring_Slot_1") {
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_1_Ability (Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,  Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2") {
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,  Critical_Resist);
			}
		}
		if (Character == "F2") {
			if (EquipSlot == "Ring_Slot_1") {
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_1_Ability (Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,  Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2") {
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,  Critical_Resist);
			}
		}
		// Character & Ring Input Value //
	}
	/// <summary>
	/// Same checks and writes as Check_Level, used by both equipment coroutines after they load
	/// E_Exp_Item into Cur_Item_Exp.
	/// </summary>
	public void E_Check_Level() {
		// level 0 //
		if (Cur_Item_Exp >= Item_Max_Exp_0) {
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = "0";
			Exp_Ring_Slider.maxValue = 1;
			E_Text_Item_Max_Exp.text = "1";
			E_Exp_Ring_Slider.maxValue = 1;
		}
	}

}
