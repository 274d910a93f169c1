/*
 * Shows one ring item in four UI panels and sends its stat bonuses to an equipment slot.
 * Experience comes in through the Input_ calls or the two equipment calls. A level check turns it
 * into a level from 0 to 30 and sets the experience sliders' maximum. A per-level table then fills
 * the shared Plus_ bonus fields, and a coroutine writes them into the panel's ability text after a
 * delay. The gain and shop panels skip the level check and always show the level-30 bonuses.
 * Equipping copies the Plus_ fields into the _Resist fields and, 0.3 seconds later, hands them to
 * Equip_Ring_Script by character and slot.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// One component holds all state for the ring. Cur_Item_Lv, Cur_Item_Exp and the Plus_ fields are
/// shared by the inventory, equipment, gain and shop paths, so whichever path wrote them last
/// decides what the next text write shows. Scene references in the public fields must be assigned
/// outside this code. The only lookups done in code are the GetComponent calls on Inventory_Ring_GO
/// and Equip_Ring_GO.
/// </summary>
public class Angel_Red_Ring_Script : MonoBehaviour {

	//Gain
	public Image BG_Gain_Info_Rings;
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	/// <summary>
	/// Turned on by Gain_Detail_Max and turned off one second later by numerator_Gain_Detail_Max,
	/// once the gain ability text has been written.
	/// </summary>
	public Image Loading_Gain;

	//Shop
	public Image BG_Shop_Info_Rings;
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	/// <summary>
	/// Loading overlay for the shop path. Detail_Max shows it, and numerator_Detail_Max hides it
	/// after writing Shop_Ability one second later.
	/// </summary>
	public GameObject Loading_MainMenu;

	  //Main Game
	public GameObject Equip_Ring_GO;
	/// <summary>
	/// Holds the Inventory_Rings_Script that Check_Level reports each recomputed level to.
	/// E_Check_Level reports nothing to it, so only the inventory path updates that script.
	/// </summary>
	public GameObject Inventory_Ring_GO;
	public Text Item_Name;
	public Text Item_Ability;
	public Text Text_Item_Lv;
	public Text Text_Item_Cur_Exp;
	public Text Text_Item_Max_Exp;
	public Text Item_Love_Point_Text;
	public Image BG_Info_Item_Ring;
	public Image Item_Image;
	/// <summary>
	/// The ring's picture. It is copied into the gain, shop, inventory and equipment image slots,
	/// and nothing in this class assigns it.
	/// </summary>
	public Sprite ThisSprite;

	/// <summary>
	/// Both level checks set its maxValue to the next threshold before Read_Info_Script assigns
	/// value. A Unity Slider clamps value into its min/max range, so this order keeps the value
	/// from being held down by an older, smaller maximum.
	/// </summary>
	public Slider Exp_Ring_Slider;
	/// <summary>
	/// Level from 0 to 30, derived from Cur_Item_Exp by Check_Level or E_Check_Level. Start resets
	/// it to 0. On the equipment path it is first set from the caller's level and then overwritten
	/// by the recomputed one.
	/// </summary>
	public int Cur_Item_Lv = 0;
	/// <summary>
	/// Love points shown on the inventory panel. They take no part in choosing the level or the
	/// bonuses.
	/// </summary>
	public int Ring_Love = 0;
	private string MagicCard_Love_String;
	/// <summary>
	/// Experience total that selects the level. Both level checks clamp it to Item_Max_Exp_30
	/// (240000) once it reaches or passes that value. A negative value matches no range and leaves
	/// the level unchanged.
	/// </summary>
	public int Cur_Item_Exp = 0;

	/// <summary>
	/// Bonus fields for the level being shown, used as shared scratch by all four panels. Each
	/// display coroutine reads them only after its wait, so the text shows whatever values are
	/// present at that moment, not when the coroutine started.
	/// </summary>
	private int Plus_Max_Hp = 0;
	private int Plus_Max_Mp = 0;
	private int Plus_Attack = 0;
	private int Plus_Defense = 0;
	private int Plus_Speed = 0;
	private int Plus_Luck = 0;
	private int Plus_Power = 0;
	private int Plus_Energy = 0;
	private int Plus_Special = 0;
	private int Plus_Fire = 0;
	private int Plus_Water = 0;
	private int Plus_Thunder = 0;
	private int Plus_Earth = 0;
	private int Plus_Wind = 0;
	private int Plus_Dark = 0;
	private int Plus_Light = 0;
	/// <summary>
	/// Plus_Critical and Plus_Movement keep their initial 0, since no method here assigns them.
	/// Equip_This_Item therefore always copies 0 into Critical_Resist and Movement_Resist.
	/// </summary>
	private int Plus_Critical = 0;
	private int Plus_Movement = 0;

	/// <summary>
	/// Set by Input_Ring_Soul and cleared in Start. The refresh that Input_Ring_Soul starts does
	/// not display this value.
	/// </summary>
	public string Ring_Soul = "";
	
	// Item Max Exp
	private int Item_Max_Exp_0 = 0;
	/// <summary>
	/// Level thresholds. Level n covers Item_Max_Exp_n up to Item_Max_Exp_(n+1), both ends
	/// included, and the max label and slider show the upper end. A value equal to a threshold
	/// falls in two ranges, and the later check wins: exactly 10 experience gives level 1 with a
	/// max of 50, not level 0 with a max of 10.
	/// </summary>
	private int Item_Max_Exp_1 = 10;
	private int Item_Max_Exp_2 = 50;
	private int Item_Max_Exp_3 = 100;
	private int Item_Max_Exp_4 = 250;
	private int Item_Max_Exp_5 = 500;
	private int Item_Max_Exp_6 = 1000;
	private int Item_Max_Exp_7 = 2000;
	private int Item_Max_Exp_8 = 3500;
	private int Item_Max_Exp_9 = 5000;
	private int Item_Max_Exp_10 = 7500;
	private int Item_Max_Exp_11 = 10000;
	private int Item_Max_Exp_12 = 13000;
	private int Item_Max_Exp_13 = 16000;
	private int Item_Max_Exp_14 = 20000;
	private int Item_Max_Exp_15 = 25000;
	private int Item_Max_Exp_16 = 30000;
	private int Item_Max_Exp_17 = 37000;
	private int Item_Max_Exp_18 = 45000;
	private int Item_Max_Exp_19 = 52000;
	private int Item_Max_Exp_20 = 60000;
	private int Item_Max_Exp_21 = 70000;
	private int Item_Max_Exp_22 = 80000;
	private int Item_Max_Exp_23 = 90000;
	private int Item_Max_Exp_24 = 100000;
	private int Item_Max_Exp_25 = 115000;
	private int Item_Max_Exp_26 = 130000;
	private int Item_Max_Exp_27 = 150000;
	private int Item_Max_Exp_28 = 175000;
	private int Item_Max_Exp_29 = 200000;
	/// <summary>
	/// Cap value. Any experience at or above 240000 gives level 30, is written back as 240000, and
	/// shows a max label of 240000.
	/// </summary>
	private int Item_Max_Exp_30 = 240000;

	////Equipment 
	public Image BG_Equipment_Ring_Info;
	/// <summary>
	/// Equipment panel labels. The equipment coroutines write the level, current experience and
	/// love, while the max label is written by whichever level check ran last.
	/// </summary>
	public Text E_Text_Item_Lv;
	public Text E_Text_Item_Cur_Exp;
	public Text E_Text_Item_Max_Exp;
	/// <summary>
	/// Gets the same maxValue as Exp_Ring_Slider from both level checks. Only the two equipment
	/// coroutines assign its value.
	/// </summary>
	public Slider E_Exp_Ring_Slider;
	public Text E_Item_Love_Point_Text;
	public Image E_Image;
	public Text E_Item_Name;
	public Text E_Item_Ability;

	/// <summary>
	/// Level, experience and love passed in by Go_To_Equipment or Start_Check_Equipment. The
	/// coroutines copy the first two into Cur_Item_Lv and Cur_Item_Exp, then E_Check_Level
	/// recomputes the level from experience. The passed level therefore only survives when the
	/// experience is negative and no range matches.
	/// </summary>
	public int E_Lv_Item = 0;
	public int E_Exp_Item = 0;
	/// <summary>
	/// Shown unchanged in the equipment love label. The equipment path never reads or writes
	/// Ring_Love.
	/// </summary>
	public int E_Love_Item = 0;

	// Last Effect
	public int E_Max_Hp = 0;
	public int E_Max_Mp = 0;
	public int E_Atk = 0;
	public int E_Def = 0;
	public int E_Spd = 0;
	public int E_Lck = 0;
	public int E_Pow = 0;
	public int E_Eny = 0;
	public int E_Spc = 0;
	public int E_Fir = 0;
	public int E_Wtr = 0;
	public int E_Thd = 0;
	public int E_Ear = 0;
	public int E_Win = 0;
	public int E_Dar = 0;
	public int E_Lgt = 0;
	public int E_Critical = 0;
	public int E_Movement = 0;
	////

	public int Max_Hp_Resist = 0;
	public int Max_Mp_Resist = 0;
	public int Atk_Resist = 0;
	public int Def_Resist = 0;
	public int Spd_Resist = 0;
	public int Lck_Resist = 0;
	public int Pow_Resist = 0;
	public int Eny_Resist = 0;
	public int Spc_Resist = 0;
	public int Fir_Resist = 0;
	public int Wtr_Resist = 0;
	public int Thd_Resist = 0;
	public int Ear_Resist = 0;
	public int Win_Resist = 0;
	public int Dar_Resist = 0;
	public int Lgt_Resist = 0;
	public int Critical_Resist = 0;
	public int Movement_Resist = 0;

	/// <summary>
	/// Compared exactly, case included, with "M", "F1" and "F2" in numerator_Send_Effect. Any other
	/// value, including the empty default, sends nothing.
	/// </summary>
	public string Character = "";
	/// <summary>
	/// Compared exactly with "Ring_Slot_1" and "Ring_Slot_2". Any other value sends nothing, even
	/// when Character matches.
	/// </summary>
	public string EquipSlot = "";
	
	/// <summary>
	/// Fills the gain panel with the name and the level-30 bonuses. These are the same sixteen
	/// numbers as the Cur_Item_Lv == 30 rows of the level tables, and Cur_Item_Exp is ignored. The
	/// Plus_ values are set here, before the coroutine starts, and the text appears one second
	/// later.
	/// </summary>
	public void Gain_Detail_Max(){

		Loading_Gain.gameObject.SetActive(true);

		this.Gain_Image.sprite = ThisSprite;

		// The display name is a literal written in four places here (gain, shop, inventory and
		// equipment), so renaming the ring means changing each one.
		this.Gain_Name.text = "Angel_Red_Ring";

		Plus_Max_Hp = 123;
		Plus_Max_Mp = 0;
		Plus_Attack = 40;
		Plus_Defense = 40;
		Plus_Speed = 0;
		Plus_Luck = 40;
		Plus_Power = 0;
		Plus_Energy = 0;
		Plus_Special = 0;
		Plus_Fire = 40;
		Plus_Water = 0;
		Plus_Thunder = 0;
		Plus_Earth = 40;
		Plus_Wind = 0;
		Plus_Dark = 0;
		Plus_Light = 40;
		// Started only after every Plus_ value is assigned. The coroutine does not set them
		// itself, so it relies on this order.
		StartCoroutine(numerator_Gain_Detail_Max());
	}

	/// <summary>
	/// The panel background appears at once, but the ability text and the hidden overlay wait one
	/// second. WaitForSeconds uses scaled time, so with Time.timeScale at 0 the overlay stays up.
	/// </summary>
	IEnumerator numerator_Gain_Detail_Max(){

		BG_Gain_Info_Rings.gameObject.SetActive(true);

		yield return new WaitForSeconds(1.0f);
		
		// Example with the level-30 values: "Hp + 123 , Mp + 0 , Atk + 40 , Def + 40 , Speed + 0 ,
		// Luck + 40 , Power + 0 , ... , Light + 40". Critical and Movement are not part of the
		// text.
		this.Gain_Ability.text = "Hp + "+Plus_Max_Hp+" , Mp + "+Plus_Max_Mp+" , Atk + "+Plus_Attack+
			" , Def + "+Plus_Defense+" , Speed + "+Plus_Speed+" , Luck + "+Plus_Luck+
				" , Power + "+Plus_Power+" , Energy + "+Plus_Energy+" , Special + "+Plus_Special+
				" , Fire + "+Plus_Fire+" , Water + "+Plus_Water+" , Thunder + "+Plus_Thunder+
					" , Earth + "+Plus_Earth+" , Wind + "+Plus_Wind+" , Dark + "+Plus_Dark+" , Light + "+Plus_Light;
		
		Loading_Gain.gameObject.SetActive(false);
		yield break;
	}
	
	/// <summary>
	/// Shop counterpart of Gain_Detail_Max with the same level-30 bonuses. It writes to the Shop_
	/// fields and uses Loading_MainMenu as its overlay, so both methods and the level-30 table rows
	/// must change together if the top bonuses change.
	/// </summary>
	public void Detail_Max(){
		
		Loading_MainMenu.gameObject.SetActive(true);

		this.Shop_Image.sprite = ThisSprite;

		this.Shop_Name.text = "Angel_Red_Ring";

		Plus_Max_Hp = 123;
		Plus_Max_Mp = 0;
		Plus_Attack = 40;
		Plus_Defense = 40;
		Plus_Speed = 0;
		Plus_Luck = 40;
		Plus_Power = 0;
		Plus_Energy = 0;
		Plus_Special = 0;
		Plus_Fire = 40;
		Plus_Water = 0;
		Plus_Thunder = 0;
		Plus_Earth = 40;
		Plus_Wind = 0;
		Plus_Dark = 0;
		Plus_Light = 40;
		StartCoroutine(numerator_Detail_Max());
	}
	
	/// <summary>
	/// Same one-second delay as the gain path. Shop_Ability shows whatever the Plus_ fields hold at
	/// the end of the wait, so an inventory or equipment refresh finishing in that second changes
	/// the shop text.
	/// </summary>
	IEnumerator numerator_Detail_Max(){

		BG_Shop_Info_Rings.gameObject.SetActive(true);
		
		yield return new WaitForSeconds(1.0f);
		
		this.Shop_Ability.text = "Hp + "+Plus_Max_Hp+" , Mp + "+Plus_Max_Mp+" , Atk + "+Plus_Attack+
			" , Def + "+Plus_Defense+" , Speed + "+Plus_Speed+" , Luck + "+Plus_Luck+
				" , Power + "+Plus_Power+" , Energy + "+Plus_Energy+" , Special + "+Plus_Special+
				" , Fire + "+Plus_Fire+" , Water + "+Plus_Water+" , Thunder + "+Plus_Thunder+
					" , Earth + "+Plus_Earth+" , Wind + "+Plus_Wind+" , Dark + "+Plus_Dark+" , Light + "+Plus_Light;

		Loading_MainMenu.gameObject.SetActive(false);
		yield break;
	}


	/// <summary>
	/// Each Input_ call stores its value and starts its own Read_Info_Script. Setting love,
	/// experience and soul in one frame therefore runs three refreshes, each calling Check_Level at
	/// once and writing the same labels a second later.
	/// </summary>
	public void Input_Ring_Love(int Ring_Love_Value){

		Ring_Love = Ring_Love_Value;

		StartCoroutine(Read_Info_Script());

	}

	/// <summary>
	/// The value is stored as given. Check_Level, at the start of the refresh, derives the level
	/// and clamps anything at or above 240000. Example: 3000 falls in the 2000–3500 range, giving
	/// level 7 with a max label of 3500 and the level-7 row: Hp 21, Atk 5, Def 8, Luck 7, Fire 5,
	/// Earth 5, Light 8.
	/// </summary>
	public void Input_Ring_Exp(int Ring_Exp_Value){
		
		Cur_Item_Exp = Ring_Exp_Value;

		StartCoroutine(Read_Info_Script());
		
	}

	/// <summary>
	/// Stores the soul value and runs the same refresh as the other Input_ calls. The level and
	/// labels are recomputed even though only Ring_Soul changed.
	/// </summary>
	public void Input_Ring_Soul(string Ring_Soul_Value){

		Ring_Soul = Ring_Soul_Value;

		StartCoroutine(Read_Info_Script());
	}

	/// <summary>
	/// Only opens the inventory panel and sets its image. The name, level, experience and ability
	/// labels come from Read_Info_Script, which the Input_ calls start.
	/// </summary>
	public void Go_To_Info(){

		BG_Info_Item_Ring.gameObject.SetActive(true);

		Item_Image.sprite = ThisSprite;

	}

	// Use this for initialization
	void Start () {
		// Resets the inventory state when the component starts. A value given through an Input_
		// call before Start runs is replaced here, although a refresh already started by that call
		// still runs.
		Cur_Item_Lv = 0;
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = "";
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Inventory panel refresh. It levels the ring first, waits one second, writes the labels,
	/// updates the bonus fields for the new level, and last writes the ability text.
	/// </summary>
	IEnumerator Read_Info_Script() {

		// Runs before the wait, so Cur_Item_Lv and both sliders' maxValue are set before the
		// labels are written. The level also reaches Inventory_Rings_Script right away, a second
		// before the panel text changes.
		Check_Level();
		
		yield return new WaitForSeconds(1.0f);

		this.Item_Name.text = "Angel_Red_Ring";

		this.Text_Item_Lv.text = Cur_Item_Lv.ToString();
		this.Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// Assigned after Check_Level has set maxValue. At level 30 Cur_Item_Exp has already been
		// clamped to 240000, so value and maximum are equal.
		this.Exp_Ring_Slider.value = Cur_Item_Exp;
		this.Item_Love_Point_Text.text =  Ring_Love.ToString();

		// Per-level bonus table. For a level from 0 to 30 exactly one row matches, and every row
		// writes all sixteen Plus_ fields, so nothing from an earlier level is left behind. Mp,
		// Speed, Power, Energy, Special, Water, Thunder, Wind and Dark are 0 in every row.
		// Example: level 10 gives Hp 26, Atk 5, Def 8, Luck 11, Fire 7, Earth 5, Light 12.
		if(Cur_Item_Lv == 0){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 1){
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}

		if(Cur_Item_Lv == 2){
			Plus_Max_Hp = 16;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}

		if(Cur_Item_Lv == 3){
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 4){
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}

		if(Cur_Item_Lv == 5){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 6){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}

		if(Cur_Item_Lv == 7){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 8){
			Plus_Max_Hp = 24;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}

		if(Cur_Item_Lv == 9){
			Plus_Max_Hp = 24;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 10){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 11){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}

		if(Cur_Item_Lv == 12){
			Plus_Max_Hp = 32;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 13){
			Plus_Max_Hp = 32;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}

		if(Cur_Item_Lv == 14){
			Plus_Max_Hp = 36;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 15){
			Plus_Max_Hp = 36;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}

		if(Cur_Item_Lv == 16){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 17){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}

		if(Cur_Item_Lv == 18){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 23;
		}
		
		if(Cur_Item_Lv == 19){
			Plus_Max_Hp = 47;
			Plus_Max_Mp = 0;
			Plus_Attack = 15;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 23;
		}

		// Level 20 raises several stats at once compared with level 19: Hp 47 to 50, Atk 15 to 17,
		// Def 11 to 16, Luck 14 to 19, Fire 10 to 20, Earth 9 to 10 and Light 23 to 26.
		if(Cur_Item_Lv == 20){
			Plus_Max_Hp = 50;
			Plus_Max_Mp = 0;
			Plus_Attack = 17;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}

		if(Cur_Item_Lv == 21){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 17;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}

		if(Cur_Item_Lv == 22){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}

		if(Cur_Item_Lv == 23){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 24){
			Plus_Max_Hp = 76;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}

		if(Cur_Item_Lv == 25){
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 26){
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}

		if(Cur_Item_Lv == 27){
			Plus_Max_Hp = 95;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 33;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 28){
			Plus_Max_Hp = 95;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}

		if(Cur_Item_Lv == 29){
			Plus_Max_Hp = 103;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		// Top row. Its numbers are the ones Gain_Detail_Max and Detail_Max show regardless of
		// experience.
		if(Cur_Item_Lv == 30){
			Plus_Max_Hp = 123;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 40;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 40;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 40;
		}

		// Lists the sixteen Plus_ values in a fixed order separated by " , ". Critical and
		// Movement are left out.
		this.Item_Ability.text = "Hp + "+Plus_Max_Hp+" , Mp + "+Plus_Max_Mp+" , Atk + "+Plus_Attack+
			" , Def + "+Plus_Defense+" , Speed + "+Plus_Speed+" , Luck + "+Plus_Luck+
				" , Power + "+Plus_Power+" , Energy + "+Plus_Energy+" , Special + "+Plus_Special+
				" , Fire + "+Plus_Fire+" , Water + "+Plus_Water+" , Thunder + "+Plus_Thunder+
					" , Earth + "+Plus_Earth+" , Wind + "+Plus_Wind+" , Dark + "+Plus_Dark+" , Light + "+Plus_Light;
	}
	
	/// <summary>
	/// Maps Cur_Item_Exp to a level with 31 separate if statements rather than an else chain, so
	/// every range is tested and the last match wins. Each match sets the max label and slider
	/// maximum of both the inventory and the equipment panel to the range's upper threshold.
	/// Example: experience 50 matches 10–50 (level 1) and then 50–100, ending at level 2 with a max
	/// of 100.
	/// </summary>
	public void Check_Level() {

		// Cur_Item_Lv is sent to the inventory after the recompute below. Needs an
		// Inventory_Rings_Script on Inventory_Ring_GO.
		Inventory_Rings_Script Inventory_Rings_Obj = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();

		//Level
		if( (Cur_Item_Exp >= Item_Max_Exp_0) && (Cur_Item_Exp <= Item_Max_Exp_1 ) ){
			// Level 0 covers 0 to 10 inclusive, but 10 itself is taken over by the level-1 check
			// that follows.
			Cur_Item_Lv = 0;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_1;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_1) && (Cur_Item_Exp <= Item_Max_Exp_2 ) ){
			Cur_Item_Lv = 1;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_2;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_2) && (Cur_Item_Exp <= Item_Max_Exp_3 ) ){
			Cur_Item_Lv = 2;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_3;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_3) && (Cur_Item_Exp <= Item_Max_Exp_4 ) ){
			Cur_Item_Lv = 3;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_4;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_4) && (Cur_Item_Exp <= Item_Max_Exp_5 ) ){
			Cur_Item_Lv = 4;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_5;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_5) && (Cur_Item_Exp <= Item_Max_Exp_6 ) ){
			Cur_Item_Lv = 5;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_6;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_6) && (Cur_Item_Exp <= Item_Max_Exp_7 ) ){
			Cur_Item_Lv = 6;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_7;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_7) && (Cur_Item_Exp <= Item_Max_Exp_8 ) ){
			Cur_Item_Lv = 7;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_8;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_8) && (Cur_Item_Exp <= Item_Max_Exp_9 ) ){
			Cur_Item_Lv = 8;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_9;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_9) && (Cur_Item_Exp <= Item_Max_Exp_10 ) ){
			Cur_Item_Lv = 9;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_10;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_10) && (Cur_Item_Exp <= Item_Max_Exp_11 ) ){
			Cur_Item_Lv = 10;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_11;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_11) && (Cur_Item_Exp <= Item_Max_Exp_12 ) ){
			Cur_Item_Lv = 11;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_12;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_12) && (Cur_Item_Exp <= Item_Max_Exp_13 ) ){
			Cur_Item_Lv = 12;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_13;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_13) && (Cur_Item_Exp <= Item_Max_Exp_14 ) ){
			Cur_Item_Lv = 13;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_14;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_14) && (Cur_Item_Exp <= Item_Max_Exp_15 ) ){
			Cur_Item_Lv = 14;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_15;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_15) && (Cur_Item_Exp <= Item_Max_Exp_16 ) ){
			Cur_Item_Lv = 15;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_16;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_16) && (Cur_Item_Exp <= Item_Max_Exp_17 ) ){
			Cur_Item_Lv = 16;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_17;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_17) && (Cur_Item_Exp <= Item_Max_Exp_18 ) ){
			Cur_Item_Lv = 17;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_18;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_18) && (Cur_Item_Exp <= Item_Max_Exp_19 ) ){
			Cur_Item_Lv = 18;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_19;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_19) && (Cur_Item_Exp <= Item_Max_Exp_20 ) ){
			Cur_Item_Lv = 19;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_20;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_20) && (Cur_Item_Exp <= Item_Max_Exp_21 ) ){
			Cur_Item_Lv = 20;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_21;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_21) && (Cur_Item_Exp <= Item_Max_Exp_22 ) ){
			Cur_Item_Lv = 21;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_22;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_22) && (Cur_Item_Exp <= Item_Max_Exp_23 ) ){
			Cur_Item_Lv = 22;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_23;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_23) && (Cur_Item_Exp <= Item_Max_Exp_24 ) ){
			Cur_Item_Lv = 23;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_24;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_24) && (Cur_Item_Exp <= Item_Max_Exp_25 ) ){
			Cur_Item_Lv = 24;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_25;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_25) && (Cur_Item_Exp <= Item_Max_Exp_26 ) ){
			Cur_Item_Lv = 25;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_26;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_26) && (Cur_Item_Exp <= Item_Max_Exp_27 ) ){
			Cur_Item_Lv = 26;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_27;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_27) && (Cur_Item_Exp <= Item_Max_Exp_28 ) ){
			Cur_Item_Lv = 27;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_28;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_28) && (Cur_Item_Exp <= Item_Max_Exp_29 ) ){
			Cur_Item_Lv = 28;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_29;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_29) && (Cur_Item_Exp <= Item_Max_Exp_30 ) ){
			Cur_Item_Lv = 29;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_30;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		
		// At exactly 240000, the level-29 check above matches first and this one then overrides it
		// to level 30. Beyond the cap there is no next threshold, so the max stays 240000.
		if( Cur_Item_Exp >= Item_Max_Exp_30 ){
			Cur_Item_Lv = 30;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_30;

			// Writes the clamp back into the stored experience. A caller reading Cur_Item_Exp
			// afterwards, and the slider value set later, see 240000 instead of the larger input.
			this.Cur_Item_Exp = Item_Max_Exp_30;

			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}

		// Reports the level only after every range has been tested, so it is the final level. If
		// no range matched (negative experience), whatever Cur_Item_Lv already held is sent.
		Inventory_Rings_Obj.Write_Level_Item(Cur_Item_Lv);

	}
	
	/// <summary>
	/// Opens the equipment panel and starts Show_Info_Equipment, which only displays. Unlike
	/// Start_Check_Equipment, this path never calls Equip_This_Item, so no bonuses are sent from
	/// here.
	/// </summary>
	public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value){

		this.Character = Character_Value;
		this.EquipSlot = EquipSlot_Value;

		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;

		// The panel is shown at once, but its labels keep their old text until Show_Info_Equipment
		// writes them about two seconds later.
		BG_Equipment_Ring_Info.gameObject.SetActive(true);

		StartCoroutine(Show_Info_Equipment());

	}

	/// <summary>
	/// Takes the same inputs as Go_To_Equipment but leaves the panel's active state alone. It runs
	/// Read_Info_Equipment, which sends the bonuses to Equip_Ring_Script for the given character
	/// and slot.
	/// </summary>
	public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value){
		
		this.Character = Character_Value;
		this.EquipSlot = EquipSlot_Value;
		
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		
		StartCoroutine(Read_Info_Equipment());
		
	}

	/// <summary>
	/// Overwrites Cur_Item_Lv and Cur_Item_Exp with the equipped ring's values, so this component's
	/// inventory fields then hold the equipment values too. E_Check_Level runs at once, then 0.2
	/// seconds pass before the bonus row is chosen, and waits of 0.8 and 1.0 seconds follow. The
	/// labels appear about two seconds after the call.
	/// </summary>
	IEnumerator Show_Info_Equipment() {
		
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		
		E_Image.sprite = ThisSprite;
		
		// Also writes the inventory panel's max label and slider maximum, not only the equipment
		// ones, since it shares Check_Level's range writes.
		E_Check_Level();
		yield return new WaitForSeconds(0.2f);

		// Same per-level values as the table in Read_Info_Script, chosen from the level
		// E_Check_Level just computed.
		if(Cur_Item_Lv == 0){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 1){
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 2){
			Plus_Max_Hp = 16;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 3){
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 4){
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 5){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 6){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 7){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 8){
			Plus_Max_Hp = 24;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 9){
			Plus_Max_Hp = 24;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 10){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 11){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 12){
			Plus_Max_Hp = 32;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 13){
			Plus_Max_Hp = 32;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 14){
			Plus_Max_Hp = 36;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 15){
			Plus_Max_Hp = 36;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 16){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 17){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 18){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 23;
		}
		
		if(Cur_Item_Lv == 19){
			Plus_Max_Hp = 47;
			Plus_Max_Mp = 0;
			Plus_Attack = 15;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 23;
		}
		
		if(Cur_Item_Lv == 20){
			Plus_Max_Hp = 50;
			Plus_Max_Mp = 0;
			Plus_Attack = 17;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 21){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 17;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 22){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 23){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 24){
			Plus_Max_Hp = 76;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 25){
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 26){
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 27){
			Plus_Max_Hp = 95;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 33;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 28){
			Plus_Max_Hp = 95;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 29){
			Plus_Max_Hp = 103;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 30){
			Plus_Max_Hp = 123;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 40;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 40;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 40;
		}
		
		// The 0.8 and 1.0 second waits run back to back, adding 1.8 seconds before any equipment
		// text is written.
		yield return new WaitForSeconds(0.8f);
		
		yield return new WaitForSeconds(1.0f);
		
		this.E_Item_Name.text = "Angel_Red_Ring";
		
		this.E_Item_Ability.text = "Hp + "+Plus_Max_Hp+" , Mp + "+Plus_Max_Mp+" , Atk + "+Plus_Attack+
			" , Def + "+Plus_Defense+" , Speed + "+Plus_Speed+" , Luck + "+Plus_Luck+
				" , Power + "+Plus_Power+" , Energy + "+Plus_Energy+" , Special + "+Plus_Special+
				" , Fire + "+Plus_Fire+" , Water + "+Plus_Water+" , Thunder + "+Plus_Thunder+
					" , Earth + "+Plus_Earth+" , Wind + "+Plus_Wind+" , Dark + "+Plus_Dark+" , Light + "+Plus_Light;
		
		// Level and experience come from E_Check_Level's result, so equipped experience of 260000
		// shows as 240000 at level 30. Love is E_Love_Item as passed in.
		this.E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		this.E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// Assigned after E_Check_Level set E_Exp_Ring_Slider's maxValue, so the slider clamps
		// against the new maximum.
		this.E_Exp_Ring_Slider.value = Cur_Item_Exp;
		this.E_Item_Love_Point_Text.text =  E_Love_Item.ToString();
	}

	/// <summary>
	/// Same steps as Show_Info_Equipment but with a total wait of one second (0.2 then 0.8). It
	/// equips before writing the text, so the bonuses sent are the row for the recomputed level.
	/// </summary>
	IEnumerator Read_Info_Equipment() {
		
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		
		E_Image.sprite = ThisSprite;
		
		E_Check_Level();
		// The 0.2 second wait comes after the level check and before the row is chosen, so another
		// path writing Cur_Item_Lv in that interval changes which row is used.
		yield return new WaitForSeconds(0.2f);

		// Same per-level values as in Read_Info_Script. The row chosen here is the one
		// Equip_This_Item copies into the _Resist fields.
		if(Cur_Item_Lv == 0){
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 1){
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 2){
			Plus_Max_Hp = 16;
			Plus_Max_Mp = 0;
			Plus_Attack = 3;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 3){
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 4;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 4){
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 5){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 4;
		}
		
		if(Cur_Item_Lv == 6){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 6;
			Plus_Speed = 0;
			Plus_Luck = 5;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 7){
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 8){
			Plus_Max_Hp = 24;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 9){
			Plus_Max_Hp = 24;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 7;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		
		if(Cur_Item_Lv == 10){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 0;
			Plus_Attack = 5;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 11){
			Plus_Max_Hp = 26;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 12){
			Plus_Max_Hp = 32;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 7;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 13){
			Plus_Max_Hp = 32;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 8;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 14){
			Plus_Max_Hp = 36;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		
		if(Cur_Item_Lv == 15){
			Plus_Max_Hp = 36;
			Plus_Max_Mp = 0;
			Plus_Attack = 8;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 16){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 11;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 5;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 17){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 16;
		}
		
		if(Cur_Item_Lv == 18){
			Plus_Max_Hp = 41;
			Plus_Max_Mp = 0;
			Plus_Attack = 10;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 23;
		}
		
		if(Cur_Item_Lv == 19){
			Plus_Max_Hp = 47;
			Plus_Max_Mp = 0;
			Plus_Attack = 15;
			Plus_Defense = 11;
			Plus_Speed = 0;
			Plus_Luck = 14;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 10;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 9;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 23;
		}
		
		if(Cur_Item_Lv == 20){
			Plus_Max_Hp = 50;
			Plus_Max_Mp = 0;
			Plus_Attack = 17;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 21){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 17;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 22){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 16;
			Plus_Speed = 0;
			Plus_Luck = 19;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 23){
			Plus_Max_Hp = 60;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 24){
			Plus_Max_Hp = 76;
			Plus_Max_Mp = 0;
			Plus_Attack = 24;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 10;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 25){
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 20;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 26;
		}
		
		if(Cur_Item_Lv == 26){
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 25;
			Plus_Speed = 0;
			Plus_Luck = 24;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 27){
			Plus_Max_Hp = 95;
			Plus_Max_Mp = 0;
			Plus_Attack = 32;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 33;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 28){
			Plus_Max_Hp = 95;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 28;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 29){
			Plus_Max_Hp = 103;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 37;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 20;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if(Cur_Item_Lv == 30){
			Plus_Max_Hp = 123;
			Plus_Max_Mp = 0;
			Plus_Attack = 40;
			Plus_Defense = 40;
			Plus_Speed = 0;
			Plus_Luck = 40;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 40;
			Plus_Wind = 0;
			Plus_Dark = 0;
			Plus_Light = 40;
		}
		
		yield return new WaitForSeconds(0.8f);

		// Called right after the row is chosen, so the snapshot holds this ring's bonuses. The
		// send itself happens 0.3 seconds later, after the text below is written.
		Equip_This_Item();
		
		this.E_Item_Name.text = "Angel_Red_Ring";
		
		this.E_Item_Ability.text = "Hp + "+Plus_Max_Hp+" , Mp + "+Plus_Max_Mp+" , Atk + "+Plus_Attack+
			" , Def + "+Plus_Defense+" , Speed + "+Plus_Speed+" , Luck + "+Plus_Luck+
				" , Power + "+Plus_Power+" , Energy + "+Plus_Energy+" , Special + "+Plus_Special+
				" , Fire + "+Plus_Fire+" , Water + "+Plus_Water+" , Thunder + "+Plus_Thunder+
					" , Earth + "+Plus_Earth+" , Wind + "+Plus_Wind+" , Dark + "+Plus_Dark+" , Light + "+Plus_Light;
		
		// Written after equipping, so the panel labels change in the same frame the snapshot is
		// taken, before Equip_Ring_Script receives it.
		this.E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		this.E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		this.E_Exp_Ring_Slider.value = Cur_Item_Exp;
		this.E_Item_Love_Point_Text.text =  E_Love_Item.ToString();
	}

	/// <summary>
	/// Copies the current Plus_ fields into the _Resist fields and schedules the send. It is
	/// public, so a direct call sends whatever the Plus_ fields hold at that moment, which may be
	/// the level-30 values if a gain or shop panel wrote them last.
	/// </summary>
	public void Equip_This_Item(){
		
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
		// Both values copied here are always 0, because Plus_Critical and Plus_Movement are never
		// assigned after their initializers.
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;

		// Each call starts its own send coroutine. Two calls within 0.3 seconds send twice, and
		// both sends carry the later snapshot, because the _Resist fields are read only after the
		// wait.
		StartCoroutine(numerator_Send_Effect());
		
	}

	/// <summary>
	/// After 0.3 seconds, calls one of six Equip_Ring_Script methods chosen by Character and
	/// EquipSlot. Both strings are read after the wait, so an equipment call made in between
	/// redirects the send. The eighteen values go by position, with Movement_Resist placed before
	/// Critical_Resist.
	/// </summary>
	IEnumerator numerator_Send_Effect() {

		yield return new WaitForSeconds(0.3f);

		// Character branches are separate ifs, but a string can equal only one of the three names,
		// so at most one branch runs.
		if(Character == "M"){

			if(EquipSlot == "Ring_Slot_1"){
				
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.M_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, 
				                           Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
				
			}

			// A slot string can equal only one of the two names, so at most one Equip_Ring_Script
			// method is called per send.
			if(EquipSlot == "Ring_Slot_2"){

				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.M_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, 
				                           Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}

		}

		// Same dispatch for character "F1", using the F1_ slot methods.
		if(Character == "F1"){

			if(EquipSlot == "Ring_Slot_1"){
				
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, 
				                            Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
				
			}
			
			if(EquipSlot == "Ring_Slot_2"){
				
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, 
				                            Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}

		}

		// Same dispatch for character "F2", using the F2_ slot methods.
		if(Character == "F2"){
			
			if(EquipSlot == "Ring_Slot_1"){
				
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, 
				                            Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
				
			}
			
			if(EquipSlot == "Ring_Slot_2"){
				
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, 
				                            Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			
		}


	}
	

	/// <summary>
	/// Uses the same ranges, label writes and 240000 clamp as Check_Level, but it sends nothing to
	/// Inventory_Rings_Script. The equipment path changes this component's level and sliders
	/// without reporting the level to the inventory.
	/// </summary>
	public void E_Check_Level() {
		
		//Level
		if( (Cur_Item_Exp >= Item_Max_Exp_0) && (Cur_Item_Exp <= Item_Max_Exp_1 ) ){
			// Level 0 again covers 0 to 10, with 10 itself going to level 1 because the next check
			// also matches and runs later.
			Cur_Item_Lv = 0;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_1) && (Cur_Item_Exp <= Item_Max_Exp_2 ) ){
			Cur_Item_Lv = 1;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_2) && (Cur_Item_Exp <= Item_Max_Exp_3 ) ){
			Cur_Item_Lv = 2;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_3) && (Cur_Item_Exp <= Item_Max_Exp_4 ) ){
			Cur_Item_Lv = 3;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_4) && (Cur_Item_Exp <= Item_Max_Exp_5 ) ){
			Cur_Item_Lv = 4;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_5) && (Cur_Item_Exp <= Item_Max_Exp_6 ) ){
			Cur_Item_Lv = 5;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_6) && (Cur_Item_Exp <= Item_Max_Exp_7 ) ){
			Cur_Item_Lv = 6;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_7) && (Cur_Item_Exp <= Item_Max_Exp_8 ) ){
			Cur_Item_Lv = 7;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_8) && (Cur_Item_Exp <= Item_Max_Exp_9 ) ){
			Cur_Item_Lv = 8;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_9) && (Cur_Item_Exp <= Item_Max_Exp_10 ) ){
			Cur_Item_Lv = 9;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_10) && (Cur_Item_Exp <= Item_Max_Exp_11 ) ){
			Cur_Item_Lv = 10;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_11) && (Cur_Item_Exp <= Item_Max_Exp_12 ) ){
			Cur_Item_Lv = 11;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_12) && (Cur_Item_Exp <= Item_Max_Exp_13 ) ){
			Cur_Item_Lv = 12;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_13) && (Cur_Item_Exp <= Item_Max_Exp_14 ) ){
			Cur_Item_Lv = 13;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_14) && (Cur_Item_Exp <= Item_Max_Exp_15 ) ){
			Cur_Item_Lv = 14;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_15) && (Cur_Item_Exp <= Item_Max_Exp_16 ) ){
			Cur_Item_Lv = 15;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_16) && (Cur_Item_Exp <= Item_Max_Exp_17 ) ){
			Cur_Item_Lv = 16;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_17) && (Cur_Item_Exp <= Item_Max_Exp_18 ) ){
			Cur_Item_Lv = 17;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_18) && (Cur_Item_Exp <= Item_Max_Exp_19 ) ){
			Cur_Item_Lv = 18;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_19) && (Cur_Item_Exp <= Item_Max_Exp_20 ) ){
			Cur_Item_Lv = 19;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_20) && (Cur_Item_Exp <= Item_Max_Exp_21 ) ){
			Cur_Item_Lv = 20;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_21) && (Cur_Item_Exp <= Item_Max_Exp_22 ) ){
			Cur_Item_Lv = 21;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_22) && (Cur_Item_Exp <= Item_Max_Exp_23 ) ){
			Cur_Item_Lv = 22;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_23) && (Cur_Item_Exp <= Item_Max_Exp_24 ) ){
			Cur_Item_Lv = 23;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_24) && (Cur_Item_Exp <= Item_Max_Exp_25 ) ){
			Cur_Item_Lv = 24;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_25) && (Cur_Item_Exp <= Item_Max_Exp_26 ) ){
			Cur_Item_Lv = 25;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_26) && (Cur_Item_Exp <= Item_Max_Exp_27 ) ){
			Cur_Item_Lv = 26;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
		}
		
		if( (Cur_Item_Exp >= Item_Max_Exp_27) && (Cur_Item_Exp <= Item_Max_Exp_28 ) ){
			Cur_Item_Lv = 27;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_28) && (Cur_Item_Exp <= Item_Max_Exp_29 ) ){
			Cur_Item_Lv = 28;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
		}

		if( (Cur_Item_Exp >= Item_Max_Exp_29) && (Cur_Item_Exp <= Item_Max_Exp_30 ) ){
			Cur_Item_Lv = 29;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		
		// Example: equipped experience of 260000 matches only this check, giving level 30, and is
		// stored back as 240000. The equipment panel then shows 240000 against a maximum of
		// 240000.
		if( Cur_Item_Exp >= Item_Max_Exp_30 ){
			Cur_Item_Lv = 30;
			this.Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			
			// This clamp changes Cur_Item_Exp but not E_Exp_Item, so the value the caller passed
			// stays unclamped in E_Exp_Item.
			this.Cur_Item_Exp = Item_Max_Exp_30;
			
			this.E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			this.E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		
	}
    
}
