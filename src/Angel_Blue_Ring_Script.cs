/*
 * Displays and equips a single ring item. It turns an experience total into a level from 0 to 30,
 * looks up that level's sixteen stat bonuses, and writes them to whichever panel is open. The
 * inventory path (an Input_ method, then Read_Info_Script, then Check_Level) also reports the
 * level to an Inventory_Rings_Script. The equipment paths recompute the level with E_Check_Level,
 * and Start_Check_Equipment also sends the bonuses to an Equip_Ring_Script slot. All paths share
 * Cur_Item_Lv, Cur_Item_Exp and the Plus_ fields, so coroutines that overlap in time read and
 * overwrite each other's values.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// The public Image, Text, Slider and GameObject fields are used without null checks, so each
/// widget a called method touches must be assigned before it runs. Both level checks write the
/// inventory and the equipment max-exp text and slider, so both sets are needed even when only one
/// panel is in use.
/// </summary>
public class Angel_Blue_Ring_Script : MonoBehaviour {

	//New
	//Gain
	public Image BG_Gain_Info_Rings;
	/// <summary>
	/// Gain popup widgets. Gain_Detail_Max sets the sprite and name at once, but Gain_Ability is
	/// filled one second later. Loading_Gain is visible only during that wait.
	/// </summary>
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	public Image Loading_Gain;
	//Shop
	public Image BG_Shop_Info_Rings;
	/// <summary>
	/// Shop popup counterparts of the gain widgets, used only by Detail_Max and its coroutine.
	/// </summary>
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	/// <summary>
	/// This is a GameObject rather than an Image, so the .gameObject calls on it return the object
	/// itself. It is shown while Detail_Max waits and hidden once the shop text is written.
	/// </summary>
	public GameObject Loading_MainMenu;

	//Equip Script
	public GameObject Equip_Ring_GO;

	//Inventory Script
	public GameObject Inventory_Ring_GO;

	//Ring Name
	public Text Item_Name;
	//Ring Ability
	public Text Item_Ability;
	//Level
	public Text Text_Item_Lv;
	/// <summary>
	/// Inventory info texts. Read_Info_Script writes the level, current exp and love after its
	/// wait. The max-exp text is written instead by Check_Level and E_Check_Level, so the equipment
	/// paths also change it.
	/// </summary>
	public Text Text_Item_Cur_Exp;
	public Text Text_Item_Max_Exp;
	/// <summary>
	/// Shows Ring_Love exactly as Input_Ring_Love received it. Nothing here adds to it, limits it
	/// or stores it anywhere else.
	/// </summary>
	public Text Item_Love_Point_Text;
	//For Info Ring//
	public Image BG_Info_Item_Ring;
	/// <summary>
	/// The ring's sprite. Each panel copies it into its own image when opened: Gain_Image,
	/// Shop_Image, Item_Image or E_Image.
	/// </summary>
	public Sprite ThisSprite;
	public Image Item_Image;
	/// <summary>
	/// Its maxValue is the next threshold picked by the level check, and its value is Cur_Item_Exp.
	/// For exp 75 the level is 2 and the bar shows 75 of 100.
	/// </summary>
	public Slider Exp_Ring_Slider;
	
	//Check Level
	public int Cur_Item_Lv;
	/// <summary>
	/// Stored as given and only printed by Read_Info_Script. The equipment panel prints E_Love_Item
	/// instead, so the two love values never mix.
	/// </summary>
	public int Ring_Love;
	private string MagicCard_Love_String;
	/// <summary>
	/// The experience total that decides the level. Both level checks clamp it to 240000 once it
	/// reaches level 30. Both equipment coroutines overwrite it with E_Exp_Item, so after an
	/// equipment view it no longer holds the inventory value until the next Input_Ring_Exp.
	/// </summary>
	public int Cur_Item_Exp;
	//Plus Status
	private int Plus_Max_Hp;
	private int Plus_Max_Mp;
	private int Plus_Attack;
	private int Plus_Defense;
	private int Plus_Speed;
	private int Plus_Luck;
	private int Plus_Power;
	private int Plus_Energy;
	private int Plus_Special;
	private int Plus_Fire;
	private int Plus_Water;
	private int Plus_Thunder;
	private int Plus_Earth;
	private int Plus_Wind;
	private int Plus_Dark;
	private int Plus_Light;
	/// <summary>
	/// Plus_Critical and Plus_Movement are assigned nowhere in this class, so they keep their
	/// default 0. Equip_This_Item forwards 0 for both, and none of the ability texts print them.
	/// </summary>
	private int Plus_Critical;
	private int Plus_Movement;
	//About Exp
	//Lv 1
	private int Item_Max_Exp_0;
	/// <summary>
	/// The thresholds rise strictly from here to Item_Max_Exp_30, and the level checks rely on that
	/// order. Neighbouring ranges share their endpoints and the later if wins. For example, exp 10
	/// first sets level 0, then the 10-to-50 range sets level 1, so 10 counts as level 1.
	/// </summary>
	private int Item_Max_Exp_1 = 10;
	//Lv 2
	private int Item_Max_Exp_2 = 50;
	//Lv 3
	private int Item_Max_Exp_3 = 100;
	//Lv 4
	private int Item_Max_Exp_4 = 250;
	//Lv 5
	private int Item_Max_Exp_5 = 500;
	//Lv 6
	private int Item_Max_Exp_6 = 1000;
	//Lv 7
	private int Item_Max_Exp_7 = 2000;
	//Lv 8
	private int Item_Max_Exp_8 = 3500;
	//Lv 9
	private int Item_Max_Exp_9 = 5000;
	//Lv 10
	private int Item_Max_Exp_10 = 7500;
	//Lv 11
	private int Item_Max_Exp_11 = 10000;
	//Lv 12
	private int Item_Max_Exp_12 = 13000;
	//Lv 13
	private int Item_Max_Exp_13 = 16000;
	//Lv 14
	private int Item_Max_Exp_14 = 20000;
	//Lv 15
	private int Item_Max_Exp_15 = 25000;
	//Lv 16
	private int Item_Max_Exp_16 = 30000;
	//Lv 17
	private int Item_Max_Exp_17 = 37000;
	//Lv 18
	private int Item_Max_Exp_18 = 45000;
	//Lv 19
	private int Item_Max_Exp_19 = 52000;
	//Lv 20
	private int Item_Max_Exp_20 = 60000;
	//Lv 21
	private int Item_Max_Exp_21 = 70000;
	//Lv 22
	private int Item_Max_Exp_22 = 80000;
	//Lv 23
	private int Item_Max_Exp_23 = 90000;
	//Lv 24
	private int Item_Max_Exp_24 = 100000;
	//Lv 25
	private int Item_Max_Exp_25 = 115000;
	//Lv 26
	private int Item_Max_Exp_26 = 130000;
	//Lv 27
	private int Item_Max_Exp_27 = 150000;
	//Lv 28
	private int Item_Max_Exp_28 = 175000;
	//Lv 29
	private int Item_Max_Exp_29 = 200000;
	//Lv 30
	private int Item_Max_Exp_30 = 240000;
	/// <summary>
	/// Set by Input_Ring_Soul and cleared in Start. None of the display or equip code in this class
	/// reads it.
	/// </summary>
	public string Ring_Soul = "";

	//For Equip
	public string Character = "";
	/// <summary>
	/// Character and EquipSlot select the target in numerator_Send_Effect. Only "M", "F1" or "F2"
	/// combined with "Ring_Slot_1" or "Ring_Slot_2" send anything, and the strings must match
	/// exactly, including case.
	/// </summary>
	public string EquipSlot = "";
	//For Edit Equipment Slot
	public Image BG_Equipment_Ring_Info;
	/// <summary>
	/// Equipment panel widgets, filled by Show_Info_Equipment and Read_Info_Equipment after their
	/// waits. Their max-exp text and slider maximum come from the level checks before those waits.
	/// </summary>
	public Text E_Text_Item_Lv;
	public Text E_Text_Item_Cur_Exp;
	public Text E_Text_Item_Max_Exp;
	public Slider E_Exp_Ring_Slider;
	public Text E_Item_Love_Point_Text;
	/// <summary>
	/// Both equipment coroutines give it ThisSprite at their start, before any wait, so the image
	/// changes before the texts do.
	/// </summary>
	public Image E_Image;
	public Text E_Item_Name;
	public Text E_Item_Ability;
	//For View Equipment//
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
	
	//Ability For Equip Now !
	//Resister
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
	/// Opens the gain popup with the level-30 bonuses, the same numbers as the level-30 row of the
	/// three tables, whatever Cur_Item_Exp holds. It overwrites the shared Plus_ fields, so an
	/// equipment coroutine still waiting before Equip_This_Item would pick up these values.
	/// Changing a level-30 stat means editing this method, Detail_Max and all three tables.
	/// </summary>
	public void Gain_Detail_Max () {
		// The loading indicator is switched on first, and numerator_Gain_Detail_Max switches it
		// off once the text is written. Calling this twice starts two coroutines, and the first to
		// finish hides the indicator.
		Loading_Gain.gameObject.SetActive (true);
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "Angel_Blue_Ring";
		Plus_Max_Hp = 60;
		Plus_Max_Mp = 80;
		Plus_Attack = 0;
		Plus_Defense = 63;
		Plus_Speed = 34;
		Plus_Luck = 0;
		Plus_Power = 0;
		Plus_Energy = 39;
		Plus_Special = 0;
		Plus_Fire = 0;
		Plus_Water = 0;
		Plus_Thunder = 38;
		Plus_Earth = 0;
		Plus_Wind = 25;
		Plus_Dark = 0;
		Plus_Light = 40;
		// The ability text is not built here but one second later in the coroutine, from whatever
		// Plus_ holds at that moment.
		StartCoroutine (numerator_Gain_Detail_Max ());
	}

	/// <summary>
	/// Shows the popup background at once, waits one second of scaled game time, then writes the
	/// bonuses and hides the loading indicator. With Time.timeScale at 0 the wait never ends, so
	/// the text stays unwritten and the indicator stays on.
	/// </summary>
	private IEnumerator numerator_Gain_Detail_Max () {
		BG_Gain_Info_Rings.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		// The text is "Name + value" pairs joined by " , " in a fixed order, and Critical and
		// Movement are left out. With the level-30 values it begins "Hp + 60 , Mp + 80 , Atk + 0 ,
		// Def + 63".
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		Loading_Gain.gameObject.SetActive (false);
	}

	/// <summary>
	/// Shop counterpart of Gain_Detail_Max, with the same level-30 values. It writes to the shop
	/// popup and shows Loading_MainMenu during the one-second wait. It overwrites the shared Plus_
	/// fields in the same way.
	/// </summary>
	public void Detail_Max () {
		Loading_MainMenu.gameObject.SetActive (true);
		Shop_Image.sprite = ThisSprite;
		Shop_Name.text = "Angel_Blue_Ring";
		Plus_Max_Hp = 60;
		Plus_Max_Mp = 80;
		Plus_Attack = 0;
		Plus_Defense = 63;
		Plus_Speed = 34;
		Plus_Luck = 0;
		Plus_Power = 0;
		Plus_Energy = 39;
		Plus_Special = 0;
		Plus_Fire = 0;
		Plus_Water = 0;
		Plus_Thunder = 38;
		Plus_Earth = 0;
		Plus_Wind = 25;
		Plus_Dark = 0;
		Plus_Light = 40;
		StartCoroutine (numerator_Detail_Max ());
	}

	/// <summary>
	/// Mirrors numerator_Gain_Detail_Max for the shop widgets, using the same one-second
	/// scaled-time wait.
	/// </summary>
	private IEnumerator numerator_Detail_Max () {
		BG_Shop_Info_Rings.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		// Plus_ is read after the wait. If Read_Info_Script or an equipment coroutine writes a
		// lower level's row in that second, the shop shows that row instead of the level-30
		// values.
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		Loading_MainMenu.gameObject.SetActive (false);
	}

	/// <summary>
	/// Each Input_ method stores one value and starts a fresh Read_Info_Script without stopping an
	/// earlier one. Calling all three in a row runs three refreshes, each doing its own level check
	/// and inventory report, and the last to finish sets the texts.
	/// </summary>
	public void Input_Ring_Love (int Ring_Love_Value) {
		Ring_Love = Ring_Love_Value;
		StartCoroutine (Read_Info_Script ());
	}

	/// <summary>
	/// This is the only inventory entry point that can change the level. The value is taken as
	/// given, and Check_Level clamps anything above 240000 before the wait, so an input of 300000
	/// is stored as 240000.
	/// </summary>
	public void Input_Ring_Exp (int Ring_Exp_Value) {
		Cur_Item_Exp = Ring_Exp_Value;
		StartCoroutine (Read_Info_Script ());
	}

	/// <summary>
	/// The soul string is stored but the refresh does not use it. This call only re-runs the level
	/// check, the inventory report and the redraw.
	/// </summary>
	public void Input_Ring_Soul (string Ring_Soul_Value) {
		Ring_Soul = Ring_Soul_Value;
		StartCoroutine (Read_Info_Script ());
	}

	/// <summary>
	/// Only opens the info panel and sets its image. The texts change only when Read_Info_Script
	/// runs, so they show the result of the last Input_ call.
	/// </summary>
	public void Go_To_Info () {
		BG_Info_Item_Ring.gameObject.SetActive (true);
		Item_Image.sprite = ThisSprite;
	}

	// Use this for initialization
	void Start () {
		// Start runs once, before the first Update. Any value given through the Input_ methods
		// before then is reset to 0 or "", and Cur_Item_Lv is zeroed without touching the UI.
		Cur_Item_Lv = 0;
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = "";
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Inventory refresh. Check_Level runs at once, so the level, slider maximum and inventory
	/// report happen before the wait. After one second it writes the name, level, exp and love,
	/// picks the stat row for the level and builds the ability text. Each row replaces all sixteen
	/// bonuses. A level outside 0 to 30, possible only if the public field is set from elsewhere,
	/// keeps the previous values.
	/// </summary>
	private IEnumerator Read_Info_Script () {
		// This must precede setting the slider value, because it sets maxValue first. A Unity
		// slider clamps its value to its range, so setting the value against an older, lower
		// maximum would cut it short.
		Check_Level ();
		// The level was fixed before this wait, but exp and love are read after it. An
		// Input_Ring_Exp call during this second can pair a new exp with the older level until
		// that call's own refresh finishes.
		yield return new WaitForSeconds (1f);
		Item_Name.text = "Angel_Blue_Ring";
		Text_Item_Lv.text = "" + Cur_Item_Lv;
		Text_Item_Cur_Exp.text = "" + Cur_Item_Exp;
		// Exp 75 gives level 2 and maxValue 100, so the bar stands at 75 of 100. A clamped exp
		// shows as 240000 of 240000.
		Exp_Ring_Slider.value = Cur_Item_Exp;
		Item_Love_Point_Text.text = "" + Ring_Love;
		
		// No bonus ever falls from one level to the next. Atk, Luck, Power, Special, Fire, Water,
		// Earth and Dark are 0 in every row. These rows are repeated word for word in
		// Show_Info_Equipment and Read_Info_Equipment, and the level-30 row also appears in both
		// popup methods, so a change must be copied to all of them.
		if (Cur_Item_Lv == 0){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 5;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 1 differs from level 0 only in Mp, which rises from 5 to 7.
		if (Cur_Item_Lv == 1){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 7;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 2 raises only Mp, from 7 to 10.
		if (Cur_Item_Lv == 2){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 10;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 3 raises only Mp, from 10 to 14.
		if (Cur_Item_Lv == 3){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 4 raises only Hp, from 5 to 8.
		if (Cur_Item_Lv == 4){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 5 raises only Def, from 5 to 10.
		if (Cur_Item_Lv == 5){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 6 raises Def from 10 to 12 and Speed from 4 to 7.
		if (Cur_Item_Lv == 6){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		// Level 7 raises only Light, from 4 to 7.
		if (Cur_Item_Lv == 7){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 8 raises Hp from 8 to 10 and Mp from 14 to 18.
		if (Cur_Item_Lv == 8){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 18;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 9 raises Def from 12 to 15 and Wind from 5 to 7.
		if (Cur_Item_Lv == 9){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 18;
			Plus_Attack = 0;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 10 raises only Mp, from 18 to 22.
		if (Cur_Item_Lv == 10){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 11 raises Def from 15 to 19 and Thunder from 6 to 10.
		if (Cur_Item_Lv == 11){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 19;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 10;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 12 raises only Energy, from 5 to 11.
		if (Cur_Item_Lv == 12){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 19;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 10;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 13 raises Def from 19 to 21, Speed from 7 to 9 and Thunder from 10 to 16.
		if (Cur_Item_Lv == 13){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 16;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 14 raises only Mp, from 22 to 28.
		if (Cur_Item_Lv == 14){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 16;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 15 raises only Thunder, from 16 to 26.
		if (Cur_Item_Lv == 15){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 16 raises Speed from 9 to 14 and Energy from 11 to 15.
		if (Cur_Item_Lv == 16){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 14;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 17 doubles Hp from 10 to 20 and raises Mp from 28 to 40.
		if (Cur_Item_Lv == 17){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 14;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 18 raises Def from 21 to 30 and Speed from 14 to 22.
		if (Cur_Item_Lv == 18){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 30;
			Plus_Speed = 22;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 19 raises Mp from 40 to 46, Energy from 15 to 25 and Light from 7 to 17.
		if (Cur_Item_Lv == 19){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 46;
			Plus_Attack = 0;
			Plus_Defense = 30;
			Plus_Speed = 22;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 17;
		}
		// Level 20 raises five stats: Mp from 46 to 50, Def from 30 to 35, Speed from 22 to 27,
		// Wind from 7 to 17 and Light from 17 to 19.
		if (Cur_Item_Lv == 20){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 50;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 19;
		}
		// Level 21 raises Hp from 20 to 26, Mp from 50 to 59 and Thunder from 26 to 32.
		if (Cur_Item_Lv == 21){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 19;
		}
		// Level 22 raises Energy from 25 to 33 and Light from 19 to 30.
		if (Cur_Item_Lv == 22){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		// Level 23 raises only Hp, from 26 to 31.
		if (Cur_Item_Lv == 23){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		// Level 24 raises only Mp, from 59 to 65.
		if (Cur_Item_Lv == 24){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		// Level 25 raises only Def, from 35 to 43.
		if (Cur_Item_Lv == 25){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 43;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		// Level 26 raises Energy from 33 to 39 and Light from 30 to 35.
		if (Cur_Item_Lv == 26){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 43;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		// Level 27 raises Hp from 31 to 40 and Def from 43 to 50.
		if (Cur_Item_Lv == 27){
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 50;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		// Level 28 raises only Def, from 50 to 60.
		if (Cur_Item_Lv == 28){
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 60;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		// Level 29 raises Hp from 40 to 52, Def from 60 to 63, Speed from 27 to 34 and Thunder
		// from 32 to 38.
		if (Cur_Item_Lv == 29){
			Plus_Max_Hp = 52;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 63;
			Plus_Speed = 34;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 38;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		// Level 30 raises Hp from 52 to 60, Mp from 65 to 80, Wind from 17 to 25 and Light from 35
		// to 40. This row matches the values both popup methods set.
		if (Cur_Item_Lv == 30){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 63;
			Plus_Speed = 34;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 38;
			Plus_Earth = 0;
			Plus_Wind = 25;
			Plus_Dark = 0;
			Plus_Light = 40;
		}
		// Built after the rows so it reflects the row just chosen. Item_Name above is reset to the
		// same fixed string on every refresh.
		Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
	}

	/// <summary>
	/// Maps Cur_Item_Exp to a level by testing all 31 ranges in order without else, so at a shared
	/// endpoint the later range wins. For exp 100, the 50-to-100 range sets level 2, then the
	/// 100-to-250 range sets level 3, so the result is level 3 with max 250. A negative exp matches
	/// nothing and leaves the level and both max widgets as they were.
	/// </summary>
	public void Check_Level () {
		// The inventory receives Cur_Item_Lv after this method recomputes it.
		Inventory_Rings_Script Inventory_Rings_Obj = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		// The level 0 range is 0 to 10 inclusive. Exp 10 also matches the next range, so only 0 to
		// 9 stay at level 0.
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1) {
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_1;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_1;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		// Exp 30 matches only this range, giving level 1 with max 50. Exp 50 moves on to level 2
		// in the next test.
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2) {
			Cur_Item_Lv = 1;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_2;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_2;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3) {
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_3;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_3;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4) {
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_4;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_4;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5) {
			Cur_Item_Lv = 4;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_5;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_5;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		// Exp 500 to 999 ends at level 5 here. Exp 1000 also passes this test but is then taken by
		// the level 6 range.
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6) {
			Cur_Item_Lv = 5;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_6;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_6;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7) {
			Cur_Item_Lv = 6;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_7;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_7;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8) {
			Cur_Item_Lv = 7;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_8;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_8;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9) {
			Cur_Item_Lv = 8;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_9;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_9;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10) {
			Cur_Item_Lv = 9;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_10;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_10;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_10 && Cur_Item_Exp <= Item_Max_Exp_11) {
			Cur_Item_Lv = 10;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_11;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_11;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_11 && Cur_Item_Exp <= Item_Max_Exp_12) {
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_12;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_12;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
		}
		// Exp 13000 to 15999 gives level 12 with max 16000. Exactly 16000 moves on to level 13.
		if (Cur_Item_Exp >= Item_Max_Exp_12 && Cur_Item_Exp <= Item_Max_Exp_13) {
			Cur_Item_Lv = 12;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_13;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_13;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_13 && Cur_Item_Exp <= Item_Max_Exp_14) {
			Cur_Item_Lv = 13;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_14;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_14;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_14 && Cur_Item_Exp <= Item_Max_Exp_15) {
			Cur_Item_Lv = 14;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_15;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_15;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_15 && Cur_Item_Exp <= Item_Max_Exp_16) {
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_16;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_16;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_16 && Cur_Item_Exp <= Item_Max_Exp_17) {
			Cur_Item_Lv = 16;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_17;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_17;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_17 && Cur_Item_Exp <= Item_Max_Exp_18) {
			Cur_Item_Lv = 17;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_18;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_18;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_18 && Cur_Item_Exp <= Item_Max_Exp_19) {
			Cur_Item_Lv = 18;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_19;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_19;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_19 && Cur_Item_Exp <= Item_Max_Exp_20) {
			Cur_Item_Lv = 19;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_20;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_20;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
		}
		// Exp 60000 to 69999 gives level 20 with max 70000.
		if (Cur_Item_Exp >= Item_Max_Exp_20 && Cur_Item_Exp <= Item_Max_Exp_21) {
			Cur_Item_Lv = 20;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_21;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_21;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_21;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_21 && Cur_Item_Exp <= Item_Max_Exp_22) {
			Cur_Item_Lv = 21;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_22;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_22;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_22;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_22 && Cur_Item_Exp <= Item_Max_Exp_23) {
			Cur_Item_Lv = 22;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_23;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_23;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_23;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_23 && Cur_Item_Exp <= Item_Max_Exp_24) {
			Cur_Item_Lv = 23;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_24;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_24;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_24;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_24 && Cur_Item_Exp <= Item_Max_Exp_25) {
			Cur_Item_Lv = 24;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_25;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_25;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_25;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_25 && Cur_Item_Exp <= Item_Max_Exp_26) {
			Cur_Item_Lv = 25;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_26;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_26;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_26;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_26 && Cur_Item_Exp <= Item_Max_Exp_27) {
			Cur_Item_Lv = 26;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_27;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_27;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_27;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_27 && Cur_Item_Exp <= Item_Max_Exp_28) {
			Cur_Item_Lv = 27;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_28;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_28;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_28;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_28 && Cur_Item_Exp <= Item_Max_Exp_29) {
			Cur_Item_Lv = 28;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_29;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_29;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_29;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
		}
		// Exp exactly 240000 passes this test as level 29, then the next block overrides it with
		// level 30.
		if (Cur_Item_Exp >= Item_Max_Exp_29 && Cur_Item_Exp <= Item_Max_Exp_30) {
			Cur_Item_Lv = 29;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		// This is the only range with no upper bound. The maximum stays 240000, so a level-30 bar
		// is always full once the exp is clamped.
		if (Cur_Item_Exp >= Item_Max_Exp_30) {
			Cur_Item_Lv = 30;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			// The clamp happens before Read_Info_Script prints the exp and sets the slider, so
			// both show at most 240000. The stored value stays clamped for later refreshes.
			Cur_Item_Exp = Item_Max_Exp_30;

			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		// This runs on every check, including when no range matched, in which case the inventory
		// receives the unchanged previous level.
		Inventory_Rings_Obj.Write_Level_Item (Cur_Item_Lv);
	}

	//For Equipment
	public void Go_To_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value) {
		// Go_To_Equipment only displays. It stores the item and target, shows the panel and starts
		// Show_Info_Equipment, which never calls Equip_This_Item, so nothing is sent to the equip
		// script.
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		// The panel is shown at once, but its texts are filled about two seconds later. Until then
		// they hold whatever the previous view wrote.
		BG_Equipment_Ring_Info.gameObject.SetActive (true);
		StartCoroutine (Show_Info_Equipment ());
	}
	/// <summary>
	/// Takes the same inputs as Go_To_Equipment but leaves the panel hidden. It runs
	/// Read_Info_Equipment, which sends the bonuses to the equip script after about 1.3 seconds and
	/// fills the same E_ texts.
	/// </summary>
	public void Start_Check_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value) {
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		StartCoroutine (Read_Info_Equipment ());
	}
	
	/// <summary>
	/// Copies the equipment values into the shared Cur_Item_Lv and Cur_Item_Exp, replacing the
	/// inventory view's values until the next Input_ call. The waits total 0.2 + 0.8 + 1 = 2
	/// seconds before the texts appear.
	/// </summary>
	private IEnumerator Show_Info_Equipment () {
		// The passed level is kept only when E_Check_Level matches no range, that is, for a
		// negative exp. Otherwise it is recomputed from the exp.
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;
		// Uses E_Check_Level rather than Check_Level, so viewing equipment reports no level to the
		// inventory script. It still rewrites the inventory max-exp text and slider maximum.
		E_Check_Level ();
		// The level is fixed before this wait, but the row is chosen after it. Another coroutine
		// changing Cur_Item_Lv during these 0.2 seconds changes which row is used.
		yield return new WaitForSeconds (0.2f);
		// These are the same rows as in Read_Info_Script. For example, exp 45000 matches
		// 37000-to-45000 and then 45000-to-52000, so the later range gives level 18: Hp 20, Mp 40,
		// Def 30, Speed 22.
		if (Cur_Item_Lv == 0){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 5;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 1){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 7;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 2){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 10;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 3){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 4){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 5){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 6){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 7){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 8){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 18;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 9){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 18;
			Plus_Attack = 0;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 10){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 11){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 19;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 10;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 12){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 19;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 10;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 13){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 16;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 14){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 16;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 15){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 16){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 14;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		// Level 17 here doubles Hp from 10 to 20 and raises Mp from 28 to 40, matching the
		// inventory table.
		if (Cur_Item_Lv == 17){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 14;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 18){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 30;
			Plus_Speed = 22;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 19){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 46;
			Plus_Attack = 0;
			Plus_Defense = 30;
			Plus_Speed = 22;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 17;
		}
		if (Cur_Item_Lv == 20){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 50;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 19;
		}
		if (Cur_Item_Lv == 21){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 19;
		}
		if (Cur_Item_Lv == 22){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 23){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 24){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 25){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 43;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 26){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 43;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 27){
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 50;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 28){
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 60;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 29){
			Plus_Max_Hp = 52;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 63;
			Plus_Speed = 34;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 38;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		// This level-30 row must equal the values in Gain_Detail_Max and Detail_Max, or the popups
		// and the equipment panel will show different maximum bonuses.
		if (Cur_Item_Lv == 30){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 63;
			Plus_Speed = 34;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 38;
			Plus_Earth = 0;
			Plus_Wind = 25;
			Plus_Dark = 0;
			Plus_Light = 40;
		}
		// The two waits add 1.8 seconds after the table. During that time Gain_Detail_Max,
		// Detail_Max or Read_Info_Script can overwrite Plus_, and whatever they write is what gets
		// printed.
		yield return new WaitForSeconds (0.8f);
		yield return new WaitForSeconds (1f);
		E_Item_Name.text = "Angel_Blue_Ring";
		// Written after the table, so this text matches the current level.
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		// The level and exp printed here are the shared fields as they stand after the waits, so a
		// refresh started elsewhere in the meantime changes them.
		E_Text_Item_Lv.text = "" + Cur_Item_Lv;
		E_Text_Item_Cur_Exp.text = "" + Cur_Item_Exp;
		// E_Exp_Ring_Slider's maximum was set by E_Check_Level before the waits. A clamped exp
		// therefore shows as 240000 of 240000.
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		// Love comes from E_Love_Item, not Ring_Love, so the inventory love value stays unchanged.
		E_Item_Love_Point_Text.text = "" + E_Love_Item;
	}

	/// <summary>
	/// Equipping path. It takes the same level and table steps as Show_Info_Equipment but waits
	/// only 0.2 + 0.8 seconds before Equip_This_Item snapshots the bonuses and the panel texts are
	/// written. The bonuses reach the equip script 0.3 seconds later, 1.3 seconds after the call.
	/// </summary>
	private IEnumerator Read_Info_Equipment () {
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;
		// Like the display coroutine, this recomputes the level from E_Exp_Item and reports
		// nothing to the inventory. The level that gets equipped therefore follows the exp, not
		// the level argument.
		E_Check_Level ();
		yield return new WaitForSeconds (0.2f);
		// This table decides what is actually equipped, while the other two only display. It must
		// stay identical to them, or the equipped bonuses will differ from the shown ones.
		if (Cur_Item_Lv == 0){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 5;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 1){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 7;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 2){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 10;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 3){
			Plus_Max_Hp = 5;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 4){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 5;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 5){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 6){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 7){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 14;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 8){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 18;
			Plus_Attack = 0;
			Plus_Defense = 12;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 5;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 9){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 18;
			Plus_Attack = 0;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 10){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 6;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 11){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 19;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 5;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 10;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 12){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 19;
			Plus_Speed = 7;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 10;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 13){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 22;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 16;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 14){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 16;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 15){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 9;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 11;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 16){
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 28;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 14;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 17){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 21;
			Plus_Speed = 14;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 18){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 30;
			Plus_Speed = 22;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 15;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 7;
		}
		if (Cur_Item_Lv == 19){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 46;
			Plus_Attack = 0;
			Plus_Defense = 30;
			Plus_Speed = 22;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 7;
			Plus_Dark = 0;
			Plus_Light = 17;
		}
		if (Cur_Item_Lv == 20){
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 50;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 26;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 19;
		}
		if (Cur_Item_Lv == 21){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 25;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 19;
		}
		if (Cur_Item_Lv == 22){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 23){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 59;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 24){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 35;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 25){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 43;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 33;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		if (Cur_Item_Lv == 26){
			Plus_Max_Hp = 31;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 43;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 27){
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 50;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 28){
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 60;
			Plus_Speed = 27;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 32;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 29){
			Plus_Max_Hp = 52;
			Plus_Max_Mp = 65;
			Plus_Attack = 0;
			Plus_Defense = 63;
			Plus_Speed = 34;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 38;
			Plus_Earth = 0;
			Plus_Wind = 17;
			Plus_Dark = 0;
			Plus_Light = 35;
		}
		if (Cur_Item_Lv == 30){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 63;
			Plus_Speed = 34;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 39;
			Plus_Special = 0;
			Plus_Fire = 0;
			Plus_Water = 0;
			Plus_Thunder = 38;
			Plus_Earth = 0;
			Plus_Wind = 25;
			Plus_Dark = 0;
			Plus_Light = 40;
		}
		// Equip_This_Item runs after this wait, so it captures Plus_ as it stands then. If another
		// path wrote during the wait, that is not necessarily the row set above.
		yield return new WaitForSeconds (0.8f);
		// Called before the texts are written, but the send to the equip script is delayed by its
		// own 0.3-second coroutine.
		Equip_This_Item ();
		E_Item_Name.text = "Angel_Blue_Ring";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		E_Text_Item_Lv.text = "" + Cur_Item_Lv;
		E_Text_Item_Cur_Exp.text = "" + Cur_Item_Exp;
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		E_Item_Love_Point_Text.text = "" + E_Love_Item;
	}

	//Equip Ability
	public void Equip_This_Item () {
		// Snapshots the Plus_ bonuses into the public _Resist fields and starts the delayed send.
		// It is public, so a caller that runs no level table first sends whatever Plus_ holds, for
		// example the level-30 values left by Detail_Max.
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
		// Both fields are copied from Plus_Critical and Plus_Movement, which nothing here sets, so
		// both are always 0.
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;
		// Each call starts its own send, so two calls within 0.3 seconds send twice. Both sends
		// use the _Resist values from the later call.
		StartCoroutine (numerator_Send_Effect());
	}

	//Sending
	private IEnumerator numerator_Send_Effect() {
		// After a 0.3-second wait it reads Character and EquipSlot as they are at that moment. A
		// Go_To_Equipment or Start_Check_Equipment call for another slot during that time
		// redirects the send.
		yield return new WaitForSeconds (0.3f);
		//Load
		if (Character == "M") {
			// Each matching pair calls one of six slot methods, and every other combination calls
			// nothing. The component is looked up on each send, so Equip_Ring_GO must carry an
			// Equip_Ring_Script when the send runs.
			if (EquipSlot == "Ring_Slot_1"){
				//Sending
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// The arguments are the sixteen stats in display order, then Movement_Resist
				// before Critical_Resist. The receiver's parameter order must match, because all
				// are ints and a swap would still compile.
				Equip_Ring_Obj_Script.M_Ring_Slot_1_Ability (Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2"){
				//Sending
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.M_Ring_Slot_2_Ability (Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);
			}
		}
		// Same two slot tests for "F1", each calling that character's own slot method with the
		// same argument order.
		if (Character == "F1") {
			if (EquipSlot == "Ring_Slot_1"){
				//Sending
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_1_Ability (Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2"){
				//Sending
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_2_Ability (Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);
			}
		}
		// Same two slot tests for "F2". Character values other than "M", "F1" and "F2" match none
		// of these three branches.
		if (Character == "F2") {
			if (EquipSlot == "Ring_Slot_1"){
				//Sending
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_1_Ability (Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2"){
				//Sending
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_2_Ability (Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);
			}
		}
	}

	/// <summary>
	/// Uses the same range tests, endpoints and clamp as Check_Level and writes both panels'
	/// max-exp widgets, but does not tell Inventory_Rings_Script the level. The two methods must be
	/// changed together, or the panels will disagree on levels.
	/// </summary>
	public void E_Check_Level () {
		// Exp 0 to 9 is level 0, as in Check_Level. Exp 10 falls through to level 1 in the next
		// test.
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1) {
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_1;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_1;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2) {
			Cur_Item_Lv = 1;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_2;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_2;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3) {
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_3;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_3;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4) {
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_4;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_4;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5) {
			Cur_Item_Lv = 4;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_5;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_5;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6) {
			Cur_Item_Lv = 5;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_6;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_6;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7) {
			Cur_Item_Lv = 6;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_7;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_7;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8) {
			Cur_Item_Lv = 7;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_8;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_8;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9) {
			Cur_Item_Lv = 8;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_9;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_9;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10) {
			Cur_Item_Lv = 9;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_10;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_10;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_10 && Cur_Item_Exp <= Item_Max_Exp_11) {
			Cur_Item_Lv = 10;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_11;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_11;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_11 && Cur_Item_Exp <= Item_Max_Exp_12) {
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_12;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_12;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_12 && Cur_Item_Exp <= Item_Max_Exp_13) {
			Cur_Item_Lv = 12;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_13;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_13;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_13 && Cur_Item_Exp <= Item_Max_Exp_14) {
			Cur_Item_Lv = 13;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_14;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_14;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_14 && Cur_Item_Exp <= Item_Max_Exp_15) {
			Cur_Item_Lv = 14;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_15;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_15;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_15 && Cur_Item_Exp <= Item_Max_Exp_16) {
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_16;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_16;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_16 && Cur_Item_Exp <= Item_Max_Exp_17) {
			Cur_Item_Lv = 16;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_17;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_17;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_17 && Cur_Item_Exp <= Item_Max_Exp_18) {
			Cur_Item_Lv = 17;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_18;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_18;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_18 && Cur_Item_Exp <= Item_Max_Exp_19) {
			Cur_Item_Lv = 18;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_19;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_19;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_19 && Cur_Item_Exp <= Item_Max_Exp_20) {
			Cur_Item_Lv = 19;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_20;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_20;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_20 && Cur_Item_Exp <= Item_Max_Exp_21) {
			Cur_Item_Lv = 20;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_21;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_21;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_21 && Cur_Item_Exp <= Item_Max_Exp_22) {
			Cur_Item_Lv = 21;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_22;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_22;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_22 && Cur_Item_Exp <= Item_Max_Exp_23) {
			Cur_Item_Lv = 22;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_23;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_23;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_23 && Cur_Item_Exp <= Item_Max_Exp_24) {
			Cur_Item_Lv = 23;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_24;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_24;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_24 && Cur_Item_Exp <= Item_Max_Exp_25) {
			Cur_Item_Lv = 24;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_25;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_25;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_25 && Cur_Item_Exp <= Item_Max_Exp_26) {
			Cur_Item_Lv = 25;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_26;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_26;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_26 && Cur_Item_Exp <= Item_Max_Exp_27) {
			Cur_Item_Lv = 26;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_27;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_27;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_27 && Cur_Item_Exp <= Item_Max_Exp_28) {
			Cur_Item_Lv = 27;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_28;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_28;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_28 && Cur_Item_Exp <= Item_Max_Exp_29) {
			Cur_Item_Lv = 28;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_29;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_29;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
		}
		// Exp 200000 to 239999 gives level 29. Exactly 240000 is overridden by the next block.
		if (Cur_Item_Exp >= Item_Max_Exp_29 && Cur_Item_Exp <= Item_Max_Exp_30) {
			Cur_Item_Lv = 29;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_30) {
			Cur_Item_Lv = 30;
			Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			// This clamps the shared Cur_Item_Exp, so an equipment exp above 240000 prints as
			// 240000. E_Exp_Item still holds the value originally passed in.
			Cur_Item_Exp = Item_Max_Exp_30;
			
			E_Text_Item_Max_Exp.text = "" + Item_Max_Exp_30;
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
	}
}
