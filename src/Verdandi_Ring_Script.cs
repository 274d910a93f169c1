/*
 * Shows and applies the stat bonuses of one ring in four UI panels: a gain popup, a shop popup, an
 * inventory info panel and an equipment panel. Experience is mapped to a level from 0 to 10 by a
 * chain of threshold tests (Check_Level or E_Check_Level). A per-level table then fills the shared
 * Plus_ bonus fields, which each panel formats into its ability text after a timed delay. The
 * equipment path also copies those bonuses into the *_Resist fields and, after another delay,
 * hands them to an Equip_Ring_Script chosen by Character and EquipSlot. Every coroutine reads and
 * writes the same Cur_Item_ and Plus_ fields, so whichever one assigns last before a text is built
 * decides what that text shows.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// The UI references below are not null-checked by any method, so every widget that an entry point
/// touches must be assigned in the Inspector before that entry point is called.
/// </summary>
public class Verdandi_Ring_Script : MonoBehaviour {

	public string Ring_Soul = string.Empty;
	/// <summary>
	/// Gain popup background; numerator_Gain_Detail_Max activates it before its one-second wait.
	/// </summary>
	public Image BG_Gain_Info_Rings ;
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	/// <summary>
	/// Gain_Detail_Max shows it, and it is hidden only after the ability text has been written, so
	/// it covers the whole delay.
	/// </summary>
	public Image Loading_Gain;
	public Image BG_Shop_Info_Rings ;
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;
	/// <summary>
	/// Loader for the shop popup, shown by Detail_Max and hidden by numerator_Detail_Max once
	/// Shop_Ability is written.
	/// </summary>
	public GameObject Loading_MainMenu ;

	/// <summary>
	/// Must carry an Equip_Ring_Script; numerator_Send_Effect looks it up again on each send.
	/// </summary>
	public GameObject Equip_Ring_GO;
	/// <summary>
	/// Must carry an Inventory_Rings_Script, because every Check_Level run reports the computed
	/// level to it.
	/// </summary>
	public GameObject Inventory_Ring_GO;
	public Text Item_Name;
	public Text Item_Ability;
	public Text Text_Item_Lv ;
	public Text Text_Item_Cur_Exp;
	public Text Text_Item_Max_Exp;
	public Text Item_Love_Point_Text ;
	/// <summary>
	/// Derived from Cur_Item_Exp by Check_Level or E_Check_Level and then used to pick a row of the
	/// bonus table. Both the inventory path and the equipment path write it.
	/// </summary>
	public int Cur_Item_Lv;
	public int Ring_Love;
	private string MagicCard_Love_String ;
	public Image BG_Info_Item_Ring ;
	public Image Item_Image;
	/// <summary>
	/// The ring icon; it is copied into whichever panel image is being opened.
	/// </summary>
	public Sprite ThisSprite;

	/// <summary>
	/// Level thresholds. Item_Max_Exp_0 keeps its default 0 as the lower bound. Item_Max_Exp_N is
	/// both the top of level N-1 and the start of level N, so 49 exp is level 1 and 50 exp is level
	/// 2.
	/// </summary>
	private int Item_Max_Exp_0 ;
	private int Item_Max_Exp_1 = 10 ;
	private int Item_Max_Exp_2 = 50 ;
	private int Item_Max_Exp_3 = 100 ;
	private int Item_Max_Exp_4 = 250 ;
	private int Item_Max_Exp_5 = 500 ;
	private int Item_Max_Exp_6 = 1000 ;
	private int Item_Max_Exp_7 = 2000 ;
	private int Item_Max_Exp_8 = 3500 ;
	private int Item_Max_Exp_9 = 5000 ;
	/// <summary>
	/// Cap value: at or above 7500, the level checks assign level 10 and clamp Cur_Item_Exp down to
	/// 7500.
	/// </summary>
	private int Item_Max_Exp_10 = 7500 ;
	/// <summary>
	/// Its maxValue is set by the level checks and its value by the display code, in that order.
	/// </summary>
	public Slider Exp_Ring_Slider ;
	
	public int Cur_Item_Exp;

	/// <summary>
	/// Working bonus values for the current level, rewritten by the detail, info and equipment
	/// routines before they build text. Plus_Critical and Plus_Movement are not assigned anywhere
	/// in this class, so they keep their default 0.
	/// </summary>
	private int Plus_Max_Hp;
	private int Plus_Max_Mp ;
	private int Plus_Attack ;
	private int Plus_Defense;
	private int Plus_Speed;
	private int Plus_Luck;
	private int Plus_Power;
	private int Plus_Energy;
	private int Plus_Special;
	private int Plus_Fire ;
	private int Plus_Water ;
	private int Plus_Thunder ;
	private int Plus_Earth ;
	private int Plus_Wind ;
	private int Plus_Dark ;
	private int Plus_Light ;
	private int Plus_Critical ;
	private int Plus_Movement ;

	/// <summary>
	/// Fills the gain popup with the level-10 bonus row, which is identical to the Cur_Item_Lv ==
	/// 10 row of the level tables, whatever the ring's real experience is. The loader is raised
	/// before the coroutine starts, so it is visible for the whole wait.
	/// </summary>
	public void Gain_Detail_Max ()  
	{
		Loading_Gain.gameObject.SetActive (true);
		Gain_Image.sprite = ThisSprite ;
		Gain_Name.text = "Verdandi_Ring";
		Plus_Max_Hp = 12;
		Plus_Max_Mp = 4;
		Plus_Attack = 5 ;
		Plus_Defense = 2 ;
		Plus_Speed = 2 ;
		Plus_Luck = 2 ;
		Plus_Power = 2 ;
		Plus_Energy = 2 ;
		Plus_Special = 0 ;
		Plus_Fire = 2 ;
		Plus_Water = 1;
		Plus_Thunder = 1;
		Plus_Earth = 1;
		Plus_Wind = 1;
		Plus_Dark = 0;
		Plus_Light = 6;
		// The coroutine builds its text from the Plus_ fields as they stand one second later, so
		// another routine that assigns them in that second changes what this popup shows.
		StartCoroutine(numerator_Gain_Detail_Max());
	}
	/// <summary>
	/// The panel is switched on before the wait, so for one second it shows whatever Gain_Ability
	/// text it held before.
	/// </summary>
	private IEnumerator numerator_Gain_Detail_Max (){
		BG_Gain_Info_Rings.gameObject.SetActive (true);
		yield return new WaitForSeconds (1);
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
			+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark+ " , Light + " + Plus_Light ;
		// Hiding the loader last signals that the text now matches this ring.
		Loading_Gain.gameObject.SetActive (false);
	}
	/// <summary>
	/// Shop counterpart of Gain_Detail_Max: the same level-10 row, but written to the Shop_ widgets
	/// and covered by Loading_MainMenu.
	/// </summary>
	public void Detail_Max ()
	{
		// Loading_MainMenu is already a GameObject; .gameObject returns that same object, so this
		// line only toggles the loader.
		Loading_MainMenu.gameObject.SetActive (true);
		Shop_Image.sprite = ThisSprite ;
		Shop_Name.text = "Verdandi_Ring";
		Plus_Max_Hp = 12;
		Plus_Max_Mp = 4;
		Plus_Attack = 5 ;
		Plus_Defense = 2 ;
		Plus_Speed = 2 ;
		Plus_Luck = 2 ;
		Plus_Power = 2 ;
		Plus_Energy = 2 ;
		Plus_Special = 0 ;
		Plus_Fire = 2 ;
		Plus_Water = 1;
		Plus_Thunder = 1;
		Plus_Earth = 1;
		Plus_Wind = 1;
		Plus_Dark = 0;
		Plus_Light = 6;
		StartCoroutine(numerator_Detail_Max());
	}
	/// <summary>
	/// Same order as the gain coroutine: show the panel, wait one second, write the text, then hide
	/// the loader.
	/// </summary>
	private IEnumerator numerator_Detail_Max (){
		BG_Shop_Info_Rings.gameObject.SetActive (true);
		yield return new WaitForSeconds (1);
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
			+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark+ " , Light + " + Plus_Light ;
		Loading_MainMenu.gameObject.SetActive (false);
	}
	/// <summary>
	/// Each Input_Ring_ setter stores one value and starts its own Read_Info_Script. If all three
	/// are called in a row, three coroutines run, and each reads the fields only after its wait, so
	/// all three display the final combined values.
	/// </summary>
	public void Input_Ring_Love (int Ring_Love_Value ){
		Ring_Love = Ring_Love_Value ;
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Check_Level runs at once inside the coroutine, so the level is derived from this exp value
	/// immediately, and any value of 7500 or more is clamped before it is displayed.
	/// </summary>
	public void Input_Ring_Exp (int Ring_Exp_Value )
	{
		Cur_Item_Exp = Ring_Exp_Value ;
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Takes the same refresh path as the other two setters.
	/// </summary>
	public void Input_Ring_Soul (string Ring_Soul_Value )
	{
		Ring_Soul = Ring_Soul_Value ;
		StartCoroutine(Read_Info_Script());
	}
	/// <summary>
	/// Only opens the info panel and sets its icon. The level, exp, love and bonus texts come from
	/// the Read_Info_Script runs started by the Input_Ring_ setters.
	/// </summary>
	public void Go_To_Info () 
	{
		BG_Info_Item_Ring.gameObject.SetActive (true);
		Item_Image.sprite = ThisSprite ;
	}

	/// <summary>
	/// Zeroes the ring's state once, before the first Update. A setter call that lands before Start
	/// runs has its stored value reset here.
	/// </summary>
	void Start(){
		Cur_Item_Lv = 0;
		Ring_Love = 0;
		Cur_Item_Exp = 0;
		Ring_Soul = string.Empty;
	}
	void Update(){
	}
	/// <summary>
	/// Computes the level first, then waits, then displays. Check_Level sets the slider's maxValue
	/// before this coroutine sets Slider.value, which matters because a Unity Slider clamps its
	/// value to its range; with a stale max of 10, a value of 300 would be stored as 10.
	/// </summary>
	private IEnumerator Read_Info_Script ()
	{
		// Reports the level to the inventory script before the wait. When several setters fire
		// together, the earlier reports carry the level from before the later setters ran.
		Check_Level ();
		yield return new WaitForSeconds (1);
		Item_Name.text = "VerdandiRing";

		Text_Item_Lv.text = Cur_Item_Lv.ToString ();
		// May already be clamped by Check_Level, so an input of 9000 is shown here as 7500.
		Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString () ;
		Exp_Ring_Slider.value = Cur_Item_Exp ;
		
		Item_Love_Point_Text.text = Ring_Love.ToString() ;
		// Bonus table by level: each level from 0 to 10 assigns all sixteen listed bonuses. A
		// level outside 0..10 matches no branch and leaves the Plus_ values that the last routine
		// set. Example: 300 exp gives level 3, so Hp + 7, Mp + 1, Atk + 5 and Light + 2.
		if(Cur_Item_Lv == 0 )
		{
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 1;
			Plus_Attack = 3 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 1 )
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 3 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 2 )
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 3 )
		{
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 4 )
		{
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 4 ;
		}
		if(Cur_Item_Lv == 5 )
		{
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 6 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 7 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 8 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 9 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 6 ;
		}
		// The top row equals the values that Gain_Detail_Max and Detail_Max hard-code.
		if(Cur_Item_Lv == 10 )
		{
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 4;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 2 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 6 ;
		}
		
		// The field order and labels match the other ability strings in this class; Critical and
		// Movement are not included.
		Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
			+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark+ " , Light + " + Plus_Light ;
	}
	/// <summary>
	/// Runs every band test in order without else, so on a boundary the later band wins: 10 exp
	/// passes both 0..10 and 10..50 and ends as level 1 with a max of 50. Each match writes the
	/// band's upper threshold to both the info and the equipment max-exp widgets, so all four must
	/// be assigned. Negative exp matches no band and keeps the previous level and max. The final
	/// level is then passed to Write_Level_Item.
	/// </summary>
	public void Check_Level ()
	{
		// Fetched before the band tests but used only after them, once the level is settled.
		Inventory_Rings_Script Inventory_Rings_Level_Item  = Inventory_Ring_GO.GetComponent<Inventory_Rings_Script>();
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1)
		{
			Cur_Item_Lv = 0 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2)
		{
			Cur_Item_Lv = 1 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3)
		{
			Cur_Item_Lv = 2 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4)
		{
			Cur_Item_Lv = 3 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5)
		{
			Cur_Item_Lv = 4 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6)
		{
			Cur_Item_Lv = 5 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7)
		{
			Cur_Item_Lv = 6 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8)
		{
			Cur_Item_Lv = 7 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9)
		{
			Cur_Item_Lv = 8 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 9 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
		}
		// For 7500 exactly, the 5000..7500 band has already assigned level 9, and this test then
		// overrides it to level 10. Larger values, such as 9000, are also clamped to 7500 here.
		if (Cur_Item_Exp >= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 10 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
			Cur_Item_Exp = Item_Max_Exp_10 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
		}
		// Reached on every Check_Level run, including each run triggered by the Input_Ring_
		// setters.
		Inventory_Rings_Level_Item.Write_Level_Item (Cur_Item_Lv);
	}

	/// <summary>
	/// Selects the receiver method in numerator_Send_Effect; only "M", "F1" and "F2" lead to a
	/// send.
	/// </summary>
	public string Character = string.Empty ;
	/// <summary>
	/// Only "Ring_Slot_1" and "Ring_Slot_2" are matched in numerator_Send_Effect; any other value
	/// sends nothing.
	/// </summary>
	public string EquipSlot = string.Empty ;
	public Image BG_Equipment_Ring_Info;
	public Text E_Text_Item_Lv;
	public Text E_Text_Item_Cur_Exp;
	public Text E_Text_Item_Max_Exp;
	public Slider E_Exp_Ring_Slider ;
	public Text E_Item_Love_Point_Text;
	public Image E_Image;
	public Text E_Item_Name;
	public Text E_Item_Ability;
	/// <summary>
	/// Values as the equipment entry points pass them. E_Lv_Item is copied into Cur_Item_Lv, but
	/// E_Check_Level then recomputes the level from E_Exp_Item, so the passed level survives only
	/// when the exp is negative.
	/// </summary>
	public int E_Lv_Item;
	public int E_Exp_Item;
	public int E_Love_Item;
	
	public int E_Max_Hp;
	public int E_Max_Mp ;
	public int E_Atk ;
	public int E_Def;
	public int E_Spd;
	public int E_Lck;
	public int E_Pow;
	public int E_Eny;
	public int E_Spc;
	public int E_Fir ;
	public int E_Wtr ;
	public int E_Thd ;
	public int E_Ear ;
	public int E_Win ;
	public int E_Dar ;
	public int E_Lgt ;
	public int E_Critical ;
	public int E_Movement ;
	/// <summary>
	/// Snapshot of the Plus_ bonuses, taken by Equip_This_Item and read by numerator_Send_Effect
	/// after its delay.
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
	/// Display-only equipment path: it opens the panel and shows the bonuses but never calls
	/// Equip_This_Item, so nothing is sent to Equip_Ring_Script.
	/// </summary>
	public void Go_To_Equipment(string EquipSlot_Value , string Character_Value , int Lv_Value , int Exp_Value , int Love_Value ) {
		Character = Character_Value ;
		EquipSlot = EquipSlot_Value ;
		E_Lv_Item = Lv_Value ;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value ;
		
		BG_Equipment_Ring_Info.gameObject.SetActive (true);
		StartCoroutine (Show_Info_Equipment()); 
	}
	/// <summary>
	/// Applying path: it takes the same inputs as Go_To_Equipment but does not open the panel. Its
	/// coroutine calls Equip_This_Item, which sends the bonuses to the chosen character slot.
	/// </summary>
	public void Start_Check_Equipment(string EquipSlot_Value , string Character_Value , int Lv_Value , int Exp_Value , int Love_Value ) {
		Character = Character_Value ;
		EquipSlot = EquipSlot_Value ;
		E_Lv_Item = Lv_Value ;
		E_Exp_Item = Exp_Value;
		E_Love_Item = Love_Value ;
		StartCoroutine (Read_Info_Equipment()); 
	}
	/// <summary>
	/// Writes to the same Cur_Item_Lv and Cur_Item_Exp that the inventory path uses, so opening
	/// this panel replaces the values the info panel last computed.
	/// </summary>
	private IEnumerator Show_Info_Equipment ()
	{
		Cur_Item_Lv = E_Lv_Item ;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite ;
		// Besides the E_ widgets, this also rewrites the info panel's max-exp text and slider max.
		E_Check_Level ();
		yield return new WaitForSeconds (0.2f);
		// The bonus row is picked after the 0.2 s wait, but the text is built only after 1.8 s
		// more. A routine that changes the Plus_ fields during that gap changes what this panel
		// shows.
		if(Cur_Item_Lv == 0 )
		{
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 1;
			Plus_Attack = 3 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 1 )
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 3 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 2 )
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 3 )
		{
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 4 )
		{
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 4 ;
		}
		if(Cur_Item_Lv == 5 )
		{
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 6 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 7 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 8 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 9 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 6 ;
		}
		if(Cur_Item_Lv == 10 )
		{
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 4;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 2 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 6 ;
		}
		// The waits add up to 0.2 + 0.8 + 1 = 2 seconds before any equipment text appears.
		yield return new WaitForSeconds (0.8f);
		yield return new WaitForSeconds (1);
		E_Item_Name.text = "VerdandiRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
			+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark+ " , Light + " + Plus_Light ;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString ();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString () ;
		// Set after E_Check_Level has fixed maxValue, so the bar is not clamped to an older max.
		E_Exp_Ring_Slider.value = Cur_Item_Exp ;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString() ;
	}
	/// <summary>
	/// Same level and bonus steps as Show_Info_Equipment, but with 1 s of total delay, and it calls
	/// Equip_This_Item before writing the texts.
	/// </summary>
	private IEnumerator Read_Info_Equipment ()
	{
		Cur_Item_Lv = E_Lv_Item ;
		Cur_Item_Exp = E_Exp_Item;
		E_Image.sprite = ThisSprite ;
		E_Check_Level ();
		yield return new WaitForSeconds (0.2f);
		if(Cur_Item_Lv == 0 )
		{
			Plus_Max_Hp = 4;
			Plus_Max_Mp = 1;
			Plus_Attack = 3 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 1 )
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 3 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 2 )
		{
			Plus_Max_Hp = 6;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 3 )
		{
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 2 ;
		}
		if(Cur_Item_Lv == 4 )
		{
			Plus_Max_Hp = 7;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 4 ;
		}
		if(Cur_Item_Lv == 5 )
		{
			Plus_Max_Hp = 8;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 6 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 1;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 7 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 1 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 8 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 5 ;
		}
		if(Cur_Item_Lv == 9 )
		{
			Plus_Max_Hp = 10;
			Plus_Max_Mp = 3;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 0 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 6 ;
		}
		if(Cur_Item_Lv == 10 )
		{
			Plus_Max_Hp = 12;
			Plus_Max_Mp = 4;
			Plus_Attack = 5 ;
			Plus_Defense = 2 ;
			Plus_Speed = 2 ;
			Plus_Luck = 2 ;
			Plus_Power = 2 ;
			Plus_Energy = 2 ;
			Plus_Special = 0 ;
			Plus_Fire = 2 ;
			Plus_Water = 1 ;
			Plus_Thunder = 1 ;
			Plus_Earth = 1 ;
			Plus_Wind = 1 ;
			Plus_Dark = 0 ;
			Plus_Light = 6 ;
		}
		yield return new WaitForSeconds (0.8f);
		// Takes the snapshot of the Plus_ values chosen above; the send itself happens 0.3 s later
		// in numerator_Send_Effect.
		Equip_This_Item ();
		E_Item_Name.text = "VerdandiRing";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp + " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
			+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck + " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special + " , Fire + " + Plus_Fire + " , Water + " + Plus_Water + " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark+ " , Light + " + Plus_Light ;
		E_Text_Item_Lv.text = Cur_Item_Lv.ToString ();
		E_Text_Item_Cur_Exp.text = Cur_Item_Exp.ToString () ;
		E_Exp_Ring_Slider.value = Cur_Item_Exp ;
		E_Item_Love_Point_Text.text = E_Love_Item.ToString() ;
	}
	
	/// <summary>
	/// Copies the current Plus_ bonuses into the *_Resist fields and schedules the send. It is
	/// public, so calling it directly sends whatever the last routine left in Plus_, for example
	/// the level-10 row after Detail_Max.
	/// </summary>
	public void Equip_This_Item ()
	{
		Max_Hp_Resist = Plus_Max_Hp ;
		Max_Mp_Resist = Plus_Max_Mp;
		Atk_Resist = Plus_Attack ;
		Def_Resist = Plus_Defense ;
		Spd_Resist = Plus_Speed ;
		Lck_Resist = Plus_Luck ;
		Pow_Resist = Plus_Power ;
		Eny_Resist = Plus_Energy ;
		Spc_Resist = Plus_Special;
		Fir_Resist = Plus_Fire ;
		Wtr_Resist = Plus_Water ;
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
	/// After 0.3 s, reads Character and EquipSlot as they stand at that moment and calls the
	/// matching Equip_Ring_Script method. If Equip_This_Item runs again within those 0.3 s, both
	/// pending sends carry the newer *_Resist values.
	/// </summary>
	private IEnumerator numerator_Send_Effect () {
		yield return new WaitForSeconds (0.3f);


		// Three characters × two slots give six receiver methods; any other combination falls
		// through every test without a call.
		if (Character == "M") {
			if (EquipSlot == "Ring_Slot_1"){
				Equip_Ring_Script M_Ring_Slot_1 = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				// The argument list puts Movement_Resist before Critical_Resist, the reverse of
				// their field order, and all six calls keep this order. Both values are 0 here
				// because their Plus_ sources are never set.
				M_Ring_Slot_1.M_Ring_Slot_1_Ability (  Max_Hp_Resist,   Max_Mp_Resist,   Atk_Resist,   Def_Resist,   Spd_Resist,   Lck_Resist,   Pow_Resist,   Eny_Resist,   Spc_Resist,   Fir_Resist,   Wtr_Resist,   Thd_Resist,   Ear_Resist,   Win_Resist,   Dar_Resist,   Lgt_Resist,   Movement_Resist,   Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2"){
				Equip_Ring_Script M_Ring_Slot_2 = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				M_Ring_Slot_2.M_Ring_Slot_2_Ability (  Max_Hp_Resist,   Max_Mp_Resist,   Atk_Resist,   Def_Resist,   Spd_Resist,   Lck_Resist,   Pow_Resist,   Eny_Resist,   Spc_Resist,   Fir_Resist,   Wtr_Resist,   Thd_Resist,   Ear_Resist,   Win_Resist,   Dar_Resist,   Lgt_Resist,   Movement_Resist,   Critical_Resist);
			}
		
		}

		if(Character == "F1") {
			if (EquipSlot == "Ring_Slot_1"){
				Equip_Ring_Script F1_Ring_Slot_1 = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				F1_Ring_Slot_1.F1_Ring_Slot_1_Ability (  Max_Hp_Resist,   Max_Mp_Resist,   Atk_Resist,   Def_Resist,   Spd_Resist,   Lck_Resist,   Pow_Resist,   Eny_Resist,   Spc_Resist,   Fir_Resist,   Wtr_Resist,   Thd_Resist,   Ear_Resist,   Win_Resist,   Dar_Resist,   Lgt_Resist,   Movement_Resist,   Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2"){
				Equip_Ring_Script F1_Ring_Slot_2 = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				F1_Ring_Slot_2.F1_Ring_Slot_2_Ability (  Max_Hp_Resist,   Max_Mp_Resist,   Atk_Resist,   Def_Resist,   Spd_Resist,   Lck_Resist,   Pow_Resist,   Eny_Resist,   Spc_Resist,   Fir_Resist,   Wtr_Resist,   Thd_Resist,   Ear_Resist,   Win_Resist,   Dar_Resist,   Lgt_Resist,   Movement_Resist,   Critical_Resist);
			}
		}

		if(Character == "F2") {
			if (EquipSlot == "Ring_Slot_1"){
				Equip_Ring_Script F2_Ring_Slot_1 = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				F2_Ring_Slot_1.F2_Ring_Slot_1_Ability (  Max_Hp_Resist,   Max_Mp_Resist,   Atk_Resist,   Def_Resist,   Spd_Resist,   Lck_Resist,   Pow_Resist,   Eny_Resist,   Spc_Resist,   Fir_Resist,   Wtr_Resist,   Thd_Resist,   Ear_Resist,   Win_Resist,   Dar_Resist,   Lgt_Resist,   Movement_Resist,   Critical_Resist);
			}
			if (EquipSlot == "Ring_Slot_2"){
				Equip_Ring_Script F2_Ring_Slot_2 = Equip_Ring_GO.GetComponent<Equip_Ring_Script>();
				F2_Ring_Slot_2.F2_Ring_Slot_2_Ability (  Max_Hp_Resist,   Max_Mp_Resist,   Atk_Resist,   Def_Resist,   Spd_Resist,   Lck_Resist,   Pow_Resist,   Eny_Resist,   Spc_Resist,   Fir_Resist,   Wtr_Resist,   Thd_Resist,   Ear_Resist,   Win_Resist,   Dar_Resist,   Lgt_Resist,   Movement_Resist,   Critical_Resist);
			}
		}
	}

	/// <summary>
	/// Same band tests, boundary behaviour and 7500 clamp as Check_Level, writing the same four
	/// widgets, but it makes no Write_Level_Item call.
	/// </summary>
	public void E_Check_Level ()
	{
		if (Cur_Item_Exp >= Item_Max_Exp_0 && Cur_Item_Exp <= Item_Max_Exp_1)
		{
			Cur_Item_Lv = 0 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_1 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_1.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_1 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_1 && Cur_Item_Exp <= Item_Max_Exp_2)
		{
			Cur_Item_Lv = 1 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_2 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_2.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_2 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_2 && Cur_Item_Exp <= Item_Max_Exp_3)
		{
			Cur_Item_Lv = 2 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_3 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_3.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_3 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_3 && Cur_Item_Exp <= Item_Max_Exp_4)
		{
			Cur_Item_Lv = 3 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_4 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_4.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_4 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_4 && Cur_Item_Exp <= Item_Max_Exp_5)
		{
			Cur_Item_Lv = 4 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_5 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_5.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_5 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_5 && Cur_Item_Exp <= Item_Max_Exp_6)
		{
			Cur_Item_Lv = 5 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_6 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_6.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_6 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_6 && Cur_Item_Exp <= Item_Max_Exp_7)
		{
			Cur_Item_Lv = 6 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_7 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_7.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_7 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_7 && Cur_Item_Exp <= Item_Max_Exp_8)
		{
			Cur_Item_Lv = 7 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_8 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_8.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_8 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_8 && Cur_Item_Exp <= Item_Max_Exp_9)
		{
			Cur_Item_Lv = 8 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_9 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_9.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_9 ;
		}
		if (Cur_Item_Exp >= Item_Max_Exp_9 && Cur_Item_Exp <= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 9 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
		}
		// As in Check_Level, this is the only band that clamps Cur_Item_Exp; for example, 8000
		// becomes level 10 with exp 7500.
		if (Cur_Item_Exp >= Item_Max_Exp_10)
		{
			Cur_Item_Lv = 10 ;
			Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
			Cur_Item_Exp = Item_Max_Exp_10 ;
			E_Text_Item_Max_Exp.text = Item_Max_Exp_10.ToString();
			E_Exp_Ring_Slider.maxValue = Item_Max_Exp_10 ;
		}
	}
}
