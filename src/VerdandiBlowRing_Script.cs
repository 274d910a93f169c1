/*
 * Shows one ring item's level, experience and stat bonuses on several UI panels, and sends those
 * bonuses to a ring equipment slot. The Input_Ring_ methods and Go_To_Info drive the inventory
 * view: Read_Info_Script calls Check_Level, which maps the experience total to a level and reports
 * it to the inventory, then fills in the Plus_ bonus fields for that level and writes them as
 * text. Go_To_Equipment and Start_Check_Equipment do the same for the equipment panel through
 * E_Check_Level. Start_Check_Equipment also copies the bonuses into the _Resist fields through
 * Equip_This_Item and forwards them to the character's ring slot. Gain_Detail_Max and Detail_Max
 * show the level 20 bonuses on a gain panel and a shop panel. Every path reads and writes the same
 * Cur_Item_Lv, Cur_Item_Exp and Plus_ fields, so the last coroutine to write them decides what the
 * next reader sees.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class VerdandiBlowRing_Script : MonoBehaviour
{
	//----------------------------
    private int Item_Max_Exp_1 = 10; // Lv 1
    private int Item_Max_Exp_2 = 50; // Lv 2
    private int Item_Max_Exp_3 = 100; // Lv 3
    private int Item_Max_Exp_4 = 250; // Lv 4
    private int Item_Max_Exp_5 = 500; // Lv 5
    private int Item_Max_Exp_6 = 1000; // Lv 6
    private int Item_Max_Exp_7 = 2000; // Lv 7
    private int Item_Max_Exp_8 = 3500; // Lv 8
    private int Item_Max_Exp_9 = 5000; // Lv 9
    private int Item_Max_Exp_10 = 7500; // Lv 10
    private int Item_Max_Exp_11 = 10000; // Lv 11
    private int Item_Max_Exp_12 = 13000; // Lv 12
    private int Item_Max_Exp_13 = 16000; // Lv 13
    private int Item_Max_Exp_14 = 20000; // Lv 14
    private int Item_Max_Exp_15 = 25000; // Lv 15
    private int Item_Max_Exp_16 = 30000; // Lv 16
    private int Item_Max_Exp_17 = 37000; // Lv 17
    private int Item_Max_Exp_18 = 45000; // Lv 18
    private int Item_Max_Exp_19 = 52000; // Lv 19
    private int Item_Max_Exp_20 = 60000; // Lv 20
	//----------------------------
	public Image BG_Gain_Info_Rings;
	public Image Gain_Image;
	public Text Gain_Name;
	
	public Text Gain_Ability;
	
	/// <summary>
	/// Loading overlay for the gain panel. It stays visible for the one-second delay before the
	/// ability text appears.
	/// </summary>
	public Image Loading_Gain;
	//----------------------------
	public Image BG_Shop_Info_Rings;
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	public GameObject Loading_MainMenu;
	//----------------------------
	public GameObject Equip_Ring_GO;
	public GameObject Inventory_Ring_GO;
	/// <summary>
	/// Inventory view widgets written by Read_Info_Script and Check_Level. E_Check_Level also sets
	/// their max text and slider range.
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
	/// Sprite copied into the gain, shop, inventory and equipment images whenever one of those
	/// panels is shown.
	/// </summary>
	public Sprite ThisSprite;
	/// <summary>
	/// Current level, shared by the inventory and equipment paths. Both level checks recompute it
	/// from Cur_Item_Exp, and the equipment coroutines overwrite it with their own argument first.
	/// </summary>
	public int Cur_Item_Lv;
	public Slider Exp_Ring_Slider;
	/// <summary>
	/// Love points shown by the inventory view. The equipment view shows E_Love_Item instead.
	/// </summary>
	public int Ring_Love;
	string MagicCard_Love_String;
	public string Ring_Soul = string.Empty;
	/// <summary>
	/// Experience total that the level checks read. At 60000 or more it is clamped to 60000, so the
	/// value shown afterwards can be smaller than the value passed in.
	/// </summary>
	public int Cur_Item_Exp;
	//----------------------------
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
	private int Plus_Critical;
	private int Plus_Movement;
	//------------------------
	//----------------------------
	private int Item_Max_Exp_0 = 0;
	/// <summary>
	/// Equipment panel widgets. Both level checks set their max text and slider range, and the
	/// equipment coroutines write the rest.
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
	/// Values passed to Go_To_Equipment or Start_Check_Equipment. They are copied into Cur_Item_Lv
	/// and Cur_Item_Exp when the coroutine starts.
	/// </summary>
	public int E_Lv_Item;
	public int E_Exp_Item;
	public int E_Love_Item;
	/// <summary>
	/// Keys that numerator_Send_Effect compares with exact, case-sensitive string equality to
	/// choose the Equip_Ring_Script method to call.
	/// </summary>
	public string Character = string.Empty;
	public string EquipSlot = string.Empty;
	//-------------------------------------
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
	//---------------------
	//----------------------------
	public void Gain_Detail_Max()
	{
		// The overlay appears at once and is hidden by the coroutine after one second. If this is
		// called again within that second, two coroutines run and each one writes the text and
		// hides the overlay.
		Loading_Gain.gameObject.SetActive(true);
		//--------------------
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "VerdandiBlowRing";
		// These match the level 20 row of the level tables below, so a change to that row must be
		// repeated here and in Detail_Max. Writing the shared Plus_ fields also changes what a
		// pending equipment coroutine will display or copy, if it reads them after this call.
		Plus_Max_Hp = 21;
		Plus_Max_Mp = 4;
		Plus_Attack = 10;
		Plus_Defense = 4;
		Plus_Speed = 3;
		Plus_Luck = 3;
		Plus_Power = 2;
		Plus_Energy = 2;
		Plus_Special = 0;
		Plus_Fire = 2;
		Plus_Water = 1;
		Plus_Thunder = 1;
		Plus_Earth = 1;
		Plus_Wind = 1;
		Plus_Dark = 0;
		Plus_Light = 8;
		// The ability text is built later from the Plus_ fields, not from these literals. Whatever
		// those fields hold after the one-second wait is what is shown.
		StartCoroutine(numerator_Gain_Detail_Max());
	}
	IEnumerator numerator_Gain_Detail_Max()
	{
		// The panel background is shown immediately, so for one second the panel shows the sprite
		// and name with the previous ability text.
		BG_Gain_Info_Rings.gameObject.SetActive(true);
		//--------------------
		yield return new WaitForSeconds(1f);
		// Lists the sixteen bonuses from Hp to Light in a fixed order. Critical and Movement are
		// left out of this text.
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense +  " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		Loading_Gain.gameObject.SetActive(false);
	}
	//----------------------------
	public void Detail_Max()
	{
		// Same flow as Gain_Detail_Max, but for the shop panel. Loading_MainMenu is already a
		// GameObject, so its gameObject property returns the same object.
		Loading_MainMenu.gameObject.SetActive(true);
		//--------------------
		Shop_Image.sprite = ThisSprite;
		Shop_Name.text = "VerdandiBlowRing";
		// Level 20 bonuses, identical to the set in Gain_Detail_Max.
		Plus_Max_Hp = 21;
		Plus_Max_Mp = 4;
		Plus_Attack = 10;
		Plus_Defense = 4;
		Plus_Speed = 3;
		Plus_Luck = 3;
		Plus_Power = 2;
		Plus_Energy = 2;
		Plus_Special = 0;
		Plus_Fire = 2;
		Plus_Water = 1;
		Plus_Thunder = 1;
		Plus_Earth = 1;
		Plus_Wind = 1;
		Plus_Dark = 0;
		Plus_Light = 8;
		StartCoroutine(numerator_Detail_Max());
	}
	IEnumerator numerator_Detail_Max()
	{
		// Background shown now, ability text one second later. Until then the shop panel keeps its
		// previous text.
		BG_Shop_Info_Rings.gameObject.SetActive(true);
		//--------------------
		yield return new WaitForSeconds(1f);
		// Same format as the gain and inventory texts, built from the shared Plus_ fields as they
		// are after the wait.
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense +  " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		//--------------------
		Loading_MainMenu.gameObject.SetActive(false);
	}
	//============================
	public void Input_Ring_Love(int Ring_Love_Value)
	{
		// Each Input_Ring_ call starts its own Read_Info_Script. Setting love, exp and soul one
		// after another therefore runs three overlapping refreshes. Each refresh recomputes the
		// level at once and writes the UI one second later.
		Ring_Love = Ring_Love_Value;
		StartCoroutine(Read_Info_Script());
	}
	public void Input_Ring_Exp(int Ring_Exp_Value)
	{
		// Any int is accepted. For example, 75000 is stored here, but Check_Level in the coroutine
		// clamps it to 60000 and sets level 20 before anything is displayed.
		Cur_Item_Exp = Ring_Exp_Value;
		StartCoroutine(Read_Info_Script());
	}
	public void Input_Ring_Soul(string Ring_Soul_Value)
	{
		// Stored and followed by the same refresh as the other inputs. None of the displays built
		// in this class use Ring_Soul.
		Ring_Soul = Ring_Soul_Value;
		StartCoroutine(Read_Info_Script());
	}
	//============================
	public void Go_To_Info()
	{
		// Shows the inventory info panel and its sprite only. The level, exp and ability texts
		// come from Read_Info_Script, through an Input_Ring_ call.
		BG_Info_Item_Ring.gameObject.SetActive(true);
		Item_Image.sprite = ThisSprite;
	}
	//-----------------------------
	void Start()
	{
		//----------------
		Cur_Item_Lv = 0;
		// Start runs once, before the object's first Update. It overwrites anything set in the
		// Inspector, or by an Input_Ring_ call that ran earlier on that frame, with 0 or empty.
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = string.Empty;
	}
	// Update is called once per frame
	void Update()
	{
		
	}
	//---------------------------------------------
	IEnumerator Read_Info_Script()
	{
		// The level is computed at once. After the one second wait the level table below sets the
		// Plus values for this level, and the ability text is then written from them.
		Check_Level();
		//----------------
		yield return new WaitForSeconds(1f);
		// Runs one second after Check_Level. Cur_Item_Exp has already been clamped by then, and
		// the slider range has already been set.
		Item_Name.text = "VerdandiBlowRing";
		Text_Item_Lv.text = Cur_Item_Lv.ToString();
		Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// The level check has already raised maxValue. A Unity Slider clamps value into its
		// min/max range, so setting value first could cut it to the old maximum.
		Exp_Ring_Slider.value = Cur_Item_Exp;
		Item_Love_Point_Text.text = Ring_Love.ToString();
		//----------------
		if (Cur_Item_Lv == 0)
		{
			// Level table, one independent if per level. Cur_Item_Lv holds a single value, so at
			// most one row runs. A level outside 0..20 runs no row and leaves the Plus_ values
			// from the last writer. Each row differs from the one before in one to three stats,
			// and no stat goes down from one level to the next.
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
		if (Cur_Item_Lv == 1)
		{
			// Level 1 changes only Hp, from 4 to 6.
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
		if (Cur_Item_Lv == 2)
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			// Level 2 changes only Attack, from 3 to 5.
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
		if (Cur_Item_Lv == 3)
		{
			// Level 3 changes only Hp, to 7.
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
		if (Cur_Item_Lv == 4)
		{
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
			// Level 4 changes only Light, from 2 to 4.
			Plus_Light = 4;
		}
		if (Cur_Item_Lv == 5)
		{
			// Level 5 raises Hp to 8 and Light to 5.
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
		if (Cur_Item_Lv == 6)
		{
			// Level 6 raises Hp to 10.
			Plus_Max_Hp = 10;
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
		if (Cur_Item_Lv == 7)
		{
			Plus_Max_Hp = 10;
			// Level 7 raises Mp from 1 to 3.
			Plus_Max_Mp = 3;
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
		if (Cur_Item_Lv == 8)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			// Level 8 raises Fire from 1 to 2.
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 5;
		}
		if (Cur_Item_Lv == 9)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			// Level 9 raises Light to 6.
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 10)
		{
			// Level 10 changes three stats: Hp 12, Mp 4, and Energy 2, which is 0 below this
			// level.
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 11)
		{
			// Levels 11 to 13 each add one Hp, giving 13, 14 and 15.
			Plus_Max_Hp = 13;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 12)
		{
			Plus_Max_Hp = 14;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 13)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 14)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			// Level 14 raises Defense from 2 to 4.
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 15)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			// Level 15 raises Attack from 5 to 7.
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 16)
		{
			// Level 16 raises Hp from 15 to 18.
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 17)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			// Level 17 raises Light from 6 to 8.
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 18)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			// Level 18 raises Speed and Luck from 2 to 3.
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 19)
		{
			// Level 19 raises Hp to 19.
			Plus_Max_Hp = 19;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 20)
		{
			// Level 20 is the cap: Hp 21 and Attack 10. These are the same values that
			// Gain_Detail_Max and Detail_Max show.
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		// Written in the same frame as the table above, so this text always matches the level
		// shown in Text_Item_Lv.
		Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense +  " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
	}
	//----------------------
	public void Check_Level()
	{
		// The level sent to the inventory is the one computed by the checks below.
		Inventory_Rings_Script Inventory_Rings_Obj = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		//------------------------------ Check Level
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1 )
		{
			// The range checks are separate ifs, not an else chain, and both ends of each range
			// are inclusive. At an exact threshold two ranges match, and the later one wins. For
			// example, 10 experience first sets level 0 and then level 1, which shows 50 as the
			// max. So reaching a threshold counts as the higher level.
			Cur_Item_Lv = 0;
			// The max shown is the upper bound of the current range, the total needed for the next
			// level.
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2 )
		{
			// Runs for 10 through 50. The ends of this range overlap with the neighboring ranges,
			// as traced in the first block.
			Cur_Item_Lv = 1;
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3 )
		{
			// Through level 19, each block follows the same pattern, one index higher: level n
			// uses Item_Max_Exp_(n+1) as its max.
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4 )
		{
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5 )
		{
			Cur_Item_Lv = 4;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6 )
		{
			Cur_Item_Lv = 5;
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7 )
		{
			Cur_Item_Lv = 6;
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8 )
		{
			Cur_Item_Lv = 7;
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9 )
		{
			Cur_Item_Lv = 8;
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10 )
		{
			Cur_Item_Lv = 9;
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_10 && Cur_Item_Exp <= Item_Max_Exp_11 )
		{
			Cur_Item_Lv = 10;
			Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_11 && Cur_Item_Exp <= Item_Max_Exp_12 )
		{
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_12 && Cur_Item_Exp <= Item_Max_Exp_13 )
		{
			Cur_Item_Lv = 12;
			Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_13 && Cur_Item_Exp <= Item_Max_Exp_14 )
		{
			Cur_Item_Lv = 13;
			Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_14 && Cur_Item_Exp <= Item_Max_Exp_15 )
		{
			Cur_Item_Lv = 14;
			Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_15 && Cur_Item_Exp <= Item_Max_Exp_16 )
		{
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_16 && Cur_Item_Exp <= Item_Max_Exp_17 )
		{
			Cur_Item_Lv = 16;
			Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_17 && Cur_Item_Exp <= Item_Max_Exp_18 )
		{
			Cur_Item_Lv = 17;
			Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			//--------------------

		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_18 && Cur_Item_Exp <= Item_Max_Exp_19 )
		{
			Cur_Item_Lv = 18;
			Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			//--------------------

		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_19 && Cur_Item_Exp <= Item_Max_Exp_20 )
		{
			Cur_Item_Lv = 19;
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			//--------------------

		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_20)
		{
			// Only check with no upper bound. For example, 60000 first matches the level 19 range
			// and is then moved to 20 here, and any larger total ends here too.
			Cur_Item_Lv = 20;
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			// Clamps the stored experience to the cap. The slider and the exp text written later
			// then show 60000 instead of the raw total.
			Cur_Item_Exp = Item_Max_Exp_20;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			//--------------------
		}
		// Reports the final level after all checks, including the clamp case. Level 20 is reported
		// for any total of 60000 or more.
		Inventory_Rings_Obj.Write_Level_Item(Cur_Item_Lv);
	}
	//=======================================
	//==================================
	public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value)
	{
		// Stores the slot, character and values for the equipment view, then opens the panel.
		// Unlike Start_Check_Equipment, this path only displays the values and sends no bonuses to
		// the ring slot.
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		//--------------
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		//--------------
		BG_Equipment_Ring_Info.gameObject.SetActive(true);
		// The coroutine copies E_Lv_Item and E_Exp_Item into the shared Cur_ fields, so an
		// inventory view being refreshed at the same time can show this ring's equipped values.
		StartCoroutine(Show_Info_Equipment());
	}
	//=================================
	public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value)
	{
		// Same stored values as Go_To_Equipment, but it does not open the panel. Its coroutine
		// also copies the bonuses into the _Resist fields and sends them to the ring slot.
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		//--------------
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		StartCoroutine(Read_Info_Equipment());
	}
	//---------------------------------------------
	IEnumerator Show_Info_Equipment()
	{
		// This level is a starting value only. E_Check_Level recomputes it from the experience
		// right away, so Lv_Value only remains when the experience is negative and no range
		// matches.
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		//--------------------
		E_Image.sprite = ThisSprite;
		//--------------
		//-------------------
		E_Check_Level();
		// After this 0.2 second wait, the table below turns the computed level into Plus_ values.
		yield return new WaitForSeconds(0.2f);
		//-------------------
		if (Cur_Item_Lv == 0)
		{
			// Same per-level values as the table in Read_Info_Script. A balance change has to be
			// made in all three tables.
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
		if (Cur_Item_Lv == 1)
		{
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
		if (Cur_Item_Lv == 2)
		{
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
		if (Cur_Item_Lv == 3)
		{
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
		if (Cur_Item_Lv == 4)
		{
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
		if (Cur_Item_Lv == 5)
		{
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
		if (Cur_Item_Lv == 6)
		{
			Plus_Max_Hp = 10;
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
		if (Cur_Item_Lv == 7)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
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
		if (Cur_Item_Lv == 8)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 5;
		}
		if (Cur_Item_Lv == 9)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 10)
		{
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 11)
		{
			Plus_Max_Hp = 13;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 12)
		{
			Plus_Max_Hp = 14;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 13)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 14)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 15)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 16)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 17)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 18)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 19)
		{
			Plus_Max_Hp = 19;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 20)
		{
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		// Together with the next wait and the first one, the text appears two seconds after the
		// call. Another path that writes the Plus_ fields during the last 1.8 seconds changes what
		// is shown here.
		yield return new WaitForSeconds(0.8f);
		//---------------------------------
		yield return new WaitForSeconds(1f);
		// The name, bonus texts, level and exp on the equipment panel are all written in this
		// single frame.
		E_Item_Name.text = "VerdandiBlowRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense +  " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// E_Check_Level already set the slider range, so the clamped exp fits inside it.
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		// The love value shown is the E_Love_Item stored by Go_To_Equipment.
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}
	IEnumerator Read_Info_Equipment()
	{
		// Same setup as Show_Info_Equipment. The level is recomputed from E_Exp_Item and the
		// experience may be clamped to 60000.
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		//--------------------
		E_Image.sprite = ThisSprite;
		//--------------
		//-------------------
		E_Check_Level();
		// The bonuses are copied and sent one second after the call, and the 0.3 second send delay
		// puts the effect at about 1.3 seconds.
		yield return new WaitForSeconds(0.2f);
		//-------------------
		if (Cur_Item_Lv == 0)
		{
			// Same table as the other two. The row chosen here decides what Equip_This_Item copies
			// and sends.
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
		if (Cur_Item_Lv == 1)
		{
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
		if (Cur_Item_Lv == 2)
		{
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
		if (Cur_Item_Lv == 3)
		{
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
		if (Cur_Item_Lv == 4)
		{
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
		if (Cur_Item_Lv == 5)
		{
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
		if (Cur_Item_Lv == 6)
		{
			Plus_Max_Hp = 10;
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
		if (Cur_Item_Lv == 7)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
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
		if (Cur_Item_Lv == 8)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 5;
		}
		if (Cur_Item_Lv == 9)
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 10)
		{
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 11)
		{
			Plus_Max_Hp = 13;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 12)
		{
			Plus_Max_Hp = 14;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 13)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 2;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 14)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 5;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 15)
		{
			Plus_Max_Hp = 15;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 16)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 6;
		}
		if (Cur_Item_Lv == 17)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 2;
			Plus_Luck = 2;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 18)
		{
			Plus_Max_Hp = 18;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 19)
		{
			Plus_Max_Hp = 19;
			Plus_Max_Mp = 4;
			Plus_Attack = 7;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if (Cur_Item_Lv == 20)
		{
			Plus_Max_Hp = 21;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 2;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		//-----------
		yield return new WaitForSeconds(0.8f);
		//-----------
		Equip_This_Item();
		//-------------------------------------------------------------
		E_Item_Name.text = "VerdandiBlowRing";
		// Written right after Equip_This_Item, so the text shows the same Plus_ values that were
		// just copied into the _Resist fields.
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense +  " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		// Love is shown but is not part of the values sent to the ring slot.
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}
	//=============EQUIPMENT================
	//----------------------
	public void Equip_This_Item()
	{
		// Takes a snapshot of the current Plus_ values. The send coroutine reads the _Resist
		// fields, so later changes to Plus_ do not reach the slot unless this runs again.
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
		// Both source fields are never set in this class, so these two values are sent as 0.
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;
		// Sends after a delay instead of at once. If this is called twice within 0.3 seconds, both
		// sends use the snapshot taken by the later call.
		StartCoroutine(numerator_Send_Effect());
	}
	//----------------------
	IEnumerator numerator_Send_Effect()
	{
		// The _Resist fields are read only after this wait, so the values sent are the ones
		// present 0.3 seconds after the call.
		yield return new WaitForSeconds(0.3f);
		//---------------------
		if (Character == "M")
		{
			// Only the characters "M", "F1" and "F2", each with "Ring_Slot_1" or "Ring_Slot_2",
			// reach a slot method. Any other character or slot string sends nothing, and nothing
			// reports it.
			if (EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// The argument order is the sixteen stats from Hp to Light, then Movement, then
				// Critical. This is not the order of the fields, so any new slot method must take
				// its parameters in this order.
				Equip_Ring_Obj_Script.M_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist,
					Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist,
					Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			//--------------------------------------------------------------
			if (EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// Same snapshot as for slot 1. Only the target method differs.
				Equip_Ring_Obj_Script.M_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist,
					Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist,
					Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
		}
		//-------------------------
		if (Character == "F1")
		{
			// Branch for the "F1" key, with the same two slot names as the "M" branch.
			if (EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// Same argument order as the "M" calls, with Movement before Critical.
				Equip_Ring_Obj_Script.F1_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist,
					Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist,
					Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist,
					Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist,
					Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
		}
		//---------------------
		if (Character == "F2")
		{
			// Branch for the "F2" key, with the same two slot names and argument order.
			if (EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist,
					Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist,
					Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist,
					Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist,
					Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
		}
	}
	//=============E_Check_Level================
	public void E_Check_Level()
	{
		//------------------------------ Check Level
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1 )
		{
			// Same range checks, boundary rule and clamp as Check_Level, but the level is not
			// reported to the inventory. The equipment coroutines can therefore recompute a level
			// without calling Write_Level_Item. The inventory view's max text and slider range are
			// still changed here.
			Cur_Item_Lv = 0;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2 )
		{
			// As in Check_Level, a total equal to a threshold moves to the higher level because
			// this later block overrides the earlier one.
			Cur_Item_Lv = 1;
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3 )
		{
			Cur_Item_Lv = 2;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4 )
		{
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5 )
		{
			Cur_Item_Lv = 4;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6 )
		{
			Cur_Item_Lv = 5;
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7 )
		{
			Cur_Item_Lv = 6;
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8 )
		{
			Cur_Item_Lv = 7;
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9 )
		{
			Cur_Item_Lv = 8;
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10 )
		{
			Cur_Item_Lv = 9;
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_10 && Cur_Item_Exp <= Item_Max_Exp_11 )
		{
			Cur_Item_Lv = 10;
			Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_11 && Cur_Item_Exp <= Item_Max_Exp_12 )
		{
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_12 && Cur_Item_Exp <= Item_Max_Exp_13 )
		{
			Cur_Item_Lv = 12;
			Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_13 && Cur_Item_Exp <= Item_Max_Exp_14 )
		{
			Cur_Item_Lv = 13;
			Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_14 && Cur_Item_Exp <= Item_Max_Exp_15 )
		{
			Cur_Item_Lv = 14;
			Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_15 && Cur_Item_Exp <= Item_Max_Exp_16 )
		{
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_16 && Cur_Item_Exp <= Item_Max_Exp_17 )
		{
			Cur_Item_Lv = 16;
			Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			//--------------------
		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_17 && Cur_Item_Exp <= Item_Max_Exp_18 )
		{
			Cur_Item_Lv = 17;
			Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			//--------------------

		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_18 && Cur_Item_Exp <= Item_Max_Exp_19 )
		{
			Cur_Item_Lv = 18;
			Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			//--------------------

		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_19 && Cur_Item_Exp <= Item_Max_Exp_20 )
		{
			// Upper range before the cap, 52000 through 60000. 60000 itself continues on to the
			// next block.
			Cur_Item_Lv = 19;
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			//--------------------

		}
		//--------------
		if (Cur_Item_Exp >= Item_Max_Exp_20)
		{
			// Any total of 60000 or more sets level 20, whatever value the equipment call passed
			// as its level.
			Cur_Item_Lv = 20;
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			// Clamps the shared experience total. E_Exp_Item keeps the unclamped value that was
			// passed in.
			Cur_Item_Exp = Item_Max_Exp_20;
			//--------------------
			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			//--------------------
		}
	}
}
