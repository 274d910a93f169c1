/*
 * Represents the empty armor choice. Each path shows the name "None", silver and gold costs of "0"
 * and a level, and zeroes the bonus values. Input_Armor_Lv and Go_To_Info refresh the item info
 * panel, and Go_To_Equipment fills the equipment panel. Start_Check_Equipment does the same reset,
 * then copies the Plus_ fields into the public _Resist fields and, after a further delay, hands
 * them to Equip_Armor_Script for the stored character and slot. Every public entry point starts a
 * coroutine that waits before touching the UI, so Character and EquipSlot are read only at the end
 * of that chain.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class None_Armor_Script : MonoBehaviour
{
    /// <summary>
    /// Holds the Equip_Armor_Script that receives the bonus values in numerator_Send_Effect.
    /// </summary>
    public GameObject Equip_Armor_GO;

    public GameObject Inventory_Armor_GO;
    /// <summary>
    /// Holds the Echance_Coin_Script whose Armor_Lv_Full is called each time the bonuses are reset.
    /// </summary>
    public GameObject Echance_GO;

    public Text Armor_Silver_Text;
    public Text Armor_Gold_Text;

    public Text Armor_Name;
    public Text Armor_Ability;
    public Text Armor_Lv_Text;

    public Image BG_Info_Item_Armor;
    public Image Armor_Image;
    public Sprite ThisSprite;

    /// <summary>
    /// Level written to the level texts; it is set from Input_Armor_Lv or from E_Lv_Item.
    /// </summary>
    public int Armor_Lv;
    /// <summary>
    /// Bonus values this item grants. The coroutines set the first sixteen to 0, while
    /// Plus_Critical and Plus_Movement are never assigned here and keep the int default of 0.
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

    public Image BG_Equipment_Armor_Info;
    public Text E_Text_Item_Lv;
    public Image E_Image;
    public Text E_Item_Name;
    public Text E_Item_Ability;
    public int E_Lv_Item;

    /// <summary>
    /// numerator_Send_Effect only acts when Character is "M", "F1" or "F2" and EquipSlot is
    /// "Armor_Slot"; any other pair sends nothing.
    /// </summary>
    public string Character = string.Empty;
    public string EquipSlot = string.Empty;

    /// <summary>
    /// Equip_This_Item fills these from the Plus_ fields, and numerator_Send_Effect passes them on
    /// to Equip_Armor_Script.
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
    /// Stores the level and refreshes the info panel after the one-second wait in Read_Info_Script.
    /// A second call before that wait ends starts another coroutine, and each coroutine writes the
    /// texts.
    /// </summary>
    public void Input_Armor_Lv(int Armor_Lv_Value)
    {
        Armor_Lv = Armor_Lv_Value;
        StartCoroutine(Read_Info_Script());
    }

    /// <summary>
    /// Shows the info panel and this item's sprite at once, while the text fields fill in a second
    /// later.
    /// </summary>
    public void Go_To_Info()
    {
        BG_Info_Item_Armor.gameObject.SetActive(true);
        Armor_Image.sprite = ThisSprite;
        StartCoroutine(Read_Info_Script());
    }

    // Use this for initialization
    void Start()
    {
        // Unity runs Start once before the object's first Update, so a level stored earlier by
        // Input_Armor_Lv is replaced by 0 before the delayed coroutine reads it.
        Armor_Lv = 0;
    }

    // Update is called once per frame
    void Update()
    {

    }

    IEnumerator Read_Info_Script()
    {
        // The panel keeps its previous texts until this one-second wait ends.
        yield return new WaitForSeconds(1);
        Armor_Name.text = "None";
        Armor_Ability.text = string.Empty;

        Armor_Lv_Text.text = Armor_Lv.ToString();

        // Only a negative level skips the reset; the name and level texts above are written either
        // way.
        if (Armor_Lv >= 0)
        {
            Echance_Coin_Script Echance_Coin_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script.Armor_Lv_Full();

            Armor_Silver_Text.text = "0";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 0;
            Plus_Max_Mp = 0;
            Plus_Attack = 0;
            Plus_Defense = 0;
            Plus_Speed = 0;
            Plus_Luck = 0;
            Plus_Power = 0;
            Plus_Energy = 0;
            Plus_Special = 0;
            Plus_Fire = 0;
            Plus_Water = 0;
            Plus_Thunder = 0;
            Plus_Earth = 0;
            Plus_Wind = 0;
            Plus_Dark = 0;
            Plus_Light = 0;
        }
    }

    /// <summary>
    /// Stores the slot, character and level, shows the equipment panel and fills it through
    /// Show_Info_Equipment. It never calls Equip_This_Item, so nothing reaches the character.
    /// </summary>
    public void Go_To_Equipment(string EquipSlot_Value, string Character_Value,int Lv_Value)
    {
        Character = Character_Value;
        EquipSlot = EquipSlot_Value;
        E_Lv_Item = Lv_Value;
        BG_Equipment_Armor_Info.gameObject.SetActive(true);
        StartCoroutine(Show_Info_Equipment());
    }
    /// <summary>
    /// Takes the same inputs as Go_To_Equipment but leaves the panel hidden, and runs
    /// Read_Info_Equipment, which ends by applying the bonuses.
    /// </summary>
    public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value)
    {
        Character = Character_Value;
        EquipSlot = EquipSlot_Value;
        E_Lv_Item = Lv_Value;
        StartCoroutine(Read_Info_Equipment());
    }
    IEnumerator Show_Info_Equipment()
    {
        // The level is copied from E_Lv_Item before the first wait, so the later level text shows
        // the value passed in.
        Armor_Lv = E_Lv_Item;
        E_Image.sprite = ThisSprite;
        yield return new WaitForSeconds(0.2f);
        if (Armor_Lv >= 0)
        {
            Echance_Coin_Script Echance_Coin_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script.Armor_Lv_Full();

            Armor_Silver_Text.text = "0";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 0;
            Plus_Max_Mp = 0;
            Plus_Attack = 0;
            Plus_Defense = 0;
            Plus_Speed = 0;
            Plus_Luck = 0;
            Plus_Power = 0;
            Plus_Energy = 0;
            Plus_Special = 0;
            Plus_Fire = 0;
            Plus_Water = 0;
            Plus_Thunder = 0;
            Plus_Earth = 0;
            Plus_Wind = 0;
            Plus_Dark = 0;
            Plus_Light = 0;
        }
        // The name, ability and level texts appear about 1.2 seconds after the call.
        yield return new WaitForSeconds(1);
        E_Item_Name.text = "None";
        E_Item_Ability.text = string.Empty;
        E_Text_Item_Lv.text = Armor_Lv.ToString();
    }
    /// <summary>
    /// For example, Start_Check_Equipment("Armor_Slot", "F1", 3) sets Armor_Lv to 3. After 0.2
    /// seconds it zeroes the bonuses, after 0.8 more it copies them into the _Resist fields, and
    /// 0.3 seconds later F1_Armor_Slot_Ability receives all zeros.
    /// </summary>
    IEnumerator Read_Info_Equipment()
    {
        Armor_Lv = E_Lv_Item;
        E_Image.sprite = ThisSprite;
        yield return new WaitForSeconds(0.2f);
        if (Armor_Lv >= 0)
        {
            Echance_Coin_Script Echance_Coin_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script.Armor_Lv_Full();

            Armor_Silver_Text.text = "0";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 0;
            Plus_Max_Mp = 0;
            Plus_Attack = 0;
            Plus_Defense = 0;
            Plus_Speed = 0;
            Plus_Luck = 0;
            Plus_Power = 0;
            Plus_Energy = 0;
            Plus_Special = 0;
            Plus_Fire = 0;
            Plus_Water = 0;
            Plus_Thunder = 0;
            Plus_Earth = 0;
            Plus_Wind = 0;
            Plus_Dark = 0;
            Plus_Light = 0;
        }
        yield return new WaitForSeconds(0.8f);
        // Equip_This_Item only starts the send coroutine, so the name texts below are written in
        // this same frame and the values are sent 0.3 seconds later.
        Equip_This_Item();
        E_Item_Name.text = "None";
        E_Item_Ability.text = string.Empty;
    }
    /// <summary>
    /// Takes a snapshot of the Plus_ fields at call time. Because the method is public, a direct
    /// call sends whatever those fields hold at that moment.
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
        Critical_Resist = Plus_Critical;
        Movement_Resist = Plus_Movement;
        
        StartCoroutine(numerator_Send_Effect());
    }

    IEnumerator numerator_Send_Effect()
    {
        // Character and EquipSlot are read after this wait, so a call to Go_To_Equipment or
        // Start_Check_Equipment during it changes where the values go.
        yield return new WaitForSeconds(0.3f);
        if (Character == "M" && EquipSlot == "Armor_Slot")
        {
            Equip_Armor_Script Equip_Armor_Script = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
            // Each branch passes the same eighteen values in the same order and differs only in
            // the per-character method it calls.
            Equip_Armor_Script.M_Armor_Slot_Ability(
                Max_Hp_Resist,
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
        if (Character == "F1" && EquipSlot == "Armor_Slot")
        {
            Equip_Armor_Script Equip_Armor_Script = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
            Equip_Armor_Script.F1_Armor_Slot_Ability(
                Max_Hp_Resist,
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
        if (Character == "F2" && EquipSlot == "Armor_Slot")
        {
            Equip_Armor_Script Equip_Armor_Script = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
            Equip_Armor_Script.F2_Armor_Slot_Ability(
                Max_Hp_Resist,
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
