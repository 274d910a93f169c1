/*
 * Drives the info panels for one ring item. It turns an experience total into a level from 0 to 30
 * by walking a table of thresholds, picks that level's fixed stat bonuses, and writes them as text
 * onto whichever panel is in use: gain, shop, inventory or equipment. Callers feed values through
 * the public Input_, Go_To_ and Start_Check_ methods, and each of these starts a coroutine that
 * waits a fixed delay before filling its panel. Cur_Item_Lv, Cur_Item_Exp and the Plus_ fields are
 * shared by every path, so the last coroutine to run decides what they hold. Only the equip path
 * goes further: it copies the bonuses and, after 0.3 s, hands them to Equip_Ring_Script for one
 * character's ring slot, while Check_Level also reports the level to Inventory_Rings_Script.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class VerdandiMagicRing_Script : MonoBehaviour {
	/// <summary>
	/// Panel used by Gain_Detail_Max. It is made active at the start of numerator_Gain_Detail_Max
	/// and left active, unlike Loading_Gain, which is hidden once the ability text is written.
	/// </summary>
	public UnityEngine.UI.Image BG_Gain_Info_Rings;
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	/// <summary>
	/// Loading indicator for the gain panel. It is switched on as soon as Gain_Detail_Max runs and
	/// switched off one second later, after Gain_Ability has its text.
	/// </summary>
	public UnityEngine.UI.Image Loading_Gain;
	/// <summary>
	/// Shop counterpart of BG_Gain_Info_Rings, activated by numerator_Detail_Max. Loading_MainMenu
	/// plays the loading role for this panel.
	/// </summary>
	public UnityEngine.UI.Image BG_Shop_Info_Rings;
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	public GameObject Loading_MainMenu;
	/// <summary>
	/// Holder of the Equip_Ring_Script component. numerator_Send_Effect looks the component up
	/// again on each send instead of caching it, so the component must be present whenever an equip
	/// send reaches a matching branch.
	/// </summary>
	public GameObject Equip_Ring_GO;
	/// <summary>
	/// Holder of the Inventory_Rings_Script component. Check_Level fetches the component from it on
	/// every call and passes the freshly computed level to it.
	/// </summary>
	public GameObject Inventory_Ring_GO;
	public Text Item_Name;
	public Text Item_Ability;
	public Text Text_Item_Lv;
	public Text Text_Item_Cur_Exp;
	public Text Text_Item_Max_Exp;
	public Text Item_Love_Point_Text;
	/// <summary>
	/// Inventory info panel. Go_To_Info only opens it and sets the sprite; its texts are filled by
	/// Read_Info_Script after one of the Input_ methods runs.
	/// </summary>
	public Image BG_Info_Item_Ring;
	public Image Item_Image;
	/// <summary>
	/// Ring sprite copied into the image slot of every panel: gain, shop, inventory and equipment.
	/// </summary>
	public Sprite ThisSprite;
	/// <summary>
	/// Inventory experience bar. Check_Level or E_Check_Level sets maxValue to the upper threshold
	/// of the current level, and Read_Info_Script sets value to the raw total, so the bar shows
	/// total experience against the next threshold, not progress within the level. Example: 300
	/// experience gives maxValue 500 and value 300.
	/// </summary>
	public Slider Exp_Ring_Slider;
	
	/// <summary>
	/// Level from 0 to 30 derived from Cur_Item_Exp by Check_Level or E_Check_Level. The equipment
	/// coroutines first overwrite it with the level passed in, and E_Check_Level then replaces it
	/// whenever the experience is zero or more.
	/// </summary>
	public int Cur_Item_Lv = 0;
	/// <summary>
	/// Love points shown on the inventory panel; the equipment panel shows E_Love_Item instead.
	/// </summary>
	public int Ring_Love = 0;
	
	string MagicCard_Love_String;
	/// <summary>
	/// Total ring experience, not experience within the level. Check_Level and E_Check_Level clamp
	/// it to Item_Max_Exp_30 once it reaches that threshold, so after a check the displayed total
	/// never exceeds 240000.
	/// </summary>
	public int Cur_Item_Exp;
	
	/// <summary>
	/// Bonus values for the level being shown. Each table rewrites them, and they are read when the
	/// ability string is built and by Equip_This_Item. Plus_Critical and Plus_Movement are assigned
	/// nowhere in this class, so they keep the int default of zero.
	/// </summary>
	int Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed,
	Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water,
	Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement;
	
	
	/// <summary>
	/// Experience thresholds. Item_Max_Exp_n is where level n begins and level n-1 ends, and the
	/// next threshold is shown as the panel maximum. Both bounds are inclusive in the checks, so a
	/// value exactly on a threshold matches two ranges and the later, higher level wins. Example:
	/// 1000 matches 500..1000 (level 5) and 1000..2000 (level 6), giving level 6 with maximum 2000.
	/// </summary>
	int Item_Max_Exp_0 = 0, Item_Max_Exp_1 = 10, Item_Max_Exp_2 = 50, Item_Max_Exp_3 = 100, Item_Max_Exp_4 = 250, Item_Max_Exp_5 = 500,
	Item_Max_Exp_6 = 1000, Item_Max_Exp_7 = 2000, Item_Max_Exp_8 = 3500, Item_Max_Exp_9 = 5000, Item_Max_Exp_10 = 7500, Item_Max_Exp_11 = 10000,
	Item_Max_Exp_12 = 13000, Item_Max_Exp_13 = 16000, Item_Max_Exp_14 = 20000, Item_Max_Exp_15 = 25000, Item_Max_Exp_16 = 30000, Item_Max_Exp_17 = 37000,
	Item_Max_Exp_18 = 45000, Item_Max_Exp_19 = 52000, Item_Max_Exp_20 = 60000, Item_Max_Exp_21 = 70000, Item_Max_Exp_22 = 80000, Item_Max_Exp_23 = 90000,
	Item_Max_Exp_24 = 100000, Item_Max_Exp_25 = 115000, Item_Max_Exp_26 = 130000, Item_Max_Exp_27 = 150000, Item_Max_Exp_28 = 175000, Item_Max_Exp_29 = 200000, Item_Max_Exp_30 = 240000;
	
	/// <summary>
	/// Reset to empty in Start; Input_Ring_Soul replaces it and refreshes the inventory panel.
	/// </summary>
	public string Ring_Soul = string.Empty;
	
	/// <summary>
	/// Fills the gain panel with the level 30 bonuses regardless of the ring's current experience.
	/// The name and sprite are set at once, and the ability text follows after the coroutine's
	/// one-second wait.
	/// </summary>
	public void Gain_Detail_Max()
	{
		Loading_Gain.gameObject.SetActive(true);
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "VerdandiMagicRing";
		
		// Same numbers as the level 30 row in the tables below. Critical and Movement are not
		// touched here.
		Plus_Max_Hp = 25;
		Plus_Max_Mp = 10;
		Plus_Attack = 15;
		Plus_Defense = 7;
		Plus_Speed = 3;
		Plus_Luck = 3;
		Plus_Power = 4;
		Plus_Energy = 2;
		Plus_Special = 0;
		Plus_Fire = 9;
		Plus_Water = 8;
		Plus_Thunder = 8;
		Plus_Earth = 2;
		Plus_Wind = 4;
		Plus_Dark = 0;
		Plus_Light = 15;
		
		// The coroutine reads the bonuses only after its wait. If another coroutine runs a level
		// table during that second, this panel prints those values instead.
		StartCoroutine(numerator_Gain_Detail_Max());
	}
	/// <summary>
	/// Activates the panel at once. After one second it writes the sixteen bonuses as one
	/// comma-separated line and hides Loading_Gain.
	/// </summary>
	IEnumerator numerator_Gain_Detail_Max()
	{
		BG_Gain_Info_Rings.gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power  + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		
		Loading_Gain.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Shop version of Gain_Detail_Max. It uses the same level 30 bonuses, written into the shop
	/// panel, with Loading_MainMenu as the indicator.
	/// </summary>
	public void Detail_Max()
	{
		Loading_MainMenu.gameObject.SetActive(true);
		Shop_Image.sprite = ThisSprite;
		Shop_Name.text = "VerdandiMagicRing";
		
		Plus_Max_Hp = 25;
		Plus_Max_Mp = 10;
		Plus_Attack = 15;
		Plus_Defense = 7;
		Plus_Speed = 3;
		Plus_Luck = 3;
		Plus_Power = 4;
		Plus_Energy = 2;
		Plus_Special = 0;
		Plus_Fire = 9;
		Plus_Water = 8;
		Plus_Thunder = 8;
		Plus_Earth = 2;
		Plus_Wind = 4;
		Plus_Dark = 0;
		Plus_Light = 15;
		
		StartCoroutine(numerator_Detail_Max());
	}
	/// <summary>
	/// Mirrors numerator_Gain_Detail_Max for the shop panel; BG_Shop_Info_Rings stays active after
	/// the text appears.
	/// </summary>
	IEnumerator numerator_Detail_Max()
	{
		BG_Shop_Info_Rings.gameObject.SetActive(true);
		yield return new WaitForSeconds(1f);
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power  + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		
		Loading_MainMenu.gameObject.SetActive(false);
	}
	
	/// <summary>
	/// Each Input_ method sets one value and starts its own Read_Info_Script. Feeding love,
	/// experience and soul in a row therefore runs three refreshes, and each prints the shared
	/// fields as they stand when it resumes.
	/// </summary>
	public void Input_Ring_Love(int Ring_Love_Value)
	{
		Ring_Love = Ring_Love_Value;
		StartCoroutine(Read_Info_Script());
	}
	
	/// <summary>
	/// Takes a total experience value. Read_Info_Script derives the level from it, and a value at
	/// or above 240000 is clamped to 240000.
	/// </summary>
	public void Input_Ring_Exp(int Ring_Exp_Value)
	{
		Cur_Item_Exp = Ring_Exp_Value;
		StartCoroutine(Read_Info_Script());
	}
	
	public void Input_Ring_Soul(string Ring_Soul_Value)
	{
		Ring_Soul = Ring_Soul_Value;
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Opens the inventory panel with the ring sprite but writes no texts. The texts keep whatever
	/// the last Read_Info_Script or equipment check left in them.
	/// </summary>
	public void Go_To_Info()
	{
		BG_Info_Item_Ring.gameObject.SetActive(true);
		Item_Image.sprite = ThisSprite;
	}
	
	// Use this for initialization
	void Start () {
		// Start resets the inventory values to level 0 with no experience, love or soul. A
		// Read_Info_Script started before Start runs resumes after its wait and prints these reset
		// values.
		Cur_Item_Lv = 0;
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = string.Empty;
	}
	
	// Update is called once per frame
	void Update () 
	{
	}
	
	/// <summary>
	/// Refreshes the inventory panel. Check_Level runs before the wait, so the level, the bar
	/// maximum and the inventory script's level update immediately, while the texts and bonuses
	/// follow one second later. After the wait it writes the current fields and picks the bonus row
	/// whose level equals Cur_Item_Lv. The rows are independent ifs, so at most one matches; a
	/// level outside 0 to 30 leaves the Plus_ fields as the previous caller set them.
	/// </summary>
	IEnumerator Read_Info_Script()
	{
		Check_Level();
		
		
		yield return new WaitForSeconds(1f);
		Item_Name.text = "VerdandiMagicRing";
		Text_Item_Lv.text = Cur_Item_Lv.ToString();
		Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// Assigned after Check_Level has set maxValue. Unity's Slider clamps value into its range,
		// so this order lets a total above the old maximum show in full.
		Exp_Ring_Slider.value = Cur_Item_Exp;
		Item_Love_Point_Text.text = Ring_Love.ToString();
		
		
		// Level 0 row holds the starting bonuses: Hp+4 and Atk+3, with no Energy, Special or Dark.
		if(Cur_Item_Lv == 0)
		{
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
		// Each later row repeats the full set. From level 0 to 1 only Hp rises, from 4 to 6.
		if(Cur_Item_Lv == 1)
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
		// Level 2 raises Atk from 3 to 5.
		if(Cur_Item_Lv == 2)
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
		// Level 3 raises Hp to 7.
		if(Cur_Item_Lv == 3)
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
		// Level 4 raises Light from 2 to 4.
		if(Cur_Item_Lv == 4)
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
		// Level 5 sets Hp 8 and Light 5.
		if(Cur_Item_Lv == 5)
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
		// Level 6 raises Hp to 10.
		if(Cur_Item_Lv == 6)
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
		// Level 7 raises Mp from 1 to 3.
		if(Cur_Item_Lv == 7)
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
		// Level 8 raises Fire to 2.
		if(Cur_Item_Lv == 8)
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
		// Level 9 raises Light to 6.
		if(Cur_Item_Lv == 9)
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
		// Level 10 sets Hp 12 and Mp 4, and Energy becomes non-zero at 2.
		if(Cur_Item_Lv == 10)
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
		// Level 11 raises Hp to 13.
		if(Cur_Item_Lv == 11)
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
		// Level 12 raises Hp to 14.
		if(Cur_Item_Lv == 12)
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
		// Level 13 raises Hp to 15.
		if(Cur_Item_Lv == 13)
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
		// Level 14 raises Def from 2 to 4.
		if(Cur_Item_Lv == 14)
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
		// Level 15 raises Atk to 7.
		if(Cur_Item_Lv == 15)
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
		// Level 16 raises Hp to 18.
		if(Cur_Item_Lv == 16)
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
		// Level 17 raises Light to 8.
		if(Cur_Item_Lv == 17)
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
		// Level 18 raises Speed and Luck to 3.
		if(Cur_Item_Lv == 18)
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
		// Level 19 raises Hp to 19.
		if(Cur_Item_Lv == 19)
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
		// Level 20 sets Hp 21 and Atk 10.
		if(Cur_Item_Lv == 20)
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
		// Level 21 raises Fire from 2 to 5.
		if(Cur_Item_Lv == 21)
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
			Plus_Fire = 5;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		// Level 22 raises Water and Thunder to 3.
		if(Cur_Item_Lv == 22)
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
			Plus_Fire = 5;
			Plus_Water = 3;
			Plus_Thunder = 3;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		// Level 23 raises Earth to 2.
		if(Cur_Item_Lv == 23)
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
			Plus_Fire = 5;
			Plus_Water = 3;
			Plus_Thunder = 3;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		// Level 24 sets Hp 25, its top value, and Water 7.
		if(Cur_Item_Lv == 24)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 3;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		// Level 25 sets Thunder 5 and Light 11.
		if(Cur_Item_Lv == 25)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 5;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		// Level 26 raises Thunder to 7.
		if(Cur_Item_Lv == 26)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 7;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		// Level 27 sets Mp 7 and Power 4.
		if(Cur_Item_Lv == 27)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 7;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 7;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		// Level 28 sets Fire 6, Water 8, Thunder 8 and Light 12.
		if(Cur_Item_Lv == 28)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 7;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 6;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		// Level 29 sets Mp 10 and Wind 4.
		if(Cur_Item_Lv == 29)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 10;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 6;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 4;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		// Level 30 sets Atk 15, Def 7, Fire 9 and Light 15, the values Detail_Max uses. Special
		// and Dark stay 0 in every row.
		if(Cur_Item_Lv == 30)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 10;
			Plus_Attack = 15;
			Plus_Defense = 7;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 9;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 4;
			Plus_Dark = 0;
			Plus_Light = 15;
		}
		// Written after the row so it shows the chosen level's bonuses, in a fixed order of
		// sixteen stats. Critical and Movement are not part of the text.
		Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power  + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		
	}
	
	
	/// <summary>
	/// Maps Cur_Item_Exp to a level by testing every range in order with no else, so the last
	/// matching range wins; this is what resolves exact thresholds upward. It also writes the next
	/// threshold into the max text and bar of both the inventory and equipment panels. Negative
	/// experience matches no range, which leaves the level, the texts and the bar maxima unchanged,
	/// but the unchanged level is still reported.
	/// </summary>
	public void Check_Level()
	{
		// The inventory script is given Cur_Item_Lv after the checks below recompute it.
		Inventory_Rings_Script Inventory_Rings_Obj  = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		
		// Example: 0 gives level 0 with maximum 10. A total of 10 also matches here, but the next
		// test moves it to level 1.
		if(Cur_Item_Exp >= Item_Max_Exp_0  && Cur_Item_Exp <= Item_Max_Exp_1)
		{
			Cur_Item_Lv = 0;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		// Example: 25 lands only here, giving level 1 with maximum 50.
		if(Cur_Item_Exp >= Item_Max_Exp_1  && Cur_Item_Exp <= Item_Max_Exp_2)
		{
			Cur_Item_Lv = 1;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_2  && Cur_Item_Exp <= Item_Max_Exp_3)
		{
			Cur_Item_Lv = 2;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_3  && Cur_Item_Exp <= Item_Max_Exp_4)
		{
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}
		
		// Example: 250 matches both 100..250 and this range, so it ends at level 4 with maximum
		// 500.
		if(Cur_Item_Exp >= Item_Max_Exp_4  && Cur_Item_Exp <= Item_Max_Exp_5)
		{
			Cur_Item_Lv = 4;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_5  && Cur_Item_Exp <= Item_Max_Exp_6)
		{
			Cur_Item_Lv = 5;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_6  && Cur_Item_Exp <= Item_Max_Exp_7)
		{
			Cur_Item_Lv = 6;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_7  && Cur_Item_Exp <= Item_Max_Exp_8)
		{
			Cur_Item_Lv = 7;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_8  && Cur_Item_Exp <= Item_Max_Exp_9)
		{
			Cur_Item_Lv = 8;
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_9  && Cur_Item_Exp <= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 9;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
		}
		
		// Example: 9000 lands only here, giving level 10 with 10000 shown as the maximum.
		if(Cur_Item_Exp >= Item_Max_Exp_10  && Cur_Item_Exp <= Item_Max_Exp_11)
		{
			Cur_Item_Lv = 10;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_11  && Cur_Item_Exp <= Item_Max_Exp_12)
		{
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_12  && Cur_Item_Exp <= Item_Max_Exp_13)
		{
			Cur_Item_Lv = 12;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_13  && Cur_Item_Exp <= Item_Max_Exp_14)
		{
			Cur_Item_Lv = 13;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_14  && Cur_Item_Exp <= Item_Max_Exp_15)
		{
			Cur_Item_Lv = 14;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_15  && Cur_Item_Exp <= Item_Max_Exp_16)
		{
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_16  && Cur_Item_Exp <= Item_Max_Exp_17)
		{
			Cur_Item_Lv = 16;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_17  && Cur_Item_Exp <= Item_Max_Exp_18)
		{
			Cur_Item_Lv = 17;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_18  && Cur_Item_Exp <= Item_Max_Exp_19)
		{
			Cur_Item_Lv = 18;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_19  && Cur_Item_Exp <= Item_Max_Exp_20)
		{
			Cur_Item_Lv = 19;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
		}
		
		// Example: 60000 fails the 52000..60000 range's successor test only after matching it, so
		// it ends at level 20 with maximum 70000.
		if(Cur_Item_Exp >= Item_Max_Exp_20  && Cur_Item_Exp <= Item_Max_Exp_21)
		{
			Cur_Item_Lv = 20;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_21  && Cur_Item_Exp <= Item_Max_Exp_22)
		{
			Cur_Item_Lv = 21;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_22  && Cur_Item_Exp <= Item_Max_Exp_23)
		{
			Cur_Item_Lv = 22;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_23  && Cur_Item_Exp <= Item_Max_Exp_24)
		{
			Cur_Item_Lv = 23;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
		}
		
		// Example: 100000 ends here at level 24, because the 90000..100000 test that matched first
		// is overwritten.
		if(Cur_Item_Exp >= Item_Max_Exp_24  && Cur_Item_Exp <= Item_Max_Exp_25)
		{
			Cur_Item_Lv = 24;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_25  && Cur_Item_Exp <= Item_Max_Exp_26)
		{
			Cur_Item_Lv = 25;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_26  && Cur_Item_Exp <= Item_Max_Exp_27)
		{
			Cur_Item_Lv = 26;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_27  && Cur_Item_Exp <= Item_Max_Exp_28)
		{
			Cur_Item_Lv = 27;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_28  && Cur_Item_Exp <= Item_Max_Exp_29)
		{
			Cur_Item_Lv = 28;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
		}
		
		// This range ends at 240000 inclusive, but 240000 also satisfies the final test, so only
		// 200000 to 239999 stay at level 29.
		if(Cur_Item_Exp >= Item_Max_Exp_29  && Cur_Item_Exp <= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 29;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		
		// Open-ended top level. The maximum shown stays at 240000 and the experience is clamped to
		// it, so a total of 300000 is stored and displayed as 240000 and fills the bar exactly.
		if(Cur_Item_Exp >= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 30;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			Cur_Item_Exp = Item_Max_Exp_30;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		// Runs on every call, even when the level has not changed.
		Inventory_Rings_Obj.Write_Level_Item(Cur_Item_Lv);
	}
	
	/// <summary>
	/// Owner code and slot name stored by Go_To_Equipment or Start_Check_Equipment.
	/// numerator_Send_Effect compares them with "M", "F1", "F2" and "Ring_Slot_1", "Ring_Slot_2"
	/// only after its 0.3 s wait, so the values present at that moment decide the target.
	/// </summary>
	public string Character = string.Empty;
	public string EquipSlot = string.Empty;
	
	/// <summary>
	/// Values passed in for the equipped ring. The equipment coroutines copy level and experience
	/// into the shared Cur_Item_ fields, while love is shown directly from E_Love_Item.
	/// </summary>
	public int E_Lv_Item;
	public int E_Exp_Item;
	public int E_Love_Item;
	
	/// <summary>
	/// Equipment panel controls. E_Text_Item_Max_Exp and E_Exp_Ring_Slider are also written by
	/// Check_Level, so an inventory refresh changes the equipment bar maximum too.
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
	
	public int E_Max_Hp, E_Max_Mp;
	public int E_Atk, E_Def, E_Spd, E_Lck, E_Pow, E_Eny, E_Spc;
	public int E_Fir, E_Wtr, E_Thd, E_Ear, E_Win, E_Dar, E_Lgt;
	public int E_Critical, E_Movement;
	
	/// <summary>
	/// Copies of the Plus_ bonuses made by Equip_This_Item. numerator_Send_Effect sends these
	/// rather than the Plus_ fields, so a table rewriting Plus_ during the 0.3 s wait does not
	/// alter the sent values.
	/// </summary>
	public int Max_Hp_Resist, Max_Mp_Resist;
	public int Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist;
	public int Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist;
	public int Critical_Resist, Movement_Resist;
	
	/// <summary>
	/// Shows the equipment panel for a ring held in a character's slot, for display only.
	/// Show_Info_Equipment never calls Equip_This_Item, so nothing is sent to Equip_Ring_Script.
	/// </summary>
	public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value)
	{
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		
		// The panel opens before the coroutine starts, so its controls show the previous texts for
		// about 2 s until Show_Info_Equipment writes new ones.
		BG_Equipment_Ring_Info.gameObject.SetActive(true);
		StartCoroutine(Show_Info_Equipment());
	}
	
	/// <summary>
	/// Takes the same inputs as Go_To_Equipment but does not open the panel. Its coroutine applies
	/// the bonuses through Equip_This_Item, so this is the path that updates the character's slot.
	/// </summary>
	public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value, int Exp_Value, int Love_Value)
	{
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value;
		
		// Both the texts and the equip send come from Read_Info_Equipment.
		StartCoroutine(Read_Info_Equipment());
	}
	
	/// <summary>
	/// Display-only equipment refresh. It overwrites the shared level and experience with the
	/// passed values, recomputes the level from the experience, waits 0.2 s and picks the bonus
	/// row. It then waits 0.8 s and another 1 s, so the texts appear 2 s after the call.
	/// </summary>
	IEnumerator Show_Info_Equipment()
	{
		// These fields are shared, so a later Input_ call that sets only love or soul refreshes
		// the inventory panel with this equipped ring's level and experience.
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		
		E_Image.sprite = ThisSprite;
		// E_Check_Level does not report to Inventory_Rings_Script. The passed level only survives
		// when the passed experience is negative; otherwise the level is recomputed from
		// experience.
		E_Check_Level();
		
		yield return new WaitForSeconds(0.2f);
		
		// Same table as in Read_Info_Script. A balance change has to be made in all three copies,
		// or the panels will disagree. Example: level 12 gives Hp+14 and Mp+4.
		if(Cur_Item_Lv == 0)
		{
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
		if(Cur_Item_Lv == 1)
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
		if(Cur_Item_Lv == 2)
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
		if(Cur_Item_Lv == 3)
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
		if(Cur_Item_Lv == 4)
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
		if(Cur_Item_Lv == 5)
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
		if(Cur_Item_Lv == 6)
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
		if(Cur_Item_Lv == 7)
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
		if(Cur_Item_Lv == 8)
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
		if(Cur_Item_Lv == 9)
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
		if(Cur_Item_Lv == 10)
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
		if(Cur_Item_Lv == 11)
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
		if(Cur_Item_Lv == 12)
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
		if(Cur_Item_Lv == 13)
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
		if(Cur_Item_Lv == 14)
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
		if(Cur_Item_Lv == 15)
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
		if(Cur_Item_Lv == 16)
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
		
		if(Cur_Item_Lv == 17)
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
		if(Cur_Item_Lv == 18)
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
		if(Cur_Item_Lv == 19)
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
		if(Cur_Item_Lv == 20)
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
		if(Cur_Item_Lv == 21)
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
			Plus_Fire = 5;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 22)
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
			Plus_Fire = 5;
			Plus_Water = 3;
			Plus_Thunder = 3;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 23)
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
			Plus_Fire = 5;
			Plus_Water = 3;
			Plus_Thunder = 3;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 24)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 3;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 25)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 5;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		if(Cur_Item_Lv == 26)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 7;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		if(Cur_Item_Lv == 27)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 7;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 7;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		if(Cur_Item_Lv == 28)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 7;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 6;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		if(Cur_Item_Lv == 29)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 10;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 6;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 4;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		if(Cur_Item_Lv == 30)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 10;
			Plus_Attack = 15;
			Plus_Defense = 7;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 9;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 4;
			Plus_Dark = 0;
			Plus_Light = 15;
		}
		
		// Together with the next wait this adds 1.8 s after the table, while Read_Info_Equipment
		// waits only 0.8 s at this point.
		yield return new WaitForSeconds(0.8f);
		
		yield return new WaitForSeconds(1f);
		E_Item_Name.text = "VerdandiMagicRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power  + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		// Set after E_Check_Level raised maxValue, so a total up to 240000 is shown in full.
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		// Love comes straight from the argument, not from Ring_Love.
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}
	/// <summary>
	/// Applying equipment refresh. It runs the same level and table steps as Show_Info_Equipment
	/// but with a 0.8 s wait instead of 1.8 s, after which Equip_This_Item snapshots the bonuses
	/// before the texts are written. The texts go into the equipment panel even though
	/// Start_Check_Equipment does not open it.
	/// </summary>
	IEnumerator Read_Info_Equipment()
	{
		Cur_Item_Lv = E_Lv_Item;
		Cur_Item_Exp = E_Exp_Item;
		
		E_Image.sprite = ThisSprite;
		// The level comes from the experience: a passed level 3 with experience 60 becomes level 2
		// (range 50..100), and the level 2 bonuses are applied.
		E_Check_Level();
		
		yield return new WaitForSeconds(0.2f);
		
		// Third copy of the per-level table. A level outside 0 to 30 keeps the previous Plus_
		// values, and Equip_This_Item would then send those.
		if(Cur_Item_Lv == 0)
		{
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
		if(Cur_Item_Lv == 1)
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
		if(Cur_Item_Lv == 2)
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
		if(Cur_Item_Lv == 3)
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
		if(Cur_Item_Lv == 4)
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
		if(Cur_Item_Lv == 5)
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
		if(Cur_Item_Lv == 6)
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
		if(Cur_Item_Lv == 7)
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
		if(Cur_Item_Lv == 8)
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
		if(Cur_Item_Lv == 9)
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
		if(Cur_Item_Lv == 10)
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
		if(Cur_Item_Lv == 11)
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
		if(Cur_Item_Lv == 12)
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
		if(Cur_Item_Lv == 13)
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
		if(Cur_Item_Lv == 14)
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
		if(Cur_Item_Lv == 15)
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
		if(Cur_Item_Lv == 16)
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
		
		if(Cur_Item_Lv == 17)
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
		if(Cur_Item_Lv == 18)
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
		if(Cur_Item_Lv == 19)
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
		if(Cur_Item_Lv == 20)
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
		if(Cur_Item_Lv == 21)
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
			Plus_Fire = 5;
			Plus_Water = 1;
			Plus_Thunder = 1;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 22)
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
			Plus_Fire = 5;
			Plus_Water = 3;
			Plus_Thunder = 3;
			Plus_Earth = 1;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 23)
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
			Plus_Fire = 5;
			Plus_Water = 3;
			Plus_Thunder = 3;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 24)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 3;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 8;
		}
		if(Cur_Item_Lv == 25)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 5;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		if(Cur_Item_Lv == 26)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 4;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 2;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 7;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		if(Cur_Item_Lv == 27)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 7;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 5;
			Plus_Water = 7;
			Plus_Thunder = 7;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 11;
		}
		if(Cur_Item_Lv == 28)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 7;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 6;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 1;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		if(Cur_Item_Lv == 29)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 10;
			Plus_Attack = 10;
			Plus_Defense = 4;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 6;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 4;
			Plus_Dark = 0;
			Plus_Light = 12;
		}
		// Top row: Hp+25, Atk+15, Light+15, matching the gain and shop panels.
		if(Cur_Item_Lv == 30)
		{
			Plus_Max_Hp = 25;
			Plus_Max_Mp = 10;
			Plus_Attack = 15;
			Plus_Defense = 7;
			Plus_Speed = 3;
			Plus_Luck = 3;
			Plus_Power = 4;
			Plus_Energy = 2;
			Plus_Special = 0;
			Plus_Fire = 9;
			Plus_Water = 8;
			Plus_Thunder = 8;
			Plus_Earth = 2;
			Plus_Wind = 4;
			Plus_Dark = 0;
			Plus_Light = 15;
		}
		
		
		yield return new WaitForSeconds(0.8f);
		// Must follow the table so the copied values belong to the recomputed level.
		Equip_This_Item();
		
		E_Item_Name.text = "VerdandiMagicRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense + " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power  + " , Energy + " + Plus_Energy + " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth + " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString();
		E_Exp_Ring_Slider.value = Cur_Item_Exp;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString();
	}
	
	/// <summary>
	/// Snapshots every Plus_ value into the matching _Resist field and schedules the send. Because
	/// it is public, a direct call re-sends whatever bonuses the last table left in Plus_.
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
		
		// Critical and Movement carry Plus_Critical and Plus_Movement, which no table assigns, so
		// they send zero.
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;
		
		// The send happens 0.3 s later in a separate coroutine, so this method returns before
		// Equip_Ring_Script receives anything.
		StartCoroutine(numerator_Send_Effect());
		
	}
	/// <summary>
	/// After 0.3 s, routes the snapshot to one of six Equip_Ring_Script methods chosen by Character
	/// and EquipSlot. Any other pair, including empty strings, sends nothing, and the string
	/// comparisons are exact and case-sensitive.
	/// </summary>
	IEnumerator numerator_Send_Effect()
	{
		yield return new WaitForSeconds(0.3f);
		if(Character == "M")
		{
			if(EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script  = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// Arguments follow the order the receiving methods take: the sixteen bonuses, then
				// Movement before Critical, the reverse of their field order. All six calls use
				// this order.
				Equip_Ring_Obj_Script.M_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			if(EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script  = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.M_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			
		}
		// Each branch fetches the component again, so the lookup only runs for the pair that
		// matches.
		if(Character == "F1")
		{
			if(EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script  = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			if(EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script  = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F1_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
		}
		if(Character == "F2")
		{
			if(EquipSlot == "Ring_Slot_1")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script  = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_1_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
			if(EquipSlot == "Ring_Slot_2")
			{
				Equip_Ring_Script Equip_Ring_Obj_Script  = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				Equip_Ring_Obj_Script.F2_Ring_Slot_2_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
			}
		}
	}
	/// <summary>
	/// Runs the same range walk as Check_Level, including the upward tie at thresholds and the
	/// 240000 clamp, but does not report the level to Inventory_Rings_Script. It still writes the
	/// inventory panel's max text and bar, so an equipment refresh changes the inventory bar
	/// maximum as well.
	/// </summary>
	public void E_Check_Level()
	{
		
		// Example: 7500 matches 5000..7500 (level 9) and 7500..10000 (level 10); the later test
		// wins, giving level 10 with maximum 10000.
		if(Cur_Item_Exp >= Item_Max_Exp_0  && Cur_Item_Exp <= Item_Max_Exp_1)
		{
			Cur_Item_Lv = 0;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_1  && Cur_Item_Exp <= Item_Max_Exp_2)
		{
			Cur_Item_Lv = 1;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_2  && Cur_Item_Exp <= Item_Max_Exp_3)
		{
			Cur_Item_Lv = 2;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_3  && Cur_Item_Exp <= Item_Max_Exp_4)
		{
			Cur_Item_Lv = 3;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_4  && Cur_Item_Exp <= Item_Max_Exp_5)
		{
			Cur_Item_Lv = 4;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_5  && Cur_Item_Exp <= Item_Max_Exp_6)
		{
			Cur_Item_Lv = 5;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_6  && Cur_Item_Exp <= Item_Max_Exp_7)
		{
			Cur_Item_Lv = 6;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7;
		}
		if(Cur_Item_Exp >= Item_Max_Exp_7  && Cur_Item_Exp <= Item_Max_Exp_8)
		{
			Cur_Item_Lv = 7;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_8  && Cur_Item_Exp <= Item_Max_Exp_9)
		{
			Cur_Item_Lv = 8;
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_9  && Cur_Item_Exp <= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 9;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_10  && Cur_Item_Exp <= Item_Max_Exp_11)
		{
			Cur_Item_Lv = 10;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_11.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_11;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_11  && Cur_Item_Exp <= Item_Max_Exp_12)
		{
			Cur_Item_Lv = 11;
			Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_12.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_12;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_12  && Cur_Item_Exp <= Item_Max_Exp_13)
		{
			Cur_Item_Lv = 12;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_13.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_13;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_13  && Cur_Item_Exp <= Item_Max_Exp_14)
		{
			Cur_Item_Lv = 13;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_14.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_14;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_14  && Cur_Item_Exp <= Item_Max_Exp_15)
		{
			Cur_Item_Lv = 14;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_15.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_15;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_15  && Cur_Item_Exp <= Item_Max_Exp_16)
		{
			Cur_Item_Lv = 15;
			Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_16.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_16;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_16  && Cur_Item_Exp <= Item_Max_Exp_17)
		{
			Cur_Item_Lv = 16;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_17.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_17;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_17  && Cur_Item_Exp <= Item_Max_Exp_18)
		{
			Cur_Item_Lv = 17;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_18.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_18;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_18  && Cur_Item_Exp <= Item_Max_Exp_19)
		{
			Cur_Item_Lv = 18;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_19.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_19;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_19  && Cur_Item_Exp <= Item_Max_Exp_20)
		{
			Cur_Item_Lv = 19;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_20.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_20;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_20  && Cur_Item_Exp <= Item_Max_Exp_21)
		{
			Cur_Item_Lv = 20;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_21.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_21;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_21  && Cur_Item_Exp <= Item_Max_Exp_22)
		{
			Cur_Item_Lv = 21;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_22.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_22;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_22  && Cur_Item_Exp <= Item_Max_Exp_23)
		{
			Cur_Item_Lv = 22;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_23.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_23;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_23  && Cur_Item_Exp <= Item_Max_Exp_24)
		{
			Cur_Item_Lv = 23;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_24.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_24;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_24  && Cur_Item_Exp <= Item_Max_Exp_25)
		{
			Cur_Item_Lv = 24;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_25.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_25;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_25  && Cur_Item_Exp <= Item_Max_Exp_26)
		{
			Cur_Item_Lv = 25;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_26.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_26;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_26  && Cur_Item_Exp <= Item_Max_Exp_27)
		{
			Cur_Item_Lv = 26;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_27.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_27;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_27  && Cur_Item_Exp <= Item_Max_Exp_28)
		{
			Cur_Item_Lv = 27;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_28.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_28;
		}
		
		if(Cur_Item_Exp >= Item_Max_Exp_28  && Cur_Item_Exp <= Item_Max_Exp_29)
		{
			Cur_Item_Lv = 28;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_29.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_29;
		}
		
		// 240000 also matches the next test, so level 29 here covers only 200000 to 239999.
		if(Cur_Item_Exp >= Item_Max_Exp_29  && Cur_Item_Exp <= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 29;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		
		// Experience is clamped here too, so the equipment coroutines display 240000 instead of a
		// larger passed total.
		if(Cur_Item_Exp >= Item_Max_Exp_30)
		{
			Cur_Item_Lv = 30;
			
			Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
			Cur_Item_Exp = Item_Max_Exp_30;
			
			E_Text_Item_Max_Exp.text = Item_Max_Exp_30.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_30;
		}
		
		
	}
}
