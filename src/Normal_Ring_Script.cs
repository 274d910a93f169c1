/*
 * Shows and applies the bonuses of one ring item in a Unity UI. Experience maps to a level from 0
 * to 5 through fixed thresholds, and the level picks a fixed table of stat bonuses held in the
 * Plus_ fields. Coroutines then write those bonuses into text after short waits. Three views share
 * this state: gain and shop previews that always show the level-5 table, an inventory view fed by
 * the Input_ methods, and an equipment view fed by Go_To_Equipment or Start_Check_Equipment. Only
 * the Start_Check_Equipment path copies the bonuses into the _Resist fields and, after a further
 * delay, passes them to an Equip_Ring_Script chosen by character and slot.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Normal_Ring_Script : MonoBehaviour {
	/// <summary>
	/// Gain preview widgets: panel, image, name, ability text, and a loading indicator that is
	/// hidden once the text is filled.
	/// </summary>
	public Image BG_Gain_Info_Rings;
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	public Image Loading_Gain;
	/// <summary>
	/// Shop preview widgets, filled the same way as the gain ones. Loading_MainMenu is the
	/// indicator turned off when the shop text is written.
	/// </summary>
	public Image BG_Shop_Info_Rings;
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	public GameObject Loading_MainMenu;
	/// <summary>
	/// Equip_Ring_GO must carry an Equip_Ring_Script, which receives the bonuses. Inventory_Ring_GO
	/// must carry an Inventory_Rings_Script, which is told the level on every Check_Level.
	/// </summary>
	public GameObject Equip_Ring_GO;
	public GameObject Inventory_Ring_GO;
	/// <summary>
	/// Inventory detail widgets written by Read_Info_Script. The slider's value is the raw
	/// experience, and its maxValue is the next threshold set by the level checks.
	/// </summary>
	public Text Item_Name;
	public Text Item_Ability; 
	public Text Text_Item_Lv;
	public Text Text_Item_Cur_Exp;
	public Text Text_Item_Max_Exp;
	public Text Item_Love_Point_Text;
	public Image BG_Info_Item_Ring;
	public Image Item_Image;
	/// <summary>
	/// Single sprite copied into every preview image: gain, shop, inventory and equipment.
	/// </summary>
	public Sprite ThisSprite;
	public Slider Exp_Ring_Slider;
	/// <summary>
	/// Level from 0 to 5, recomputed from Cur_Item_Exp by Check_Level or E_Check_Level before any
	/// bonus table is chosen. The inventory and equipment paths share it, so whichever ran last
	/// decides it.
	/// </summary>
	public int Cur_Item_Lv = 0;
	public int Ring_Love = 0;
	string MagicCard_Love_String;
	/// <summary>
	/// Experience points. The level checks clamp this to 500 once it reaches that value.
	/// </summary>
	public int Cur_Item_Exp = 0;
	public string Ring_Soul = string.Empty;
	/// <summary>
	/// Working bonus values. Every display path overwrites them from a level table before
	/// formatting text. Their content therefore reflects the last path that ran, not a stored ring
	/// state.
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
	/// Experience thresholds. Level n spans Item_Max_Exp_n up to Item_Max_Exp_(n+1), and the upper
	/// value is shown as the maximum. Neighbouring ranges share their end points; Check_Level
	/// explains how those ties resolve.
	/// </summary>
	int Item_Max_Exp_0 = 0;
	int Item_Max_Exp_1 = 10;
	int Item_Max_Exp_2 = 50;
	int Item_Max_Exp_3 = 100;
	int Item_Max_Exp_4 = 250;
	int Item_Max_Exp_5 = 500;
	public Image BG_Equipment_Ring_Info;
	public Text E_Text_Item_Lv;
	public Text E_Text_Item_Cur_Exp;
	public Text E_Text_Item_Max_Exp;
	public Slider E_Exp_Ring_Slider;
	public Text E_Item_Love_Point_Text;
	public Image E_Image;
	public Text E_Item_Name;
	public Text E_Item_Ability;
	/// <summary>
	/// Values handed in by the equipment calls. E_Lv_Item is copied into Cur_Item_Lv but then
	/// replaced by E_Check_Level whenever E_Exp_Item is 0 or more. So experience, not the passed
	/// level, decides the bonuses.
	/// </summary>
	public int E_Lv_Item;
	public int E_Exp_Item;
	public int E_Love_Item;
	/// <summary>
	/// Character ("M", "F1" or "F2") and slot ("Ring_Slot_1" or "Ring_Slot_2") select which
	/// Equip_Ring_Script method gets the bonuses. Any other string sends nothing.
	/// </summary>
	public string Character = string.Empty;
	public string EquipSlot = string.Empty;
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
	/// Snapshot of the bonuses taken by Equip_This_Item and read 0.3 s later by
	/// numerator_Send_Effect.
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
	/// Fills the gain preview with the level-5 table (the same numbers as level 5 in
	/// Read_Info_Script), regardless of this ring's experience. The loading indicator goes on now
	/// and off when the coroutine writes the text one second later.
	/// </summary>
	public void Gain_Detail_Max () {
		Loading_Gain.gameObject.SetActive (true);
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "Normal_Ring";
		Plus_Max_Hp = 8;
		Plus_Max_Mp = 1;
		Plus_Attack = 5;
		Plus_Defense = 2;
		Plus_Speed = 2;
		Plus_Luck = 2;
		Plus_Power = 2;
		Plus_Energy = 0;
		Plus_Special = 0;
		Plus_Fire = 1;
		Plus_Water = 1;
		Plus_Thunder = 1;
		Plus_Earth = 1;
		Plus_Wind = 1;
		Plus_Dark = 0;
		Plus_Light = 5;
		// The Plus_ fields are set before the coroutine starts, and the coroutine reads them only
		// after its wait. Any other path that runs in that second changes what is shown.
		StartCoroutine(numerator_Gain_Detail_Max());
	}
	/// <summary>
	/// The panel appears at once, and the ability text keeps its previous content during the
	/// one-second wait.
	/// </summary>
	IEnumerator numerator_Gain_Detail_Max () {
		BG_Gain_Info_Rings.gameObject.SetActive (true);
		yield return new WaitForSeconds(1f);
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + 
			" , Mp + " + Plus_Max_Mp +
				" , Atk + " + Plus_Attack + 
				" , Def + " + Plus_Defense + 
				" , Speed + " + Plus_Speed + 
				" , Luck + " + Plus_Luck + 
				" , Power + " + Plus_Power +
				" , Energy + " + Plus_Energy +
				" , Special + " + Plus_Special +
				" , Fire + " + Plus_Fire +
				" , Water + " + Plus_Water +
				" , Thunder + " + Plus_Thunder +
				" , Earth + " + Plus_Earth +
				" , Wind + " + Plus_Wind +
				" , Dark + " + Plus_Dark +
				" , Light + " + Plus_Light +
				string.Empty;
		Loading_Gain.gameObject.SetActive (false);
	}
	/// <summary>
	/// Shop version of Gain_Detail_Max: the same level-5 numbers, written to the shop widgets and
	/// their indicator.
	/// </summary>
	public void Detail_Max () {
		Loading_MainMenu.gameObject.SetActive (true);
		Shop_Image.sprite = ThisSprite;
		Shop_Name.text = "Normal_Ring";
		Plus_Max_Hp = 8;
		Plus_Max_Mp = 1;
		Plus_Attack = 5;
		Plus_Defense = 2;
		Plus_Speed = 2;
		Plus_Luck = 2;
		Plus_Power = 2;
		Plus_Energy = 0;
		Plus_Special = 0;
		Plus_Fire = 1;
		Plus_Water = 1;
		Plus_Thunder = 1;
		Plus_Earth = 1;
		Plus_Wind = 1;
		Plus_Dark = 0;
		Plus_Light = 5;
		StartCoroutine(numerator_Detail_Max());
	}
	IEnumerator numerator_Detail_Max () {
		BG_Shop_Info_Rings.gameObject.SetActive (true);
		yield return new WaitForSeconds(1f);
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + 
			" , Mp + " + Plus_Max_Mp +
				" , Atk + " + Plus_Attack + 
				" , Def + " + Plus_Defense + 
				" , Speed + " + Plus_Speed + 
				" , Luck + " + Plus_Luck + 
				" , Power + " + Plus_Power +
				" , Energy + " + Plus_Energy +
				" , Special + " + Plus_Special +
				" , Fire + " + Plus_Fire +
				" , Water + " + Plus_Water +
				" , Thunder + " + Plus_Thunder +
				" , Earth + " + Plus_Earth +
				" , Wind + " + Plus_Wind +
				" , Dark + " + Plus_Dark +
				" , Light + " + Plus_Light +
				string.Empty;
		Loading_MainMenu.gameObject.SetActive (false);
	}
	/// <summary>
	/// Each Input_ method stores one value and restarts the full inventory refresh. Setting love,
	/// experience and soul separately therefore runs Read_Info_Script three times, each time
	/// deriving the level again from the current experience.
	/// </summary>
	public void Input_Ring_Love (int Ring_Love_Value) {
		Ring_Love = Ring_Love_Value;
		StartCoroutine(Read_Info_Script());
	}
	public void Input_Ring_Exp (int Ring_Exp_Value) {
		Cur_Item_Exp = Ring_Exp_Value;
		StartCoroutine(Read_Info_Script());
	}
	public void Input_Ring_Soul (string Ring_Soul_Value) {
		Ring_Soul = Ring_Soul_Value;
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Only opens the panel and sets the image. The text comes from a Read_Info_Script run started
	/// by an Input_ call.
	/// </summary>
	public void Go_To_Info () {
		BG_Info_Item_Ring.gameObject.SetActive (true);
		Item_Image.sprite = ThisSprite;
	}
	/// <summary>
	/// Resets the inventory state. Unity runs Start once before this object's first Update, so any
	/// value set through an Input_ method before then is overwritten here.
	/// </summary>
	void Start () {
		Cur_Item_Lv = 0;
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = string.Empty;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Check_Level runs before the wait, so the level, the slider maximum and any clamp to 500 are
	/// in place before the shown values are read. Example: experience 75 gives level 2, maximum
	/// 100, and the level-2 table with Hp 6, Atk 5 and Light 2.
	/// </summary>
	IEnumerator Read_Info_Script () {
		Check_Level();
		yield return new WaitForSeconds(1f);
		// The displayed item name is fixed here and does not use the preview name strings.
		Item_Name.text = "NormalRing";
		Text_Item_Lv.text = Cur_Item_Lv.ToString();
		Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		Exp_Ring_Slider.value = Cur_Item_Exp;
		Item_Love_Point_Text.text = Ring_Love.ToString();
		// Bonus table by level. Across levels only Hp (4, 6, 6, 7, 7, 8), Atk (3, 3, 5, 5, 5, 5)
		// and Light (2, 2, 2, 2, 4, 5) change. A level outside 0 to 5 matches no block and leaves
		// the Plus_ fields from the previous run.
		if (Cur_Item_Lv == 0) {
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 1;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 1) {
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 2) {
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 3) {
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 4) {
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 5) {
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 5;
		}
		// The text is a series of "Name + value" pairs joined by " , ". The trailing string.Empty
		// adds nothing.
		Item_Ability.text = "Hp + " + Plus_Max_Hp + 
			" , Mp + " + Plus_Max_Mp +
				" , Atk + " + Plus_Attack + 
				" , Def + " + Plus_Defense + 
				" , Speed + " + Plus_Speed + 
				" , Luck + " + Plus_Luck + 
				" , Power + " + Plus_Power +
				" , Energy + " + Plus_Energy +
				" , Special + " + Plus_Special +
				" , Fire + " + Plus_Fire +
				" , Water + " + Plus_Water +
				" , Thunder + " + Plus_Thunder +
				" , Earth + " + Plus_Earth +
				" , Wind + " + Plus_Wind +
				" , Dark + " + Plus_Dark +
				" , Light + " + Plus_Light +
				string.Empty;
	}
	/// <summary>
	/// Maps experience to a level. The ifs are not exclusive and run in order, so at a shared end
	/// point the later, higher level wins: 10 gives level 1 with maximum 50, and 50 gives level 2.
	/// Experience of 500 or more gives level 5 and is clamped to 500. Negative experience matches
	/// nothing and leaves the level and maxima unchanged. Both the inventory and the equipment
	/// widgets are written, so both sets must be assigned.
	/// </summary>
	public void Check_Level () {
		// The component is fetched before any branch runs, so Inventory_Ring_GO must be set
		// whenever this method is called.
		Inventory_Rings_Script Ring_Script = Inventory_Ring_GO.GetComponent
			<Inventory_Rings_Script>();
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1) {
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2) {
			Cur_Item_Lv = 1;
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3) {
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4) {
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5) {
			Cur_Item_Lv = 4;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		// This is the only branch that changes experience: it caps it at the top threshold, so the
		// slider reads full.
		if (Cur_Item_Exp >= Item_Max_Exp_5) {
			Cur_Item_Lv = 5;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			Cur_Item_Exp = Item_Max_Exp_5;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		// The inventory script is told the level even when no branch matched; in that case it
		// receives the previous level.
		Ring_Script.Write_Level_Item(Cur_Item_Lv);
	}
	/// <summary>
	/// Shows the equipped ring's details in the equipment panel without applying its bonuses. The
	/// text appears about two seconds later (0.2 + 0.8 + 1 s).
	/// </summary>
	public void Go_To_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value) {
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		BG_Equipment_Ring_Info.gameObject.SetActive (true);
		StartCoroutine(Show_Info_Equipment());
	}
	/// <summary>
	/// Takes the same inputs as Go_To_Equipment but does not open the panel. After one second it
	/// applies the bonuses through Equip_This_Item, then fills the equipment text.
	/// </summary>
	public void Start_Check_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value) {
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		StartCoroutine(Read_Info_Equipment());
	}
	/// <summary>
	/// Overwrites the shared Cur_Item_Lv and Cur_Item_Exp with the equipped values. A later
	/// inventory view shows these unless an Input_ call sets new ones.
	/// </summary>
	IEnumerator Show_Info_Equipment () {
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;
		// Unlike Check_Level, this check does not report the level to Inventory_Rings_Script.
		E_Check_Level();
		yield return new WaitForSeconds(0.2f);
		if (Cur_Item_Lv == 0) {
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 1;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 1) {
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 2) {
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 3) {
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 4) {
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 5) {
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 5;
		}
		// The two waits add up to 1.8 s after the bonuses are set, and the text is filled only
		// after them.
		yield return new WaitForSeconds(0.8f);
		yield return new WaitForSeconds(1f);
		E_Item_Name.text = "NormalRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + 
			" , Mp + " + Plus_Max_Mp +
				" , Atk + " + Plus_Attack + 
				" , Def + " + Plus_Defense + 
				" , Speed + " + Plus_Speed + 
				" , Luck + " + Plus_Luck + 
				" , Power + " + Plus_Power +
				" , Energy + " + Plus_Energy +
				" , Special + " + Plus_Special +
				" , Fire + " + Plus_Fire +
				" , Water + " + Plus_Water +
				" , Thunder + " + Plus_Thunder +
				" , Earth + " + Plus_Earth +
				" , Wind + " + Plus_Wind +
				" , Dark + " + Plus_Dark +
				" , Light + " + Plus_Light +
				string.Empty;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		// Love points come from the passed value, not from Ring_Love.
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}
	/// <summary>
	/// Uses the same level tables as Show_Info_Equipment. The difference is that after 1 s it also
	/// snapshots and sends the bonuses.
	/// </summary>
	IEnumerator Read_Info_Equipment () {
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;
		E_Check_Level();
		yield return new WaitForSeconds(0.2f);
		if (Cur_Item_Lv == 0) {
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 1;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 1) {
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 2) {
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 3) {
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 2;
		}
		if (Cur_Item_Lv == 4) {
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 5) {
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 1;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 1;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 5;
		}
		// The bonuses must be set before Equip_This_Item, because it copies whatever the Plus_
		// fields hold at that moment.
		yield return new WaitForSeconds(0.8f);
		Equip_This_Item();
		E_Item_Name.text = "NormalRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + 
			" , Mp + " + Plus_Max_Mp +
				" , Atk + " + Plus_Attack + 
				" , Def + " + Plus_Defense + 
				" , Speed + " + Plus_Speed + 
				" , Luck + " + Plus_Luck + 
				" , Power + " + Plus_Power +
				" , Energy + " + Plus_Energy +
				" , Special + " + Plus_Special +
				" , Fire + " + Plus_Fire +
				" , Water + " + Plus_Water +
				" , Thunder + " + Plus_Thunder +
				" , Earth + " + Plus_Earth +
				" , Wind + " + Plus_Wind +
				" , Dark + " + Plus_Dark +
				" , Light + " + Plus_Light +
				string.Empty;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}
	
	/// <summary>
	/// Copies the current Plus_ values into the _Resist snapshot and schedules the send. No method
	/// in this class assigns Plus_Critical or Plus_Movement, so they pass on whatever those fields
	/// hold, which is 0 on a new instance.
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
		StartCoroutine(numerator_Send_Effect());
	}

	/// <summary>
	/// After 0.3 s, sends the snapshot to the Equip_Ring_Script method for the stored character and
	/// slot. Character, EquipSlot and the _Resist fields are read at that moment, so another
	/// equipment call during the wait changes both the target and the values. The arguments are
	/// passed with Movement_Resist before Critical_Resist.
	/// </summary>
	IEnumerator numerator_Send_Effect () {
		yield return new WaitForSeconds(0.3f);
		if (Character == "M") {
				if (EquipSlot == "Ring_Slot_1") {
					Equip_Ring_Script Ring_Slot_1_Rings = Equip_Ring_GO.GetComponent
						<Equip_Ring_Script>();
					Ring_Slot_1_Rings.M_Ring_Slot_1_Ability(
						Max_Hp_Resist, Max_Mp_Resist, Atk_Resist,
						Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist,
						Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist,
						Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,
						Critical_Resist);
				}
				if (EquipSlot == "Ring_Slot_2") {
					Equip_Ring_Script Ring_Slot_2_Rings = Equip_Ring_GO.GetComponent
						<Equip_Ring_Script>();
					Ring_Slot_2_Rings.M_Ring_Slot_2_Ability(
						Max_Hp_Resist, Max_Mp_Resist, Atk_Resist,
						Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist,
						Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist,
						Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,
						Critical_Resist);
				}
		}
		// Same dispatch as for "M", using the F1 methods.
		if (Character == "F1") {
				if (EquipSlot == "Ring_Slot_1") {
					Equip_Ring_Script Ring_Slot_1_Rings = Equip_Ring_GO.GetComponent
						<Equip_Ring_Script>();
					Ring_Slot_1_Rings.F1_Ring_Slot_1_Ability(
						Max_Hp_Resist, Max_Mp_Resist, Atk_Resist,
						Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist,
						Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist,
						Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,
						Critical_Resist);
				}
				if (EquipSlot == "Ring_Slot_2") {
					Equip_Ring_Script Ring_Slot_2_Rings = Equip_Ring_GO.GetComponent
						<Equip_Ring_Script>();
					Ring_Slot_2_Rings.F1_Ring_Slot_2_Ability(
						Max_Hp_Resist, Max_Mp_Resist, Atk_Resist,
						Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist,
						Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist,
						Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,
						Critical_Resist);
				}
		}
		// Same dispatch as for "M", using the F2 methods.
		if (Character == "F2") {
				if (EquipSlot == "Ring_Slot_1") {
					Equip_Ring_Script Ring_Slot_1_Rings = Equip_Ring_GO.GetComponent
						<Equip_Ring_Script>();
					Ring_Slot_1_Rings.F2_Ring_Slot_1_Ability(
						Max_Hp_Resist, Max_Mp_Resist, Atk_Resist,
						Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist,
						Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist,
						Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,
						Critical_Resist);
				}
				if (EquipSlot == "Ring_Slot_2") {
					Equip_Ring_Script Ring_Slot_2_Rings = Equip_Ring_GO.GetComponent
						<Equip_Ring_Script>();
					Ring_Slot_2_Rings.F2_Ring_Slot_2_Ability(
						Max_Hp_Resist, Max_Mp_Resist, Atk_Resist,
						Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist,
						Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist,
						Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist,
						Critical_Resist);
				}
		}
	}

	/// <summary>
	/// Applies the same mapping as Check_Level, including the tie handling and the clamp to 500,
	/// but does not report the level to Inventory_Rings_Script. The equipment path uses it, so the
	/// inventory script's stored level is not updated from equipped values.
	/// </summary>
	public void E_Check_Level () {
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1) {
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2) {
			Cur_Item_Lv = 1;
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3) {
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4) {
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5) {
			Cur_Item_Lv = 4;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_5) {
			Cur_Item_Lv = 5;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			Cur_Item_Exp = Item_Max_Exp_5;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
	}
}
