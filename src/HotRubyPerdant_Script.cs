using UnityEngine;
using System.Collections;
using UnityEngine.UI;

/// <summary>
/// One pendant item. It shows itself and its bonuses in the gain, info and equipment panels and
/// passes the bonuses to a character's pendant slot through Equip_Perdant_Script.
/// </summary>
public class HotRubyPerdant_Script : MonoBehaviour {
	public Image BG_Gain_Perdant_Info;
	public Image Gain_Image;
	public Text Gain_Name;
	public Text Gain_Ability;
	public Image Loading_Gain;

	public GameObject Equip_Perdant_GO;

	public Image BG_Info_Item_Perdant;
	public Image Perdant_Image;
	public Text Perdant_Name;
	public Text Perdant_Ability;
	public Text Perdant_Lv_Text;
	public Image Perdant_Lv_Star;
	public Sprite ThisSprite;
	public int Perdant_Lv;

	public Image BG_Equipment_Perdant_Info;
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
	/// Fills the claim panel of Gain_Items_Script with the item and its bonuses.
	/// The loading image stays up until the text is written one second later.
	/// </summary>
	public void Gain_Detail_Max () {
		Loading_Gain.gameObject.SetActive (true);
		Gain_Image.sprite = ThisSprite;
		Gain_Name.text = "HotRubyPerdant";
		StartCoroutine (numerator_Gain_Detail_Max ());
	}
	IEnumerator numerator_Gain_Detail_Max () {
		BG_Gain_Perdant_Info.gameObject.SetActive (true);
		yield return new WaitForSeconds (1f);
		Gain_Ability.text = Ability_Text ();
		Loading_Gain.gameObject.SetActive (false);
	}

	/// <summary>
	/// Only shows the panel and the sprite. The inventory calls the Input_ setter next, and it
	/// fills the text.
	/// </summary>
	public void Go_To_Info () {
		BG_Info_Item_Perdant.gameObject.SetActive (true);
		Perdant_Image.sprite = ThisSprite;
	}
	public void Input_Perdant_Lv (int Perdant_Lv_Value) {
		Perdant_Lv = Perdant_Lv_Value;
		StartCoroutine (Read_Info_Script ());
	}

	/// <summary>
	/// Shows the level star once the pendant has been raised above level 0. Call it after
	/// Input_Perdant_Lv, which sets the level it reads.
	/// </summary>
	public void Active_Lv_Star () {
		if (Perdant_Lv > 0) {
			Perdant_Lv_Star.gameObject.SetActive (true);
		}
	}
	public void Diactive_Lv_Star () {
		Perdant_Lv_Star.gameObject.SetActive (false);
	}

	IEnumerator Read_Info_Script () {
		yield return new WaitForSeconds (1f);
		Perdant_Name.text = "HotRubyPerdant";
		Perdant_Ability.text = Ability_Text ();
		Perdant_Lv_Text.text = Perdant_Lv.ToString ();
	}

	/// <summary>
	/// Opens the equipment panel for the item in the hero's slot. It only shows the item; the
	/// bonuses go to the slot through Start_Check_Equipment.
	/// </summary>
	public void Go_To_Equipment (string EquipSlot_Value, string Character_Value, int Lv_Value) {
		BG_Equipment_Perdant_Info.gameObject.SetActive (true);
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
		E_Item_Name.text = "HotRubyPerdant";
		E_Item_Ability.text = Ability_Text ();
		E_Text_Item_Lv.text = Lv_Value.ToString ();
	}

	/// <summary>
	/// Sends the bonuses as they stand 0.3 s after the call, in the order of the receiving method
	/// (Critical before Movement). Any pair of hero and slot other than those below sends nothing.
	/// </summary>
	IEnumerator numerator_Send_Effect (string EquipSlot_Value, string Character_Value) {
		yield return new WaitForSeconds (0.3f);
		Equip_Perdant_Script Equip_Perdant = Equip_Perdant_GO.GetComponent<Equip_Perdant_Script> ();
		if (Character_Value == "M") {
			if (EquipSlot_Value == "Perdant_Slot_1") {
				Equip_Perdant.M_Perdant_Slot_1_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
			if (EquipSlot_Value == "Perdant_Slot_2") {
				Equip_Perdant.M_Perdant_Slot_2_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
		}
		if (Character_Value == "F1") {
			if (EquipSlot_Value == "Perdant_Slot_1") {
				Equip_Perdant.F1_Perdant_Slot_1_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
			if (EquipSlot_Value == "Perdant_Slot_2") {
				Equip_Perdant.F1_Perdant_Slot_2_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
		}
		if (Character_Value == "F2") {
			if (EquipSlot_Value == "Perdant_Slot_1") {
				Equip_Perdant.F2_Perdant_Slot_1_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
			}
			if (EquipSlot_Value == "Perdant_Slot_2") {
				Equip_Perdant.F2_Perdant_Slot_2_Ability (Plus_Max_Hp, Plus_Max_Mp, Plus_Attack, Plus_Defense, Plus_Speed, Plus_Luck, Plus_Power, Plus_Energy, Plus_Special, Plus_Fire, Plus_Water, Plus_Thunder, Plus_Earth, Plus_Wind, Plus_Dark, Plus_Light, Plus_Critical, Plus_Movement);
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
