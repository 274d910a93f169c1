/*
 * Drives the display and equipping of one armor item. It fills shop, gain, info and equipment
 * panels with the item's bonus stats, and passes those stats to an equip component for a chosen
 * character. Every path first sets the shared Plus_ fields, either to fixed level-30 values or to
 * one row of a 31-row table picked by a level from 0 to 30. A coroutine then waits a fixed delay
 * and formats those fields into a UI Text. The level table also writes the silver cost labels and
 * tells the Echance_Coin_Script on Echance_GO whether the level is below or at the top. Within
 * this class only Read_Info_Equipment calls Equip_This_Item, and because every coroutine shares
 * Armor_Lv and the Plus_ fields, whichever one assigned last decides what the next text shows.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// A Unity component whose public fields are set in the Inspector. Most public methods are not
/// called from inside this class, so they are entry points for code outside it. The item's name
/// string and its stat table are written inline in each method that needs them.
/// </summary>
public class Constellar_Chujitsuna_Script : MonoBehaviour
{
	/// <summary>
	/// Background of the gain view. numerator_Gain_Detail_Max activates it before its one-second
	/// wait, and no method here deactivates it.
	/// </summary>
	public Image BG_Gain_Info_Armor;

	/// <summary>
	/// Gain view widgets filled by Gain_Detail_Max. The image and name are set at once, while
	/// Gain_Ability is only written after the coroutine's delay.
	/// </summary>
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;

	/// <summary>
	/// Loading indicator for the gain view. It is switched on by Gain_Detail_Max and off once the
	/// ability text is written, so it stays visible for about one second.
	/// </summary>
	public Image Loading_Gain;

	/// <summary>
	/// Shop view background, activated at the start of numerator_Detail_Max.
	/// </summary>
	public Image BG_Shop_Info_Perdant;

	/// <summary>
	/// Shop view widgets, filled by Detail_Max in the same order as the gain widgets: sprite and
	/// name at once, ability text after the wait.
	/// </summary>
	public Image Shop_Image;
	public Text Shop_Name;
	public Text Shop_Ability;

	/// <summary>
	/// Loading object for the shop view. Detail_Max turns it on and numerator_Detail_Max turns it
	/// off after the text is set.
	/// </summary>
	public GameObject Loading_MainMenu;

	/// <summary>
	/// Must carry Equip_Armor_Script. numerator_Send_Effect fetches that component each time it
	/// sends.
	/// </summary>
	public GameObject Equip_Armor_GO;
	public GameObject Inventory_Armor_GO;
	/// <summary>
	/// Must carry Echance_Coin_Script. Every level branch fetches it with GetComponent, and if it
	/// is absent the call on the null result throws. That ends the running coroutine before its
	/// labels are written.
	/// </summary>
	public GameObject Echance_GO;

	/// <summary>
	/// Cost labels. Each level row writes a silver amount and always "0" for gold, and level 30
	/// writes "0" to both.
	/// </summary>
	public Text Armor_Silver_Text,Armor_Gold_Text;
	/// <summary>
	/// Name label of the info panel. Read_Info_Script writes it together with Armor_Ability and
	/// Armor_Lv_Text after its one-second wait.
	/// </summary>
	public Text Armor_Name;
	public Text Armor_Ability;
	public Text Armor_Lv_Text;

	/// <summary>
	/// Info panel background, shown by Go_To_Info.
	/// </summary>
	public Image BG_Info_Item_Armor;
	public Image Armor_Image;
	/// <summary>
	/// This item's sprite, copied into the gain, shop, info and equipment images so that every
	/// panel shows the same picture.
	/// </summary>
	public Sprite ThisSprite;
	/// <summary>
	/// Selects the row of the level table; rows exist for 0 to 30. Start resets it to 0 and
	/// Input_Armor_Lv sets it from a caller. Both equipment coroutines overwrite it with E_Lv_Item,
	/// so opening the equipment panel also changes the level the info panel shows next.
	/// </summary>
	public int Armor_Lv;

	/// <summary>
	/// Bonuses of the selected level, shared by every method. Each stat-setting step assigns all
	/// sixteen from Max_Hp to Light together. The text builders and Equip_This_Item only read them.
	/// </summary>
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
	/// No method here assigns Critical or Movement. They keep the int default of 0 and reach
	/// Equip_This_Item as zero.
	/// </summary>
	private int Plus_Critical;
	private int Plus_Movement;


	/// <summary>
	/// Equipment panel background. Go_To_Equipment activates it, and both equipment coroutines set
	/// E_Image, E_Item_Name, E_Item_Ability and E_Text_Item_Lv.
	/// </summary>
	public Image BG_Equipment_Armor_Info;
	public Text E_Text_Item_Lv;
	public Image E_Image;
	public Text E_Item_Name;
	public Text E_Item_Ability;
	/// <summary>
	/// Level handed in by the equipment entry points and copied into Armor_Lv at the start of each
	/// equipment coroutine.
	/// </summary>
	public int E_Lv_Item;


	/// <summary>
	/// Character and slot keys stored by the equipment entry points. numerator_Send_Effect compares
	/// them against fixed keys, and a pair matching no branch sends nothing.
	/// </summary>
	public string Character = string.Empty;
	public string EquipSlot = string.Empty;

	/// <summary>
	/// Values last applied by Equip_This_Item, copied one-to-one from the Plus_ fields. They keep
	/// the equipped level's numbers after later panel views change the Plus_ fields.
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

	/// <summary>
	/// Element values, filled the same way from Plus_Fire through Plus_Light.
	/// </summary>
	public int Fir_Resist;
	public int Wtr_Resist;
	public int Thd_Resist;
	public int Ear_Resist;
	public int Win_Resist;
	public int Dar_Resist;
	public int Lgt_Resist;
	
	/// <summary>
	/// Filled from Plus_Critical and Plus_Movement, so these are 0 after each equip.
	/// </summary>
	public int Critical_Resist;
	public int Movement_Resist;

	/// <summary>
	/// Shows the gain view at the item's top level. It sets sprite and name at once and loads the
	/// level-30 bonuses, the same numbers as the Armor_Lv 30 row of the table. It leaves the
	/// ability text to the coroutine and neither reads nor changes Armor_Lv.
	/// </summary>
	public void Gain_Detail_Max()
	{
		// The indicator goes on first so that it covers the one-second gap before the ability text
		// appears.
		Loading_Gain.gameObject.SetActive(true);
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "Constellar_Chujitsuna";

		// These must equal the level-30 row in all three copies of the table, or the gain view
		// will list bonuses different from those the item actually reaches.
		Plus_Max_Hp = 575;
		Plus_Max_Mp = 110;
		Plus_Attack = 0;
		Plus_Defense = 225;
		Plus_Speed = 0;
		Plus_Luck = 0;
		Plus_Power = 0;
		Plus_Energy = 0;
		Plus_Special = 0;
		Plus_Fire = 90;
		Plus_Water = 60;
		Plus_Thunder = 0;
		Plus_Earth = 0;
		Plus_Wind = 100;
		Plus_Dark = 0;
		Plus_Light = 160;

		// The coroutine reads the Plus_ fields only after its wait, so a table lookup running
		// meanwhile changes what this view prints.
		StartCoroutine(numerator_Gain_Detail_Max());
	}

	/// <summary>
	/// Opens the gain background, waits one second, writes the ability string and hides the
	/// indicator. With the level-30 values the text begins "Hp + 575 , Mp + 110 , Atk + 0 , Def +
	/// 225" and ends "Wind + 100 , Dark + 0 , Light + 160".
	/// </summary>
	IEnumerator numerator_Gain_Detail_Max()
	{
		BG_Gain_Info_Armor.gameObject.SetActive(true);
		
		// WaitForSeconds runs on scaled time, so while Time.timeScale is 0 this coroutine does not
		// advance and the indicator stays on.
		yield return new WaitForSeconds (1.0f);
		// Lists sixteen stats in a fixed order; Critical and Movement are not part of the text.
		Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp
			+ " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
				+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck
				+ " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special
				+ " , Fire + " + Plus_Fire + " , Water + " + Plus_Water
				+ " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		// Hidden only after the text is set, so the indicator and the finished text never show
		// together.
		Loading_Gain.gameObject.SetActive(false);
	}
	

	/// <summary>
	/// Shop counterpart of Gain_Detail_Max. It writes the same level-30 bonuses to the shop widgets
	/// and uses Loading_MainMenu as the indicator.
	/// </summary>
	public void Detail_Max()
	{

		// Loading_MainMenu is already a GameObject, and .gameObject on it returns the same object,
		// so this simply activates it.
		Loading_MainMenu.gameObject.SetActive(true);
		Shop_Image.sprite = ThisSprite;
		Shop_Name.text = "Constellar_Chujitsuna";

		// Same level-30 numbers as Gain_Detail_Max; both must be kept equal to the table's
		// level-30 row.
		Plus_Max_Hp = 575;
		Plus_Max_Mp = 110;
		Plus_Attack = 0;
		Plus_Defense = 225;
		Plus_Speed = 0;
		Plus_Luck = 0;
		Plus_Power = 0;
		Plus_Energy = 0;
		Plus_Special = 0;
		Plus_Fire = 90;
		Plus_Water = 60;
		Plus_Thunder = 0;
		Plus_Earth = 0;
		Plus_Wind = 100;
		Plus_Dark = 0;
		Plus_Light = 160;

		// Like the gain coroutine, this one formats the Plus_ fields as they are after its wait,
		// not as they are now.
		StartCoroutine(numerator_Detail_Max());
	}


	/// <summary>
	/// Shows BG_Shop_Info_Perdant, waits one second, formats the shared Plus_ values into
	/// Shop_Ability, then hides Loading_MainMenu.
	/// </summary>
	IEnumerator numerator_Detail_Max()
	{
		// Shown before the wait, so the shop background appears at once and the ability text fills
		// in one second later.
		BG_Shop_Info_Perdant.gameObject.SetActive(true);
		
		yield return new WaitForSeconds (1.0f);
		// Same format as the gain text, so both views read identically for the same values.
		Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp
			+ " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
				+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck
				+ " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special
				+ " , Fire + " + Plus_Fire + " , Water + " + Plus_Water
				+ " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		// Turned off last, once the shop text is in place.
		Loading_MainMenu.gameObject.SetActive(false);
	}

	/// <summary>
	/// Sets the level from a caller and refreshes the info panel. Values outside 0 to 30 are stored
	/// as given and shown as the level number, but they match no table row.
	/// </summary>
	public void Input_Armor_Lv(int Armor_Lv_Value)
	{
		// No range check: any int is accepted.
		Armor_Lv = Armor_Lv_Value;
		// Read_Info_Script reads Armor_Lv only after its wait, so several quick calls all end up
		// showing the last level set.
		StartCoroutine(Read_Info_Script());
	}

	/// <summary>
	/// Opens the info panel at the level already stored. That is 0 after Start unless
	/// Input_Armor_Lv or an equipment coroutine has set it since.
	/// </summary>
	public void Go_To_Info()
	{
		BG_Info_Item_Armor.gameObject.SetActive(true);
		// The sprite is set at once; name, level and stats follow after the coroutine's one-second
		// wait.
		Armor_Image.sprite = ThisSprite;
		// The level is not changed here, so the panel reflects whatever Armor_Lv currently holds.
		StartCoroutine(Read_Info_Script());
	}

	/// <summary>
	/// Runs once before the first frame. Resetting Armor_Lv here overrides any level set in the
	/// Inspector.
	/// </summary>
	void Start()
	{
		// 0 selects the first row of the level table.
		Armor_Lv = 0;
	}

	void Update()
	{
	}



	/// <summary>
	/// Fills the info panel for Armor_Lv after a one-second delay. It writes name and level first.
	/// One of thirty-one level branches then sets the coin state, the silver cost and the sixteen
	/// bonuses. Finally the ability text is built from those bonuses. Each branch is a separate if
	/// testing one exact value, so at most one runs.
	/// </summary>
	IEnumerator Read_Info_Script()
	{
		// Every read of Armor_Lv and every label write happens after this wait, so a level set
		// during it is the one shown.
		yield return new WaitForSeconds (1f);
		// Name and level are written before the table, so they update even when the level matches
		// no branch.
		Armor_Name.text = "Constellar_Chujitsuna";

		// Example: Armor_Lv 14 shows "14" here. Below it, the panel shows Hp + 164, Fire + 57,
		// Water + 16, Wind + 32 and Light + 42, with a silver cost of 8820.
		Armor_Lv_Text.text = Armor_Lv.ToString();

		// For a level outside 0 to 30 no branch runs. The coin script is not notified, the cost
		// labels keep their old text, and the ability line repeats whatever Plus_ values were set
		// last.
		if (Armor_Lv == 0)
		{
			// Fetched fresh on each pass. Echance_GO must carry Echance_Coin_Script, or this
			// result is null and the next call throws.
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			// Levels 0 through 29 call Armor_Lv_Not_Full; only level 30 calls Armor_Lv_Full.
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			// Silver cost for this level. Across the table it grows from "200" at level 0 to
			// "40000" at level 29, with levels 1 and 2 both at "300".
			Armor_Silver_Text.text = "200";
			Armor_Gold_Text.text = "0";
			
			// Level-0 bonuses: Hp 70, Mp 40, Def 65, Fire 40, Wind 20, Light 30. Attack, Speed,
			// Luck, Power, Energy, Special, Thunder, Earth and Dark are 0 at every level of the
			// table.
			Plus_Max_Hp = 70;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 65;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}

		// Level 1 differs from level 0 only by Hp 74 and a cost of 300.
		if (Armor_Lv == 1)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 74;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 65;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}

		// Level 2 raises Hp to 79 and Def to 70 at the same cost as level 1.
		if (Armor_Lv == 2)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}


		// From level 2 to 3 only Light moves, from 30 to 36, while the cost rises to 440.
		if (Armor_Lv == 3)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "440";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}


		// Level 4 raises only Mp, from 40 to 47, with a cost of 600.
		if (Armor_Lv == 4)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "600";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}

		// Level 5 raises Hp to 84 and Fire to 47, with a cost of 990.
		if (Armor_Lv == 5)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "990";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}

		// Level 6 is the first row with a Water bonus (7); every other bonus repeats level 5.
		if (Armor_Lv == 6)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "1355";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}


		if (Armor_Lv == 7)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "1800";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 90;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		if (Armor_Lv == 8)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "2357";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 100;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		if (Armor_Lv == 9)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "3000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 110;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		if (Armor_Lv == 10)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "4244";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 125;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		if (Armor_Lv == 11)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "5390";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 135;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		// Level 12 keeps level 11's Hp of 135 and raises only Wind, from 20 to 32.
		if (Armor_Lv == 12)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "6440";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 135;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		if (Armor_Lv == 13)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "7725";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 150;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		if (Armor_Lv == 14)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "8820";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 164;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 57;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}


		// Level 15 raises Hp to 180, Mp to 55 and Light to 55.
		if (Armor_Lv == 15)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "10335";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 180;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 57;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 55;
		}


		if (Armor_Lv == 16)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "12210";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 200;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 55;
		}


		if (Armor_Lv == 17)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "13805";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 216;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}


		// Level 18 is the first Defense increase since level 2, from 70 to 90.
		if (Armor_Lv == 18)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "15202";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 235;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 90;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}


		if (Armor_Lv == 19)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "17300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 251;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 108;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}



		if (Armor_Lv == 20)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "20000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 275;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 120;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 70;
		}


		if (Armor_Lv == 21)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "21800";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 300;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 120;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 70;
		}


		if (Armor_Lv == 22)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "24000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 330;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 150;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}


		if (Armor_Lv == 23)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "25000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 350;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}


		if (Armor_Lv == 24)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "26600";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 380;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}


		if (Armor_Lv == 25)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "28320";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 410;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}


		if (Armor_Lv == 26)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "29990";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 435;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 99;
		}


		if (Armor_Lv == 27)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "32058";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 470;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 185;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 99;
		}


		if (Armor_Lv == 28)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "35922";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 505;
			Plus_Max_Mp = 90;
			Plus_Attack = 0;
			Plus_Defense = 193;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 110;
		}


		// Level 29 reaches Hp 540, Mp 100, Def 210, Fire 75, Water 45, Wind 75 and Light 140, with
		// the highest silver cost, 40000.
		if (Armor_Lv == 29)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "40000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 540;
			Plus_Max_Mp = 100;
			Plus_Attack = 0;
			Plus_Defense = 210;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 75;
			Plus_Water = 45;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 75;
			Plus_Dark = 0;
			Plus_Light = 140;
		}


		// Top level: the coin script is told the level is full, and both cost labels read "0".
		if (Armor_Lv == 30)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Full();
			
			Armor_Silver_Text.text = "0";
			Armor_Gold_Text.text = "0";
			
			// Same values as Gain_Detail_Max and Detail_Max.
			Plus_Max_Hp = 575;
			Plus_Max_Mp = 110;
			Plus_Attack = 0;
			Plus_Defense = 225;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 90;
			Plus_Water = 60;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 100;
			Plus_Dark = 0;
			Plus_Light = 160;
		}
		// Built after the branches, so it reflects the chosen row. For level 0 it reads "Hp + 70 ,
		// Mp + 40 , Atk + 0 , Def + 65 , Speed + 0 , Luck + 0 , Power + 0 , Energy + 0 , Special +
		// 0 , Fire + 40 , Water + 0 , Thunder + 0 , Earth + 0 , Wind + 20 , Dark + 0 , Light +
		// 30".
		Armor_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp
			+ " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
				+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck
				+ " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special
				+ " , Fire + " + Plus_Fire + " , Water + " + Plus_Water
				+ " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
	}


	/// <summary>
	/// Opens the equipment panel for a given slot, character and level and shows the bonuses
	/// without equipping. The slot and character stay stored for a later Equip_This_Item.
	/// </summary>
	public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value)
	{
		// Stored on the component, so a later equip uses whichever pair was stored last by either
		// entry point.
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		// Shown before the coroutine's delays, so the previous equipment texts stay visible for
		// about 1.2 seconds until replaced.
		BG_Equipment_Armor_Info.gameObject.SetActive(true);
		// Starts without stopping any earlier run; overlapping runs each write the panel when
		// their own waits end.
		StartCoroutine(Show_Info_Equipment());
	}

	/// <summary>
	/// Applies a given level as equipment without opening the panel. The coroutine fills the
	/// equipment widgets and then calls Equip_This_Item.
	/// </summary>
	public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value)
	{
		Character = Character_Value;
		EquipSlot = EquipSlot_Value;
		E_Lv_Item = Lv_Value;
		// BG_Equipment_Armor_Info is not activated here, so the widgets are filled even if their
		// panel stays hidden.
		StartCoroutine(Read_Info_Equipment());
	}

	/// <summary>
	/// Table lookup for the equipment panel. It copies E_Lv_Item into Armor_Lv and waits 0.2
	/// seconds. It then runs the same 31 branches as Read_Info_Script, cost labels and coin calls
	/// included. After one more second it fills the equipment widgets. It never equips.
	/// </summary>
	IEnumerator Show_Info_Equipment()
	{
		// Overwrites the shared Armor_Lv, so the info panel's next refresh shows this level too.
		Armor_Lv = E_Lv_Item;
		// The image is set before the waits, so the picture appears about 1.2 seconds before the
		// stats.
		E_Image.sprite = ThisSprite;
		
		// The branches below run after this wait, so they replace any Plus_ values assigned in
		// between.
		yield return new WaitForSeconds (0.2f);
		
		
		// Each branch repeats the values of the same level in Read_Info_Script. An edit to one
		// level's numbers belongs in all three tables, and for level 30 also in Gain_Detail_Max
		// and Detail_Max.
		if (Armor_Lv == 0)
		{
			// Also updates the coin script and the info panel's cost labels, even though only the
			// equipment panel was requested.
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			// Same cost string as level 0 of the info table; it lands on Armor_Silver_Text, not on
			// any equipment widget.
			Armor_Silver_Text.text = "200";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 70;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 65;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}

		if (Armor_Lv == 1)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 74;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 65;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}

		if (Armor_Lv == 2)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		
		
		if (Armor_Lv == 3)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "440";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		
		if (Armor_Lv == 4)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "600";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if (Armor_Lv == 5)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "990";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if (Armor_Lv == 6)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "1355";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		
		if (Armor_Lv == 7)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "1800";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 90;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 8)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "2357";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 100;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 9)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "3000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 110;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 10)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "4244";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 125;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 11)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "5390";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 135;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 12)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "6440";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 135;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 13)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "7725";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 150;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 14)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "8820";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 164;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 57;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 15)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "10335";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 180;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 57;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 55;
		}
		
		
		if (Armor_Lv == 16)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "12210";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 200;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 55;
		}
		
		
		if (Armor_Lv == 17)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "13805";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 216;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 18)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "15202";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 235;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 90;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 19)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "17300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 251;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 108;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		
		if (Armor_Lv == 20)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "20000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 275;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 120;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 21)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "21800";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 300;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 120;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 22)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "24000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 330;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 150;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 23)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "25000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 350;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 24)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "26600";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 380;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 25)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "28320";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 410;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 26)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "29990";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 435;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 99;
		}
		
		
		if (Armor_Lv == 27)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "32058";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 470;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 185;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 99;
		}
		
		
		if (Armor_Lv == 28)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "35922";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 505;
			Plus_Max_Mp = 90;
			Plus_Attack = 0;
			Plus_Defense = 193;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 110;
		}
		
		
		if (Armor_Lv == 29)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "40000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 540;
			Plus_Max_Mp = 100;
			Plus_Attack = 0;
			Plus_Defense = 210;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 75;
			Plus_Water = 45;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 75;
			Plus_Dark = 0;
			Plus_Light = 140;
		}
		
		
		// Level 30 again switches the coin script to full and zeroes both costs.
		if (Armor_Lv == 30)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Full();
			
			Armor_Silver_Text.text = "0";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 575;
			Plus_Max_Mp = 110;
			Plus_Attack = 0;
			Plus_Defense = 225;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 90;
			Plus_Water = 60;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 100;
			Plus_Dark = 0;
			Plus_Light = 160;
		}

		// Texts are written after this extra second. If another coroutine assigns the Plus_ fields
		// during it, those newer values are the ones printed.
		yield return new WaitForSeconds (1f);
		// The name is set only now, together with the stats.
		E_Item_Name.text = "Constellar_Chujitsuna";
		// Same sixteen-stat format as the info, gain and shop texts.
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp
			+ " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
				+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck
				+ " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special
				+ " , Fire + " + Plus_Fire + " , Water + " + Plus_Water
				+ " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		// The level label reads Armor_Lv, which still holds E_Lv_Item unless another entry point
		// changed it during the waits.
		E_Text_Item_Lv.text = Armor_Lv.ToString();		
	}

	/// <summary>
	/// Equip path. It uses the same table as Show_Info_Equipment, but after a 0.8-second wait it
	/// calls Equip_This_Item before filling the equipment widgets. Counting from the call, the
	/// table is applied at 0.2 s, the bonuses are copied at 1.0 s, and numerator_Send_Effect passes
	/// them on at about 1.3 s.
	/// </summary>
	IEnumerator Read_Info_Equipment()
	{
		// Also overwrites the shared Armor_Lv used by the info panel.
		Armor_Lv = E_Lv_Item;
		E_Image.sprite = ThisSprite;
		
		// Together with the 0.8-second wait below, this makes one second before equipping and
		// labelling, against 1.2 seconds in Show_Info_Equipment.
		yield return new WaitForSeconds (0.2f);
		
		
		// For a level outside 0 to 30 no branch runs, and the equip below copies whatever Plus_
		// values were last set elsewhere.
		if (Armor_Lv == 0)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "200";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 70;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 65;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}

		if (Armor_Lv == 1)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 74;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 65;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}

		if (Armor_Lv == 2)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 30;
		}
		
		
		if (Armor_Lv == 3)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "440";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 40;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		
		if (Armor_Lv == 4)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "600";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 79;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 40;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if (Armor_Lv == 5)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "990";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 0;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		if (Armor_Lv == 6)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "1355";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 84;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 36;
		}
		
		
		if (Armor_Lv == 7)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "1800";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 90;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 8)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "2357";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 100;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 9)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "3000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 110;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 10)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "4244";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 125;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 11)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "5390";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 135;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 20;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 12)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "6440";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 135;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 13)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "7725";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 150;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 47;
			Plus_Water = 7;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 14)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "8820";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 164;
			Plus_Max_Mp = 47;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 57;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 42;
		}
		
		
		if (Armor_Lv == 15)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "10335";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 180;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 57;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 32;
			Plus_Dark = 0;
			Plus_Light = 55;
		}
		
		
		if (Armor_Lv == 16)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "12210";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 200;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 55;
		}
		
		
		if (Armor_Lv == 17)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "13805";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 216;
			Plus_Max_Mp = 55;
			Plus_Attack = 0;
			Plus_Defense = 70;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 18)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "15202";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 235;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 90;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 19)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "17300";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 251;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 108;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 43;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		
		if (Armor_Lv == 20)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "20000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 275;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 120;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 21)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "21800";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 300;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 120;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 70;
		}
		
		
		if (Armor_Lv == 22)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "24000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 330;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 150;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 23)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "25000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 350;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 16;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 24)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "26600";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 380;
			Plus_Max_Mp = 60;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 25)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "28320";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 410;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 80;
		}
		
		
		if (Armor_Lv == 26)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "29990";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 435;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 160;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 99;
		}
		
		
		if (Armor_Lv == 27)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "32058";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 470;
			Plus_Max_Mp = 80;
			Plus_Attack = 0;
			Plus_Defense = 185;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 99;
		}
		
		
		if (Armor_Lv == 28)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "35922";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 505;
			Plus_Max_Mp = 90;
			Plus_Attack = 0;
			Plus_Defense = 193;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 67;
			Plus_Water = 30;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 55;
			Plus_Dark = 0;
			Plus_Light = 110;
		}
		
		
		if (Armor_Lv == 29)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Not_Full();
			
			Armor_Silver_Text.text = "40000";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 540;
			Plus_Max_Mp = 100;
			Plus_Attack = 0;
			Plus_Defense = 210;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 75;
			Plus_Water = 45;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 75;
			Plus_Dark = 0;
			Plus_Light = 140;
		}
		
		
		// At level 30 the equip receives Hp 575, Mp 110, Def 225, Fire 90, Water 60, Wind 100 and
		// Light 160.
		if (Armor_Lv == 30)
		{
			Echance_Coin_Script Echance_Coin_Script_02 = Echance_GO.GetComponent<Echance_Coin_Script>();
			Echance_Coin_Script_02.Armor_Lv_Full();
			
			Armor_Silver_Text.text = "0";
			Armor_Gold_Text.text = "0";
			
			Plus_Max_Hp = 575;
			Plus_Max_Mp = 110;
			Plus_Attack = 0;
			Plus_Defense = 225;
			Plus_Speed = 0;
			Plus_Luck = 0;
			Plus_Power = 0;
			Plus_Energy = 0;
			Plus_Special = 0;
			Plus_Fire = 90;
			Plus_Water = 60;
			Plus_Thunder = 0;
			Plus_Earth = 0;
			Plus_Wind = 100;
			Plus_Dark = 0;
			Plus_Light = 160;
		}

		// Any coroutine that assigns the Plus_ fields during this wait changes what gets equipped.
		yield return new WaitForSeconds (0.8f);
		// Equipping happens before the labels change and reads the Plus_ values as they stand now.
		Equip_This_Item();
		// Set in the same frame as the equip call, so the shown text matches the copied _Resist
		// values.
		E_Item_Name.text = "Constellar_Chujitsuna";
		E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , Mp + " + Plus_Max_Mp
			+ " , Atk + " + Plus_Attack + " , Def + " + Plus_Defense
				+ " , Speed + " + Plus_Speed + " , Luck + " + Plus_Luck
				+ " , Power + " + Plus_Power + " , Energy + " + Plus_Energy
				+ " , Special + " + Plus_Special
				+ " , Fire + " + Plus_Fire + " , Water + " + Plus_Water
				+ " , Thunder + " + Plus_Thunder + " , Earth + " + Plus_Earth 
				+ " , Wind + " + Plus_Wind + " , Dark + " + Plus_Dark + " , Light + " + Plus_Light;
		// The level shown comes from Armor_Lv, for example "30" for the full item.
		E_Text_Item_Lv.text = Armor_Lv.ToString();
	}

	/// <summary>
	/// Copies the current Plus_ bonuses into the public _Resist fields and schedules sending them
	/// to Equip_Armor_Script. Called on its own, it applies whatever level was looked up last by
	/// any method here.
	/// </summary>
	public void Equip_This_Item()
	{
		// Straight copies with no scaling or summing; each equip replaces the previous _Resist
		// values rather than adding to them.
		Max_Hp_Resist = Plus_Max_Hp;
		Max_Mp_Resist = Plus_Max_Mp;
		Atk_Resist = Plus_Attack;
		Def_Resist = Plus_Defense;
		Spd_Resist = Plus_Speed;
		Lck_Resist = Plus_Luck;
		Pow_Resist = Plus_Power;
		Eny_Resist = Plus_Energy;
		Spc_Resist = Plus_Special;

		// Element values copied in the same order as they appear in the ability text.
		Fir_Resist = Plus_Fire;
		Wtr_Resist = Plus_Water;
		Thd_Resist = Plus_Thunder;
		Ear_Resist = Plus_Earth;
		Win_Resist = Plus_Wind;
		Dar_Resist = Plus_Dark;
		Lgt_Resist = Plus_Light;
		
		Critical_Resist = Plus_Critical;
		Movement_Resist = Plus_Movement;
		
		
		// Sending is delayed 0.3 seconds. The _Resist values and the Character and EquipSlot pair
		// are read when the wait ends, so a call in between changes what is sent.
		StartCoroutine(numerator_Send_Effect());
	}


	/// <summary>
	/// After a 0.3-second wait, hands the _Resist values to Equip_Armor_Script through the method
	/// for the stored character, and only when the slot key is "Armor_Slot". Pairs matching neither
	/// branch are dropped without any message.
	/// </summary>
	IEnumerator numerator_Send_Effect()
	{
		yield return new WaitForSeconds (0.3f);
		
		// C# string == compares ordinally, so case and exact spelling must match.
		if (Character == "M" && EquipSlot == "Armor_Slot")
		{
			// Fetched at send time. Equip_Armor_GO must carry this component, or the next call
			// throws and nothing is sent.
			Equip_Armor_Script Equip_Armor_Script_02 = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
			// Eighteen values: Hp, Mp, the seven base stats, the seven elements, then Movement
			// before Critical. The receiving method's parameters must follow the same order.
			Equip_Armor_Script_02.M_Armor_Slot_Ability
			(Max_Hp_Resist,
			 Max_Mp_Resist,
			 Atk_Resist,
			 Def_Resist,
			 Spd_Resist,
			 Lck_Resist,
			 Pow_Resist,
			 Eny_Resist,
			 Spc_Resist,
			 Fir_Resist,
			 Wtr_Resist,
			 Thd_Resist,
			 Ear_Resist,
			 Win_Resist,
			 Dar_Resist,
			 Lgt_Resist,
			 Movement_Resist,
			 Critical_Resist);
		}
		
		// The same eighteen values in the same order, routed to the F1 method. The two ifs are
		// independent, but a single Character value can match only one of them.
		if (Character == "F1" && EquipSlot == "Armor_Slot")
		{
			Equip_Armor_Script Equip_Armor_Script_02 = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
			Equip_Armor_Script_02.F1_Armor_Slot_Ability
			(Max_Hp_Resist,
			 Max_Mp_Resist,
			 Atk_Resist,
			 Def_Resist,
			 Spd_Resist,
			 Lck_Resist,
			 Pow_Resist,
			 Eny_Resist,
			 Spc_Resist,
			 Fir_Resist,
			 Wtr_Resist,
			 Thd_Resist,
			 Ear_Resist,
			 Win_Resist,
			 Dar_Resist,
			 Lgt_Resist,
			 Movement_Resist,
			 Critical_Resist);
		}
	}









}
