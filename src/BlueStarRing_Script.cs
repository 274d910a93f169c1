/*
 * Turns a ring's stored experience into a level from 0 to 30, picks that level's fixed bonus row,
 * and writes it into whichever UI panel asked. The Gain_* and Shop_* popups show the level-30 row
 * directly; the inventory panel is refreshed through the Input_Ring_* setters, and the equipment
 * panel through Go_To_Equipment or Start_Check_Equipment. All routes share Cur_Item_Lv,
 * Cur_Item_Exp and the Plus_* bonuses, so a later call overwrites what an earlier, still waiting
 * coroutine reads. Start_Check_Equipment's route also copies the bonuses into the *_Resist fields
 * and sends them to one character's ring slot through Equip_Ring_Script.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// Has no Awake and no per-frame work; after Start, everything happens in coroutines started by the
/// public methods, each pausing with WaitForSeconds. Those waits use scaled time, so with
/// Time.timeScale at 0 the delayed text writes and the equipment send never arrive. StartCoroutine
/// also needs this component's GameObject to be active.
/// </summary>
public class BlueStarRing_Script : MonoBehaviour {

	/// <summary>
	/// Gain popup: Loading_Gain is shown while the popup's stat text is pending, BG_Gain_Info_Rings
	/// is the panel itself, and Gain_Image, Gain_Name and Gain_Ability receive the sprite, name and
	/// stat line. Only Gain_Detail_Max and its coroutine touch these.
	/// </summary>
	public Image BG_Gain_Info_Rings;
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	public Image Loading_Gain;

	/// <summary>
	/// Shop popup, laid out like the gain popup but driven by Detail_Max. Loading_MainMenu is a
	/// GameObject rather than an Image, yet it is toggled the same way through .gameObject, which
	/// on a GameObject returns the object itself.
	/// </summary>
	public Image BG_Shop_Info_Rings;
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	public GameObject Loading_MainMenu;

	/// <summary>
	/// Equip_Ring_GO must carry an Equip_Ring_Script, and Inventory_Ring_GO must carry an
	/// Inventory_Rings_Script. Both are fetched with GetComponent at the moment of use and called
	/// without a null check, so an absent component ends the send or the level check in a
	/// NullReferenceException.
	/// </summary>
	public GameObject Equip_Ring_GO;
	public GameObject Inventory_Ring_GO;

	/// <summary>
	/// Inventory info panel. Text_Item_Lv, Text_Item_Cur_Exp, Item_Love_Point_Text and Item_Ability
	/// are filled by Read_Info_Script after its one-second wait. Text_Item_Max_Exp and the slider
	/// range are set by Check_Level and also by E_Check_Level, so opening the equipment view
	/// rewrites this panel's maximum too.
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
	/// The one sprite for this ring. Go_To_Info, both popups and both equipment coroutines copy it
	/// into their own Image, so swapping the ring's art needs only this field.
	/// </summary>
	public Sprite ThisSprite;
	/// <summary>
	/// Its maxValue is the next level's threshold from the level check, and its value is the raw
	/// experience. A ring at 75 experience therefore shows 75 of 100.
	/// </summary>
	public Slider Exp_Ring_Slider;

	//Ring info
	public int Cur_Item_Lv;	
	/// <summary>
	/// Love points for the inventory view; they are only stored and printed. The equipment view
	/// prints E_Love_Item instead.
	/// </summary>
	public int Ring_Love;
	string MagicCard_Love_String;
	/// <summary>
	/// Raw experience, the only input to the level check. Input_Ring_Exp writes it, or it is copied
	/// from E_Exp_Item, and both level checks lower anything above 240000 to 240000.
	/// </summary>
	public int Cur_Item_Exp;
	/// <summary>
	/// Bonuses for the current level. Each is an absolute total from a level row, not an increment
	/// over the level before: Hp is 70 at level 29 and 80 at level 30, not 150. Every display and
	/// Equip_This_Item share these fields, so whichever table lookup or popup ran last decides what
	/// the next text write or equip snapshot uses. No row in this class sets Plus_Critical or
	/// Plus_Movement.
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
	/// Experience thresholds. Item_Max_Exp_n is the lowest total that reaches level n and also the
	/// top of level n-1's range. They must stay in rising order, because each level's range is the
	/// span between neighbouring thresholds. _30, at 240000, is both the level-30 entry point and
	/// the cap written back into Cur_Item_Exp.
	/// </summary>
	int Item_Max_Exp_0 = 0;
	int Item_Max_Exp_1 = 10;
	int Item_Max_Exp_2 = 50;
	int Item_Max_Exp_3 = 100;
	int Item_Max_Exp_4 = 250;
	int Item_Max_Exp_5 = 500;
	int Item_Max_Exp_6 = 1000;
	int Item_Max_Exp_7 = 2000;
	int Item_Max_Exp_8 = 3500;
	int Item_Max_Exp_9 = 5000;
	int Item_Max_Exp_10 = 7500;
	int Item_Max_Exp_11 = 10000;
	int Item_Max_Exp_12 = 13000;
	int Item_Max_Exp_13 = 16000;
	int Item_Max_Exp_14 = 20000;
	int Item_Max_Exp_15 = 25000;
	int Item_Max_Exp_16 = 30000;
	int Item_Max_Exp_17 = 37000;
	int Item_Max_Exp_18 = 45000;
	int Item_Max_Exp_19 = 52000;
	int Item_Max_Exp_20 = 60000;
	int Item_Max_Exp_21 = 70000;
	int Item_Max_Exp_22 = 80000;
	int Item_Max_Exp_23 = 90000;
	int Item_Max_Exp_24 = 100000;
	int Item_Max_Exp_25 = 115000;
	int Item_Max_Exp_26 = 130000;
	int Item_Max_Exp_27 = 150000;
	int Item_Max_Exp_28 = 175000;
	int Item_Max_Exp_29 = 200000;
	int Item_Max_Exp_30 = 240000;

	/// <summary>
	/// Equipment info panel, written by Show_Info_Equipment and Read_Info_Equipment. Both level
	/// checks set its max text and slider range; the rest is written only after the equipment
	/// coroutines' waits.
	/// </summary>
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
	/// Set by Input_Ring_Soul and cleared in Start; the displays in this class do not print it.
	/// </summary>
	public string Ring_Soul = "";
	/// <summary>
	/// Which character receives the ring's bonuses. numerator_Send_Effect acts only on the exact
	/// strings M, F1 and F2. This field and EquipSlot are read when the send fires, not when the
	/// equip was requested.
	/// </summary>
	public string Character = "";
	/// <summary>
	/// Ring slot name, matched case-sensitively against Ring_Slot_1 and Ring_Slot_2; any other
	/// value means nothing is sent.
	/// </summary>
	public string EquipSlot = "";
	/// <summary>
	/// Level, experience and love handed in by the equipment entry points. E_Lv_Item is copied into
	/// Cur_Item_Lv, but E_Check_Level then recomputes the level from E_Exp_Item. The passed level
	/// therefore survives only when the experience is negative and no range matches.
	/// </summary>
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
	/// Snapshot of the Plus_* bonuses, taken by Equip_This_Item and sent 0.3 seconds later. The
	/// send reads these rather than Plus_*, so a popup that changes Plus_* during that gap does not
	/// alter what is sent. A second Equip_This_Item in the gap does replace the snapshot.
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
	/// Opens the gain popup for this ring at its maximum level. The loading marker is shown now,
	/// and numerator_Gain_Detail_Max fills in the stat line a second later from the Plus_* values
	/// set here.
	/// </summary>
	public void Gain_Detail_Max()		
	{
		// Shown first so the marker is up during the popup's one-second delay;
		// numerator_Gain_Detail_Max hides it.
		Loading_Gain.gameObject.SetActive(true);
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "BlueStarRing";
		
		// These equal the level-30 row of the level tables below: Hp 80, Mp 100, Atk 30, Def 31,
		// Speed 16, Luck 16, Power 15, Energy 15. A change to that row must be copied here and in
		// Detail_Max. If this runs between an equipment coroutine's row lookup and its text write,
		// that coroutine prints and equips these values instead.
		Plus_Max_Hp = 80;
		Plus_Max_Mp = 100;
		Plus_Attack = 30;
		Plus_Defense = 31;
		Plus_Speed = 16;
		Plus_Luck = 16;
		Plus_Power = 15;
		Plus_Energy = 15;
		Plus_Special= 0;
		Plus_Fire= 0;
		Plus_Water= 0;
		Plus_Thunder= 0;
		Plus_Earth= 0;
		Plus_Wind= 0;
		Plus_Dark= 0;
		Plus_Light = 0;

		// The coroutine runs up to its first yield inside this call, so the panel is already
		// active when this method returns.
		StartCoroutine(numerator_Gain_Detail_Max());		
	}
	/// <summary>
	/// Shows the panel, waits one second, then writes the stat line and hides the loading marker.
	/// The text reads Plus_* after the wait, so it shows whatever the shared fields hold at that
	/// moment.
	/// </summary>
	IEnumerator numerator_Gain_Detail_Max()
	{
		BG_Gain_Info_Rings.gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		// Produces a line such as "Hp + 80 , Mp + 100 , Atk + 30 , ..." ending with "Light + 0";
		// Critical and Movement are not part of the text.
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
			+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		// Hidden only after the text is written. If this object is deactivated during the wait,
		// Unity stops the coroutine and the marker stays on.
		Loading_Gain.gameObject.SetActive(false);
	}
	/// <summary>
	/// Shop counterpart of Gain_Detail_Max, with the same level-30 values and the same one-second
	/// delay. It writes to the Shop_* controls and toggles Loading_MainMenu instead.
	/// </summary>
	public void Detail_Max()		
	{
		Loading_MainMenu.gameObject.SetActive(true);
		Shop_Image.sprite = ThisSprite;
		Shop_Name.text = "BlueStarRing";
		
		Plus_Max_Hp = 80;
		Plus_Max_Mp = 100;
		Plus_Attack = 30;
		Plus_Defense = 31;
		Plus_Speed = 16;
		Plus_Luck = 16;
		Plus_Power = 15;
		Plus_Energy = 15;
		Plus_Special= 0;
		Plus_Fire= 0;
		Plus_Water= 0;
		Plus_Thunder= 0;
		Plus_Earth= 0;
		Plus_Wind= 0;
		Plus_Dark= 0;
		Plus_Light = 0;

		StartCoroutine(numerator_Detail_Max());		
	}
	IEnumerator numerator_Detail_Max()
	{
		// The panel is activated before the wait, so for one second it shows whatever Shop_Ability
		// held before the new line arrives.
		BG_Shop_Info_Rings.gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
			+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		Loading_MainMenu.gameObject.SetActive(false);
	}

	/// <summary>
	/// Each Input_Ring_* setter stores one value and starts a fresh Read_Info_Script, so setting
	/// love, experience and soul in a row starts three refresh coroutines. Each runs Check_Level at
	/// once with the experience held at that moment. After the one-second wait, all three write the
	/// same final values, because the texts are read then and not when the setter ran.
	/// </summary>
	public void Input_Ring_Love(int Ring_Love_Value)
	{
		Ring_Love = Ring_Love_Value;		
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Experience is the only input that changes the level. The level check inside the started
	/// coroutine clamps it to 240000 and reports the new level to the inventory script.
	/// </summary>
	public void Input_Ring_Exp(int Ring_Exp_Value)
	{
		Cur_Item_Exp = Ring_Exp_Value;		
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Stores the soul value; the refresh it starts is the same full redraw as for the other
	/// setters.
	/// </summary>
	public void Input_Ring_Soul(string Ring_Soul_Value)
	{
		Ring_Soul = Ring_Soul_Value;		
		StartCoroutine(Read_Info_Script());
	}	


	/// <summary>
	/// Only opens the inventory panel and sets its image. The name, level, experience and stat
	/// texts appear when an Input_Ring_* call runs Read_Info_Script.
	/// </summary>
	public void Go_To_Info()
	{		
		BG_Info_Item_Ring.gameObject.SetActive(true);				
		Item_Image.sprite = ThisSprite;
	}
	/// <summary>
	/// Resets the inventory state to level 0, no love, no experience and no soul. Start runs before
	/// this component's first frame update, so the Input_Ring_* setters must be called after it.
	/// Otherwise, values pushed in the same frame the object becomes active are reset here, and the
	/// pending refresh prints zeros.
	/// </summary>
	void Start() 
	{
		Cur_Item_Lv = 0;	
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = "";
	}

	// Update is called once per frame
	void Update () 
	{
	
	}

	/// <summary>
	/// Refreshes the inventory panel in this order: level check, one-second wait, texts and slider,
	/// the stat row for the level, then the ability line. The level table below has one separate if
	/// per level from 0 to 30. A Cur_Item_Lv outside that range matches none of them and leaves
	/// Plus_* as they were.
	/// </summary>
	IEnumerator Read_Info_Script()
	{		
		// Runs before the wait so that Cur_Item_Lv and the slider's maxValue are current when the
		// texts are written. The same call also reports the level to the inventory script.
		Check_Level();
		yield return new WaitForSeconds(1f);
		// The name is a fixed literal shared by every panel of this ring.
		Item_Name.text = "BlueStarRing";

		
		// Printed after the wait, so it reflects the latest level check even when several
		// refreshes overlapped.
		Text_Item_Lv.text = Cur_Item_Lv.ToString();
		Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// Set after Check_Level has raised maxValue. A Unity Slider clamps value into its min-max
		// range, so writing the experience under an older, lower maximum would leave the bar
		// pinned at that old maximum.
		Exp_Ring_Slider.value = Cur_Item_Exp;
		// Prints the inventory love value; the equipment panel uses E_Love_Item instead.
		Item_Love_Point_Text.text = Ring_Love.ToString();
		

		// Level rows, each assigning absolute totals. Every row sets Special and the seven element
		// bonuses to 0, so only Hp, Mp, Atk, Def, Speed, Luck, Power and Energy vary. Level 0, for
		// example, gives Hp 2, Mp 5, Atk 1, Speed 2, Luck 2, Power 4. The same rows are repeated
		// in Show_Info_Equipment and Read_Info_Equipment, so a balance change must be made in all
		// three.
		if (Cur_Item_Lv == 0)
		{		
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 5;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 1)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 7;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 2)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 10;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 3)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 11;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 4)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 11;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 5)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 13;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 6)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 13;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 7)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 13;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 8)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 15;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 9)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 16;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		// Worked case: experience 7600 lies in 7500..10000, so Check_Level gives level 10. This
		// row then yields Hp 10, Mp 20, Atk 3, Def 2, Speed 4, Luck 4, Power 4, Energy 0, and the
		// slider range tops out at 10000.
		if (Cur_Item_Lv == 10)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 20;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 11)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 23;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 12)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 26;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}				
		if (Cur_Item_Lv == 13)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 30;
			Plus_Attack = 3;
			Plus_Defense = 3;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		// Atk and Def both step from 3 to 6 here, reached at 20000 experience.
		if (Cur_Item_Lv == 14)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 32;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 15)
		{		
			
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 33;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 16)
		{		
			
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 37;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 17)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 39;
			Plus_Attack = 10;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 18)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 44;
			Plus_Attack = 10;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 19)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 44;
			Plus_Attack = 13;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 20)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 48;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		// Level 21 is the first row with a nonzero Energy bonus (5). Energy rises to 10 at level
		// 23 and to 15 at level 29.
		if (Cur_Item_Lv == 21)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 48;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 5;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 22)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 55;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 5;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 23)
		{		
			
			Plus_Max_Hp = 33;
			Plus_Max_Mp = 60;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 24)
		{		
			
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 60;
			Plus_Attack = 17;
			Plus_Defense = 18;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 25)
		{		
			
			Plus_Max_Hp = 50;
			Plus_Max_Mp = 60;
			Plus_Attack = 17;
			Plus_Defense = 18;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 26)
		{		
			
			Plus_Max_Hp = 58;
			Plus_Max_Mp = 66;
			Plus_Attack = 17;
			Plus_Defense = 23;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 27)
		{		
			
			Plus_Max_Hp = 65;
			Plus_Max_Mp = 66;
			Plus_Attack = 22;
			Plus_Defense = 23;
			Plus_Speed = 10;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 28)
		{		
			
			Plus_Max_Hp = 65;
			Plus_Max_Mp = 77;
			Plus_Attack = 22;
			Plus_Defense = 30;
			Plus_Speed = 15;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		// Level 29 is reached at 200000 experience and holds until 240000, where the next row
		// takes over.
		if (Cur_Item_Lv == 29)
		{		
			
			Plus_Max_Hp = 70;
			Plus_Max_Mp = 88;
			Plus_Attack = 26;
			Plus_Defense = 31;
			Plus_Speed = 16;
			Plus_Luck = 16;
			Plus_Power = 15;
			Plus_Energy = 15;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		// Level 30, the cap; these values match the popups' hard-coded maximum.
		if (Cur_Item_Lv == 30)
		{	
			Plus_Max_Hp = 80;
			Plus_Max_Mp = 100;
			Plus_Attack = 30;
			Plus_Defense = 31;
			Plus_Speed = 16;
			Plus_Luck = 16;
			Plus_Power = 15;
			Plus_Energy = 15;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		// Built after the row is chosen. Ints concatenate without padding, so level 0 reads "Hp +
		// 2 , Mp + 5 , Atk + 1 , Def + 0 , ...".
		Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
			+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
	
				
	}

	/// <summary>
	/// Maps Cur_Item_Exp to Cur_Item_Lv with 31 separate if blocks, not else-ifs, each with both
	/// bounds inclusive. Neighbouring ranges share their endpoint, so a total exactly on a
	/// threshold matches two blocks and the later, higher one wins. Each block also sets both
	/// panels' max-experience text and slider range to the next threshold. A negative total matches
	/// nothing, so the level and ranges keep their old values, and the final call reports that
	/// unchanged level.
	/// </summary>
	public void Check_Level()
	{
		// Fetched before the checks but used only at the end, after both panels' ranges have been
		// written.
		Inventory_Rings_Script I_Ring_Script = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();	
		// Level 0 covers 0 to 10; a total of 4 stops here, with a maximum of 10 shown.
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1)
		{
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		} 
		// Worked case for the shared endpoint: 10 satisfies the block above (0..10) and this one
		// (10..50). This one runs later, so the result is level 1 with a maximum of 50.
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2)
		{
			Cur_Item_Lv = 1;	
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;		
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3)
		{
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3; 

			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3; 
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4)
		{
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4; 

			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4; 
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5)
		{
			Cur_Item_Lv = 4;	
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6)
		{
			Cur_Item_Lv = 5;	
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7)
		{
			Cur_Item_Lv = 6;
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8)
		{
			Cur_Item_Lv = 7;
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9)
		{
			Cur_Item_Lv = 8;	
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 9;	
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_10 && Cur_Item_Exp <= Item_Max_Exp_11)
		{
			Cur_Item_Lv = 10;
			Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_11 && Cur_Item_Exp <= Item_Max_Exp_12)
		{
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_12 && Cur_Item_Exp <= Item_Max_Exp_13)
		{
			Cur_Item_Lv = 12;	
			Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_13 && Cur_Item_Exp <= Item_Max_Exp_14)
		{
			Cur_Item_Lv = 13;	
			Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_14 && Cur_Item_Exp <= Item_Max_Exp_15)
		{
			Cur_Item_Lv = 14;
			Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_15 && Cur_Item_Exp <= Item_Max_Exp_16)
		{
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_16 && Cur_Item_Exp <= Item_Max_Exp_17)
		{
			Cur_Item_Lv = 16;	
			Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_17 && Cur_Item_Exp <= Item_Max_Exp_18)
		{
			Cur_Item_Lv = 17;	
			Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_18 && Cur_Item_Exp <= Item_Max_Exp_19)
		{
			Cur_Item_Lv = 18;	
			Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_19 && Cur_Item_Exp <= Item_Max_Exp_20)
		{
			Cur_Item_Lv = 19;
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_20 && Cur_Item_Exp <= Item_Max_Exp_21)
		{
			Cur_Item_Lv = 20;	
			Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_21;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_21 && Cur_Item_Exp <= Item_Max_Exp_22)
		{
			Cur_Item_Lv = 21;	
			Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_22;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_22 && Cur_Item_Exp <= Item_Max_Exp_23)
		{
			Cur_Item_Lv = 22;
			Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_23;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_23 && Cur_Item_Exp <= Item_Max_Exp_24)
		{
			Cur_Item_Lv = 23;
			Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_24;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_24 && Cur_Item_Exp <= Item_Max_Exp_25)
		{
			Cur_Item_Lv = 24;	
			Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_25;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_25 && Cur_Item_Exp <= Item_Max_Exp_26)
		{
			Cur_Item_Lv = 25;	
			Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_26;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_26 && Cur_Item_Exp <= Item_Max_Exp_27)
		{
			Cur_Item_Lv = 26;
			Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_27;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_27 && Cur_Item_Exp <= Item_Max_Exp_28)
		{
			Cur_Item_Lv = 27;	
			Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_28;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_28 && Cur_Item_Exp <= Item_Max_Exp_29)
		{
			Cur_Item_Lv = 28;	
			Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_29;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;	
		} 
		// A total of exactly 240000 also matches here and briefly sets level 29, but the next
		// block then raises it to 30.
		if (Cur_Item_Exp >= Item_Max_Exp_29 && Cur_Item_Exp <= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 29;	
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;	
																   
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;	
		}
		// The only open-ended block: any total from 240000 up becomes level 30. The maximum text
		// stays 240000 because there is no higher threshold, so the slider shows a full bar.
		if (Cur_Item_Exp >= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 30;	
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;		
			// Caps stored experience, so a total of 300000 is stored back as 240000 and printed
			// that way after the wait.
			Cur_Item_Exp = Item_Max_Exp_30;
																
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;	
		}
		// Reports the final level to the inventory script on Inventory_Ring_GO, including level 30
		// after the cap.
		I_Ring_Script.Write_Level_Item(Cur_Item_Lv);
	}

	/// <summary>
	/// Opens the equipment panel for a ring already worn. The parameters go into the E_* and slot
	/// fields before the coroutine starts, because Show_Info_Equipment reads them from there. This
	/// route only displays and never calls Equip_This_Item.
	/// </summary>
	public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value,int Exp_Value,int Love_Value)
	{		
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;

		// Activated before the coroutine so the panel is visible during the two-second fill-in.
		BG_Equipment_Ring_Info.gameObject.SetActive(true);
		StartCoroutine(Show_Info_Equipment());
	}	
	/// <summary>
	/// Takes the same inputs as Go_To_Equipment but does not open the panel. Its coroutine applies
	/// the ring's bonuses to the character through Equip_This_Item before writing the equipment
	/// texts.
	/// </summary>
	public void Start_Check_Equipment( string EquipSlot_Value, string Character_Value, int Lv_Value,int Exp_Value,int Love_Value)
	{				
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
			
		StartCoroutine(Read_Info_Equipment());
	}
	
	/// <summary>
	/// Display-only equipment refresh. It loads the E_* level and experience into the shared Cur_*
	/// fields, runs E_Check_Level, waits 0.2 seconds and picks the level row. It then waits 1.8
	/// seconds more before writing the panel, 2 seconds in all. Cur_* and Plus_* are read at each
	/// step, so another ring action during the waits changes the result.
	/// </summary>
	IEnumerator Show_Info_Equipment()
	{		
		// Also overwrites the inventory view's level and experience, since both panels share these
		// fields.
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;
		// Recomputes the level from experience, so the E_Lv_Item just copied is replaced whenever
		// the experience is zero or more. Unlike Check_Level, it does not report the level to the
		// inventory script.
		E_Check_Level();
		// The row lookup below reads Cur_Item_Lv after this pause, so it uses E_Check_Level's
		// result unless another call changed the field meanwhile.
		yield return new WaitForSeconds(0.2f);

		// Same rows as Read_Info_Script's table; keep all copies in step.
		if (Cur_Item_Lv == 0)
		{		
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 5;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 1)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 7;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 2)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 10;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 3)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 11;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 4)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 11;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 5)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 13;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 6)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 13;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 7)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 13;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 8)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 15;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 9)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 16;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 10)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 20;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 11)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 23;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 12)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 26;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}				
		if (Cur_Item_Lv == 13)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 30;
			Plus_Attack = 3;
			Plus_Defense = 3;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 14)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 32;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 15)
		{		
			
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 33;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 16)
		{		
			
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 37;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 17)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 39;
			Plus_Attack = 10;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 18)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 44;
			Plus_Attack = 10;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 19)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 44;
			Plus_Attack = 13;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 20)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 48;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 21)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 48;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 5;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 22)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 55;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 5;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 23)
		{		
			
			Plus_Max_Hp = 33;
			Plus_Max_Mp = 60;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 24)
		{		
			
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 60;
			Plus_Attack = 17;
			Plus_Defense = 18;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 25)
		{		
			
			Plus_Max_Hp = 50;
			Plus_Max_Mp = 60;
			Plus_Attack = 17;
			Plus_Defense = 18;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 26)
		{		
			
			Plus_Max_Hp = 58;
			Plus_Max_Mp = 66;
			Plus_Attack = 17;
			Plus_Defense = 23;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 27)
		{		
			
			Plus_Max_Hp = 65;
			Plus_Max_Mp = 66;
			Plus_Attack = 22;
			Plus_Defense = 23;
			Plus_Speed = 10;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 28)
		{		
			
			Plus_Max_Hp = 65;
			Plus_Max_Mp = 77;
			Plus_Attack = 22;
			Plus_Defense = 30;
			Plus_Speed = 15;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 29)
		{		
			
			Plus_Max_Hp = 70;
			Plus_Max_Mp = 88;
			Plus_Attack = 26;
			Plus_Defense = 31;
			Plus_Speed = 16;
			Plus_Luck = 16;
			Plus_Power = 15;
			Plus_Energy = 15;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 30)
		{	
			Plus_Max_Hp = 80;
			Plus_Max_Mp = 100;
			Plus_Attack = 30;
			Plus_Defense = 31;
			Plus_Speed = 16;
			Plus_Luck = 16;
			Plus_Power = 15;
			Plus_Energy = 15;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}

		// These two back-to-back waits add 1.8 seconds; Read_Info_Equipment has only the first of
		// them.
		yield return new WaitForSeconds(0.8f);		
		yield return new WaitForSeconds(1f);		
		E_Item_Name.text = "BlueStarRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
			+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// E_Check_Level has already set maxValue, so the slider keeps this value within the
		// current level's range.
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		// Love comes from the value passed to the entry point, not from Ring_Love.
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();

	}

	/// <summary>
	/// Equip-and-display refresh. It does the same level load, level check and 0.2-second pause as
	/// Show_Info_Equipment, then the row, a 0.8-second wait, Equip_This_Item and the panel texts.
	/// The bonuses are therefore snapshotted one second after the call and reach the equip script
	/// 0.3 seconds after that.
	/// </summary>
	IEnumerator Read_Info_Equipment()
	{		
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite;
		E_Check_Level();
		yield return new WaitForSeconds(0.2f);
		
		// Another copy of the level rows; a change to one table must be repeated here.
		if (Cur_Item_Lv == 0)
		{		
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 5;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 1)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 7;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 2)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 10;
			Plus_Attack = 1;
			Plus_Defense = 0;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 3)
		{		
			
			Plus_Max_Hp = 2;
			Plus_Max_Mp = 11;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 4)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 11;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 5)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 13;
			Plus_Attack = 1;
			Plus_Defense = 1;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 6)
		{		
			
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 13;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 7)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 13;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 8)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 15;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 9)
		{		
			
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 16;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 10)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 20;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 11)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 23;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}			
		if (Cur_Item_Lv == 12)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 26;
			Plus_Attack = 3;
			Plus_Defense = 2;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}				
		if (Cur_Item_Lv == 13)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 30;
			Plus_Attack = 3;
			Plus_Defense = 3;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 14)
		{		
			
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 32;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 4;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 15)
		{		
			
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 33;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 16)
		{		
			
			Plus_Max_Hp = 20;
			Plus_Max_Mp = 37;
			Plus_Attack = 6;
			Plus_Defense = 6;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 17)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 39;
			Plus_Attack = 10;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 4;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 18)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 44;
			Plus_Attack = 10;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 19)
		{		
			
			Plus_Max_Hp = 22;
			Plus_Max_Mp = 44;
			Plus_Attack = 13;
			Plus_Defense = 10;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 20)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 48;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 4;
			Plus_Luck = 8;
			Plus_Power = 7;
			Plus_Energy = 0;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 21)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 48;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 5;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 22)
		{		
			
			Plus_Max_Hp = 27;
			Plus_Max_Mp = 55;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 5;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 23)
		{		
			
			Plus_Max_Hp = 33;
			Plus_Max_Mp = 60;
			Plus_Attack = 13;
			Plus_Defense = 15;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 24)
		{		
			
			Plus_Max_Hp = 40;
			Plus_Max_Mp = 60;
			Plus_Attack = 17;
			Plus_Defense = 18;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 25)
		{		
			
			Plus_Max_Hp = 50;
			Plus_Max_Mp = 60;
			Plus_Attack = 17;
			Plus_Defense = 18;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 26)
		{		
			
			Plus_Max_Hp = 58;
			Plus_Max_Mp = 66;
			Plus_Attack = 17;
			Plus_Defense = 23;
			Plus_Speed = 7;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 27)
		{		
			
			Plus_Max_Hp = 65;
			Plus_Max_Mp = 66;
			Plus_Attack = 22;
			Plus_Defense = 23;
			Plus_Speed = 10;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		if (Cur_Item_Lv == 28)
		{		
			
			Plus_Max_Hp = 65;
			Plus_Max_Mp = 77;
			Plus_Attack = 22;
			Plus_Defense = 30;
			Plus_Speed = 15;
			Plus_Luck = 11;
			Plus_Power = 10;
			Plus_Energy = 10;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}	
		if (Cur_Item_Lv == 29)
		{		
			
			Plus_Max_Hp = 70;
			Plus_Max_Mp = 88;
			Plus_Attack = 26;
			Plus_Defense = 31;
			Plus_Speed = 16;
			Plus_Luck = 16;
			Plus_Power = 15;
			Plus_Energy = 15;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}		
		if (Cur_Item_Lv == 30)
		{	
			Plus_Max_Hp = 80;
			Plus_Max_Mp = 100;
			Plus_Attack = 30;
			Plus_Defense = 31;
			Plus_Speed = 16;
			Plus_Luck = 16;
			Plus_Power = 15;
			Plus_Energy = 15;
			Plus_Special= 0;
			Plus_Fire= 0;
			Plus_Water= 0;
			Plus_Thunder= 0;
			Plus_Earth= 0;
			Plus_Wind= 0;
			Plus_Dark= 0;
			Plus_Light = 0;
		}
		// Equip_This_Item runs before the texts, so the *_Resist snapshot holds the same Plus_*
		// values that the ability line prints in this step.
		yield return new WaitForSeconds(0.8f);		
		Equip_This_Item();
		E_Item_Name.text = "BlueStarRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
			+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		
		// Same values as the display-only route, written after the equip step.
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}

	/// <summary>
	/// Copies the sixteen level-row bonuses plus Critical and Movement into the public *_Resist
	/// fields, then schedules the send. It reads Plus_* as they stand at call time, so a row lookup
	/// must run first. Called alone, it sends whatever the last display or popup left there.
	/// </summary>
	public void Equip_This_Item()
	{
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
		// No level row sets Plus_Critical or Plus_Movement, so these two receive the int default
		// of 0.
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;	
		// Sending is deferred, so when this returns only the snapshot has been taken.
		StartCoroutine(numerator_Send_Effect());
	}
	/// <summary>
	/// After 0.3 seconds, forwards the snapshot to one Equip_Ring_Script method chosen by Character
	/// and EquipSlot: M, F1 or F2 combined with Ring_Slot_1 or Ring_Slot_2, six targets in all. Any
	/// other pair sends nothing. Both strings are read only now, so a second equip request within
	/// the delay redirects this send.
	/// </summary>
	IEnumerator numerator_Send_Effect()
	{
		yield return new WaitForSeconds(0.3f);
		//Send to Master Equipment 
		if (Character == "M")
		{
			if (EquipSlot == "Ring_Slot_1")
			{
				// The component is looked up on each send; Equip_Ring_GO must hold it, or the call
				// throws.
				Equip_Ring_Script E_This_Ring_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();	
				// All six calls pass eighteen values in one fixed order ending with Lgt_Resist,
				// Movement_Resist, Critical_Resist. Movement comes before Critical here even
				// though the fields are declared the other way round, so any new slot call must
				// keep this order.
				E_This_Ring_Script.M_Ring_Slot_1_Ability(Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist
					,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);		
			}
			if (EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script E_This_Ring_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();	
				E_This_Ring_Script.M_Ring_Slot_2_Ability(Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist
					,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);		
			}
		}
		//Send to Fighter1 Equipment 
		if (Character == "F1")
		{
			// The same two-slot dispatch for F1, with identical argument order; the F2 branch
			// below repeats it again.
			if (EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script E_This_Ring_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();	
				E_This_Ring_Script.F1_Ring_Slot_1_Ability(Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist
					,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);		
			}
			if (EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script E_This_Ring_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();	
				E_This_Ring_Script.F1_Ring_Slot_2_Ability(Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist
					,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);		
			}
		}
		//Send to Fighter2 Equipment 
		if (Character == "F2")
		{
			if (EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script E_This_Ring_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();	
				E_This_Ring_Script.F2_Ring_Slot_1_Ability(Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist
					,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);		
			}
			if (EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script E_This_Ring_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();	
				E_This_Ring_Script.F2_Ring_Slot_2_Ability(Max_Hp_Resist,Max_Mp_Resist,Atk_Resist,Def_Resist,Spd_Resist,Lck_Resist,Pow_Resist,Eny_Resist,Spc_Resist,Fir_Resist
					,Wtr_Resist,Thd_Resist,Ear_Resist,Win_Resist,Dar_Resist,Lgt_Resist,Movement_Resist,Critical_Resist);		
			}
		}
		
	}

	/// <summary>
	/// Equipment-side copy of Check_Level, with the same inclusive, later-block-wins ranges, the
	/// same writes to both panels' max text and slider, and the same 240000 cap. It has no
	/// Inventory_Rings_Script lookup and no level report. A total of 50, for instance, matches
	/// 10..50 and 50..100 and ends at level 2 with a maximum of 100.
	/// </summary>
	public void E_Check_Level()
	{
		// Also rewrites the inventory panel's max text and slider, so viewing a worn ring changes
		// that panel if it is open.
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1)
		{
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2)
		{
			Cur_Item_Lv = 1;	
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;		
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3)
		{
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3; 

			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3; 
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4)
		{
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4; 

			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4; 
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5)
		{
			Cur_Item_Lv = 4;	
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6)
		{
			Cur_Item_Lv = 5;	
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7)
		{
			Cur_Item_Lv = 6;
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8)
		{
			Cur_Item_Lv = 7;
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9)
		{
			Cur_Item_Lv = 8;	
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 9;	
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_10 && Cur_Item_Exp <= Item_Max_Exp_11)
		{
			Cur_Item_Lv = 10;
			Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_11 && Cur_Item_Exp <= Item_Max_Exp_12)
		{
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_12 && Cur_Item_Exp <= Item_Max_Exp_13)
		{
			Cur_Item_Lv = 12;	
			Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_13 && Cur_Item_Exp <= Item_Max_Exp_14)
		{
			Cur_Item_Lv = 13;	
			Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_14 && Cur_Item_Exp <= Item_Max_Exp_15)
		{
			Cur_Item_Lv = 14;
			Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_15 && Cur_Item_Exp <= Item_Max_Exp_16)
		{
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_16 && Cur_Item_Exp <= Item_Max_Exp_17)
		{
			Cur_Item_Lv = 16;	
			Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;

			E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_17 && Cur_Item_Exp <= Item_Max_Exp_18)
		{
			Cur_Item_Lv = 17;	
			Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_18 && Cur_Item_Exp <= Item_Max_Exp_19)
		{
			Cur_Item_Lv = 18;	
			Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_19 && Cur_Item_Exp <= Item_Max_Exp_20)
		{
			Cur_Item_Lv = 19;
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_20 && Cur_Item_Exp <= Item_Max_Exp_21)
		{
			Cur_Item_Lv = 20;	
			Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_21;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_21 && Cur_Item_Exp <= Item_Max_Exp_22)
		{
			Cur_Item_Lv = 21;	
			Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_22;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_22 && Cur_Item_Exp <= Item_Max_Exp_23)
		{
			Cur_Item_Lv = 22;
			Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_23;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_23 && Cur_Item_Exp <= Item_Max_Exp_24)
		{
			Cur_Item_Lv = 23;
			Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_24;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_24 && Cur_Item_Exp <= Item_Max_Exp_25)
		{
			Cur_Item_Lv = 24;	
			Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_25;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_25 && Cur_Item_Exp <= Item_Max_Exp_26)
		{
			Cur_Item_Lv = 25;	
			Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_26;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_26 && Cur_Item_Exp <= Item_Max_Exp_27)
		{
			Cur_Item_Lv = 26;
			Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_27;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_27 && Cur_Item_Exp <= Item_Max_Exp_28)
		{
			Cur_Item_Lv = 27;	
			Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_28;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;	
		}
		if (Cur_Item_Exp >= Item_Max_Exp_28 && Cur_Item_Exp <= Item_Max_Exp_29)
		{
			Cur_Item_Lv = 28;	
			Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_29;	

			E_Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;	
		} 
		if (Cur_Item_Exp >= Item_Max_Exp_29 && Cur_Item_Exp <= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 29;	
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;	
																   
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;	
		}
		// As in Check_Level, totals of 240000 and above end here, after the level-29 block has
		// also matched at exactly 240000.
		if (Cur_Item_Exp >= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 30;	
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;		
			// Lowers Cur_Item_Exp but not E_Exp_Item, so the printed experience is 240000 while
			// the stored input keeps the larger number.
			Cur_Item_Exp = Item_Max_Exp_30;
																
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();		
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;	
		}
	}
}
