using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// One crystal item. It shows itself and its bonuses in the info and equipment panels and passes
/// the bonuses to a character's crystal slot through Equip_Crystal_Script.
/// </summary>
public class MellaCrystal_Script : MonoBehaviour {
	public GameObject Equip_Crystal_GO;

	public Image BG_Info_Item_Crystal;
	public Image Crystal_Image;
	public Text Crystal_Name;
	public Text Crystal_Ability;
	public Text Crystal_Lv_Text;
	public Sprite ThisSprite;
	public int Crystal_Lv;

	public Image BG_Equipment_Crystal_Info;
	public Image E_Image;
	public Text E_Item_Name;
	public Text E_Item_Ability;
	public Text E_Text_Item_Lv;

	/// <summary>
	/// The item's bonuses. No file of the game holds their numbers: they are scene data, set in the
	/// inspector (the host's set command), and stay 0 until set. Every panel shows them and every
	/// slot it is equipped in receives them.
	/// </summary>
	public int Plus_Max_Hp;
	public int Plus_Max_Mp;
	public int Plus_Attack;
	public int Plus_Defense;
	public int Plus_Speed;
	public int Plus_Luck;
	public int Plus_Power;
	public int Plus_Energy;
	public int Plus_Special;
	public int Plus_Fire;
	public int Plus_Water;
	public int Plus_Thunder;
	public int Plus_Earth;
	public int Plus_Wind;
	public int Plus_Dark;
	public int Plus_Light;
	public int Plus_Critical;
	public int Plus_Movement;

	/// <summary>
	/// Only shows the panel and the sprite. The inventory calls the Input_ setter next, and it
	/// fills the text.
	/// </summary>
	public void Go_To_Info () {
		BG_Info_Item_Crystal.gameObject.SetActive (true);
		Crystal_Image.sprite = ThisSprite;
	}
	public void Input_Crystal_Lv (int Crystal_Lv_Value) {
		Crystal_Lv = Crystal_Lv_Value;
		StartCoroutine (Read_Info_Script ());
	}

	IEnumerator Read_Info_Script () {
		yield return new WaitForSeconds (1f);
		Crystal_Name.text = "MellaCrystal";
		Crystal_Ability.text = Ability_Text ();
		Crystal_Lv_Text.text = Crystal_Lv.ToString ();
	}

	/// <summary>
	/// Opens the equipment panel for the item in the hero's slot. It only shows the item; the
	/// bonuses go to the slot through Start_Check_Equipment.
	/// </summary>
	public void Go_To_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value) {
		BG_Equipment_Crystal_Info.gameObject.SetActive (true);
		StartCoroutine (Show_Info_Equipment (Lv_Value));
	}
	/// <summary>
	/// Sends the item's bonuses to the hero's slot. Slot and hero travel with the
	/// coroutine, so a later call does not redirect an earlier one.
	/// </summary>
	public void Start_Check_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value) {
		StartCoroutine (numerator_Send_Effect (EquipSlot_Value, Character_Value));
	}
	IEnumerator Show_Info_Equipment (int Lv_Value) {
		E_Image.sprite = ThisSprite;
		yield return new WaitForSeconds (1f);
		E_Item_Name.text = "MellaCrystal";
		E_Item_Ability.text = Ability_Text ();
		E_Text_Item_Lv.text = Lv_Value.ToString ();
	}

	/// <summary>
	/// Sends the bonuses as they stand 0.3 s after the call, in the order of the receiving method
	/// (Critical before Movement). Any pair of hero and slot other than those below sends nothing.
	/// </summary>
	IEnumerator numerator_Send_Effect (string EquipSlot_Value, string Character_Value) {
		yield return new WaitForSeconds (0.3f);
		Equip_Crystal_Script Equip_Crystal = Equip_Crystal_GO.GetComponent<Equip_Crystal_Script> ();
		if (Character_Value == "M") {
			if (EquipSlot_Value == "Crystal_Slot_1") {
				Equip_Crystal.M_Crystal_Slot_1_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
			if (EquipSlot_Value == "Crystal_Slot_2") {
				Equip_Crystal.M_Crystal_Slot_2_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
		}
		if (Character_Value == "F1") {
			if (EquipSlot_Value == "Crystal_Slot_1") {
				Equip_Crystal.F1_Crystal_Slot_1_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
			if (EquipSlot_Value == "Crystal_Slot_2") {
				Equip_Crystal.F1_Crystal_Slot_2_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
		}
		if (Character_Value == "F2") {
			if (EquipSlot_Value == "Crystal_Slot_1") {
				Equip_Crystal.F2_Crystal_Slot_1_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
			if (EquipSlot_Value == "Crystal_Slot_2") {
				Equip_Crystal.F2_Crystal_Slot_2_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
		}
	}

	/// <summary>
	/// The ability line of the gain, shop, info and equipment panels, in the order the other item
	/// scripts write it.
	/// </summary>
	string Ability_Text () {
		return "Hp + " + Plus_Max_Hp +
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
			" , Light + " + Plus_Light;
	}
}
