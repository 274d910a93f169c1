/*
 * Shows the stats of one armor piece named Hydra_Protection and passes its bonuses to an equip
 * script. Each entry point fills the shared Plus_ bonus fields, either with fixed values
 * (Gain_Detail_Max, Detail_Max) or from an eleven-step table keyed by Armor_Lv 0 to 10. A
 * coroutine then waits and writes those fields into a panel's text. The level lookups also set the
 * upgrade cost texts and tell the Echance_Coin_Script on Echance_GO whether the level is full.
 * Start_Check_Equipment adds one more step: after its lookup it copies the bonuses into the
 * _Resist fields and, 0.3 seconds later, passes them to Equip_Armor_Script for character M or F1.
 * Every coroutine reads and writes the same fields across its waits, so calls that overlap in time
 * see each other's values.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The public fields are serialized by Unity and wired in the Inspector. The code fetches only two
/// components itself, both with GetComponent at the moment of use: Echance_Coin_Script from
/// Echance_GO and Equip_Armor_Script from Equip_Armor_GO.
/// </summary>
public class Hydra_Protection_Script : MonoBehaviour {

    /// <summary>
    /// Panel used by Gain_Detail_Max. Loading_Gain is switched on at the start of that call and off
    /// only after the ability text has been written one second later.
    /// </summary>
    public Image BG_Gain_Info_Armor;
    public Image Gain_Image;
    public Text Gain_Name;
    public Text Gain_Ability;
    public Image Loading_Gain;

    /// <summary>
    /// Panel used by Detail_Max. Loading_MainMenu plays the same role as Loading_Gain, covering the
    /// one-second wait before Shop_Ability is filled.
    /// </summary>
    public Image BG_Shop_Info_Perdant;
    public Image Shop_Image;
    public Text Shop_Name;
    public Text Shop_Ability;
    public GameObject Loading_MainMenu;

    /// <summary>
    /// Equip_Armor_GO must carry an Equip_Armor_Script, because numerator_Send_Effect calls its
    /// slot methods with the final bonus values.
    /// </summary>
    public GameObject Equip_Armor_GO;
    public GameObject Inventory_Armor_GO;

    /// <summary>
    /// Echance_GO must carry an Echance_Coin_Script. Every level branch in the three table lookups
    /// calls it, so it is reached for any Armor_Lv from 0 to 10.
    /// </summary>
    public GameObject Echance_GO;

    /// <summary>
    /// Cost texts for the next upgrade. They are written by Read_Info_Script and also by both
    /// equipment coroutines, so opening the equipment view overwrites whatever the info panel
    /// showed.
    /// </summary>
    public Text Armor_Silver_Text;
    public Text Armor_Gold_Text;

    /// <summary>
    /// Name and bonus line of the info panel. Only Read_Info_Script writes them.
    /// </summary>
    public Text Armor_Name;
    public Text Armor_Ability;

    /// <summary>
    /// Shows Armor_Lv as a plain number after Read_Info_Script's wait.
    /// </summary>
    public Text Armor_Lv_Text;

    /// <summary>
    /// Background of the info panel. Go_To_Info activates it before starting the lookup, so the
    /// panel is visible during the one-second wait with its old texts.
    /// </summary>
    public Image BG_Info_Item_Armor;
    public Image Armor_Image;
  
    /// <summary>
    /// The one sprite assigned to Gain_Image, Shop_Image, Armor_Image and E_Image.
    /// </summary>
    public Sprite ThisSprite;

    /// <summary>
    /// Routing keys for numerator_Send_Effect. With the empty defaults neither branch there
    /// matches, so nothing is sent until an equipment entry point has set them.
    /// </summary>
    public string Character = "";
    public string EquipSlot = "";

    /// <summary>
    /// Shared current level, written by Start, Input_Armor_Lv and both equipment coroutines. The
    /// info and equipment lookups read it after a wait, so the last writer before that moment
    /// decides which branch runs.
    /// </summary>
    public int Armor_Lv;
    
    /// <summary>
    /// Scratch bonus values shared by every method in the class. Each level branch and both detail
    /// methods assign all of them except Plus_Critical and Plus_Movement. A later text build or
    /// Equip_This_Item reads whatever was written last.
    /// </summary>
    int Plus_Max_Hp = 0;
    int Plus_Max_Mp = 0;
    int Plus_Attack = 0;
    int Plus_Defense = 0;
    int Plus_Speed = 0;
    int Plus_Luck = 0;

    int Plus_Power = 0;
    int Plus_Energy = 0;
    int Plus_Special = 0;

    int Plus_Fire = 0;
    int Plus_Water = 0;
    int Plus_Thunder = 0;
    int Plus_Earth = 0;
    int Plus_Wind = 0;
    int Plus_Dark = 0;
    int Plus_Light = 0;
    /// <summary>
    /// No method in this class assigns Plus_Critical or Plus_Movement, so they keep their initial
    /// 0. They are absent from every ability string and reach the equip script only through
    /// Critical_Resist and Movement_Resist.
    /// </summary>
    int Plus_Critical = 0;
    int Plus_Movement = 0;

    /// <summary>
    /// Equipment panel shared by Show_Info_Equipment and Read_Info_Equipment. E_Text_Item_Lv is
    /// written last in both, after the name and ability text.
    /// </summary>
    public Image BG_Equipment_Armor_Info;
    public Text E_Text_Item_Lv;
    public Image E_Image;

    public Text E_Item_Name;
    public Text E_Item_Ability;
    /// <summary>
    /// Level passed in by Go_To_Equipment or Start_Check_Equipment. Each equipment coroutine copies
    /// it into Armor_Lv before its first wait.
    /// </summary>
    public int E_Lv_Item;

    /// <summary>
    /// Snapshot of the bonuses taken by Equip_This_Item. Because numerator_Send_Effect reads these
    /// fields rather than Plus_, a lookup that changes Plus_ during the 0.3-second delay does not
    /// alter what is sent.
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
    /// <summary>
    /// Filled from Plus_Critical and Plus_Movement, which stay 0 in every shown path, so both are
    /// sent as 0.
    /// </summary>
    public int Critical_Resist;
    public int Movement_Resist;

    /// <summary>
    /// Fills the gain panel with fixed bonuses of Hp 70, Mp 30 and Def 21, the same numbers the
    /// level-10 branch uses. It does not read or change Armor_Lv.
    /// </summary>
    public void Gain_Detail_Max()
    {
        // The overlay goes up before the coroutine starts. It comes down only at the end of
        // numerator_Gain_Detail_Max.
        Loading_Gain.gameObject.SetActive(true);

        Gain_Image.sprite = ThisSprite;
        Gain_Name.text = "Hydra_Protection";
        // The remaining stats are set to 0 here so a value left by an earlier level lookup cannot
        // leak into this panel's text.
        Plus_Max_Hp = 70;
        Plus_Max_Mp = 30;
        Plus_Attack = 0;
        Plus_Defense = 21;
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

        // Unity runs a started coroutine up to its first yield inside this call, so
        // BG_Gain_Info_Armor is already active when Gain_Detail_Max returns.
        StartCoroutine(numerator_Gain_Detail_Max());
    }

    /// <summary>
    /// Shows the background at once, waits one second, then writes the bonus line and removes the
    /// loading overlay.
    /// </summary>
    IEnumerator numerator_Gain_Detail_Max()
    {
        BG_Gain_Info_Armor.gameObject.SetActive(true);

        // During this second another method may rewrite the Plus_ fields, and the text below then
        // shows those newer values instead of 70/30/21.
        yield return new WaitForSeconds(1f);

        // With the values set by Gain_Detail_Max this reads "Hp + 70 , Mp + 30 , Atk + 0 , Def +
        // 21 , " and continues with every other stat at 0, ending in "Light + 0".
        Gain_Ability.text = "Hp + " + Plus_Max_Hp + " , "
                                + "Mp + " + Plus_Max_Mp + " , "
                                + "Atk + " + Plus_Attack + " , "
                                + "Def + " + Plus_Defense + " , "
                                + "Speed + " + Plus_Speed + " , "
                                + "Luck + " + Plus_Luck + " , "

                                + "Power + " + Plus_Power + " , "
                                + "Energy + " + Plus_Energy + " , "
                                + "Special + " + Plus_Special + " , "

                                + "Fire + " + Plus_Fire + " , "
                                + "Water + " + Plus_Water + " , "
                                + "Thunder + " + Plus_Thunder + " , "
                                + "Earth + " + Plus_Earth + " , "
                                + "Wind + " + Plus_Wind + " , "
                                + "Dark + " + Plus_Dark + " , "
                                + "Light + " + Plus_Light;

        // Reached only if the coroutine survives the wait. Unity stops coroutines when this
        // GameObject is deactivated or destroyed, and the overlay would then stay on.
        Loading_Gain.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same fixed bonuses as Gain_Detail_Max, but shown on the shop panel with Loading_MainMenu as
    /// the overlay.
    /// </summary>
    public void Detail_Max()
    {
        // Loading_MainMenu is already a GameObject, so the .gameObject step returns the same
        // object.
        Loading_MainMenu.gameObject.SetActive(true);

        Shop_Image.sprite = ThisSprite;
        Shop_Name.text = "Hydra_Protection";
        Plus_Max_Hp = 70;
        Plus_Max_Mp = 30;
        Plus_Attack = 0;
        Plus_Defense = 21;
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

        // As with the gain panel, BG_Shop_Info_Perdant becomes active inside this call, before the
        // wait starts.
        StartCoroutine(numerator_Detail_Max());
    }

    /// <summary>
    /// Mirror of numerator_Gain_Detail_Max for the shop panel. Overlapping calls share the same
    /// Plus_ fields, so the later write wins.
    /// </summary>
    IEnumerator numerator_Detail_Max()
    {
        BG_Shop_Info_Perdant.gameObject.SetActive(true);

        yield return new WaitForSeconds(1f);

        // Same string layout as the gain panel, filled from the current Plus_ values.
        Shop_Ability.text = "Hp + " + Plus_Max_Hp + " , "
                                + "Mp + " + Plus_Max_Mp + " , "
                                + "Atk + " + Plus_Attack + " , "
                                + "Def + " + Plus_Defense + " , "
                                + "Speed + " + Plus_Speed + " , "
                                + "Luck + " + Plus_Luck + " , "

                                + "Power + " + Plus_Power + " , "
                                + "Energy + " + Plus_Energy + " , "
                                + "Special + " + Plus_Special + " , "

                                + "Fire + " + Plus_Fire + " , "
                                + "Water + " + Plus_Water + " , "
                                + "Thunder + " + Plus_Thunder + " , "
                                + "Earth + " + Plus_Earth + " , "
                                + "Wind + " + Plus_Wind + " , "
                                + "Dark + " + Plus_Dark + " , "
                                + "Light + " + Plus_Light;

        // Hides the overlay once Shop_Ability is filled. This depends on the coroutine not being
        // stopped during its wait.
        Loading_MainMenu.gameObject.SetActive(false);
    }

    /// <summary>
    /// Sets the level and refreshes the info panel one second later. Calling it twice in quick
    /// succession starts two lookups, and both read the Armor_Lv held after their waits.
    /// </summary>
    public void Input_Armor_Lv(int Armor_Lv_Value)
    {
        // The value is not range-checked. Outside 0 to 10 no branch in Read_Info_Script matches:
        // the cost texts and coin script are left untouched, and the ability text repeats the last
        // Plus_ values.
        Armor_Lv = Armor_Lv_Value;
        StartCoroutine(Read_Info_Script());
    }

    /// <summary>
    /// Opens the info panel for the level already held in Armor_Lv, without changing it.
    /// </summary>
    public void Go_To_Info()
    {
        BG_Info_Item_Armor.gameObject.SetActive(true);

        Armor_Image.sprite = ThisSprite;
        StartCoroutine(Read_Info_Script());
    }
  
    /// <summary>
    /// Resets the level when the component starts, replacing any Inspector value. A level set
    /// through Input_Armor_Lv before this Start runs is overwritten, but a lookup still waiting
    /// will read the 0.
    /// </summary>
    void Start()
    {
        Armor_Lv = 0;
    }

    void Update()
    {
        
    }

    /// <summary>
    /// Waits one second, then fills the info panel and sets the upgrade cost and bonuses for
    /// Armor_Lv. The ability text is built last, from the bonuses of that level.
    /// </summary>
    IEnumerator Read_Info_Script()
    {
        // Each call of Input_Armor_Lv or Go_To_Info starts its own copy of this coroutine, so
        // several can be waiting at once.
        yield return new WaitForSeconds(1f);
        // The name is written right after the wait, before the level branch runs.
        Armor_Name.text = "Hydra_Protection";

        // The level text shows the value Armor_Lv holds after the wait.
        Armor_Lv_Text.text = Armor_Lv.ToString();

        // The eleven if blocks are independent, but none of them changes Armor_Lv, so at most one
        // matches. For a level of 3, only this chain's third-from-zero block runs and sets silver
        // 840, Hp 40, Mp 10, Def 5.
        if(Armor_Lv == 0)
        {
            // The component is looked up on every call rather than cached. Echance_GO without an
            // Echance_Coin_Script would make this call fail.
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            // Silver upgrade costs climb 200, 383, 602, 840, 1122, 1507, 1900, 2345, 2800, 3300
            // from level 0 to 9, with gold 0 throughout. Level 10 sets both to 0.
            Armor_Silver_Text.text = "200";
            Armor_Gold_Text.text = "0";

            // Level 0 gives Hp 25, Mp 10, Def 5. Hp then rises to 30, 35, 40, 45, 48, 52, 59, 63,
            // 66 and reaches 70 at level 10.
            Plus_Max_Hp = 25;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 1)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "383";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 30;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 2)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "602";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 35;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 3)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "840";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 40;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 4)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1122";
            Armor_Gold_Text.text = "0";

            // Level 4 is the first step where Def moves, from 5 to 8.
            Plus_Max_Hp = 45;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 8;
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

        if(Armor_Lv == 5)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1507";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 48;
            // Level 5 is the first step where Mp moves, from 10 to 18. It then goes 22 and 26, and
            // 30 at level 10.
            Plus_Max_Mp = 18;
            Plus_Attack = 0;
            Plus_Defense = 8;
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

        if(Armor_Lv == 6)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1900";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 52;
            Plus_Max_Mp = 22;
            Plus_Attack = 0;
            Plus_Defense = 10;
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

        if(Armor_Lv == 7)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "2345";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 59;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 13;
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

        if(Armor_Lv == 8)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "2800";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 63;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 16;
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

        if(Armor_Lv == 9)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "3300";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 66;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 17;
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

        // Top of the table. This is the only branch that calls Armor_Lv_Full instead of
        // Armor_Lv_Not_Full.
        if(Armor_Lv == 10)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Full();
      
            // Both cost texts read 0 at level 10, since the table has no higher step.
            Armor_Silver_Text.text = "0";
            Armor_Gold_Text.text = "0";

            // These numbers equal the fixed values in Gain_Detail_Max and Detail_Max.
            Plus_Max_Hp = 70;
            Plus_Max_Mp = 30;
            Plus_Attack = 0;
            Plus_Defense = 21;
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
        // Built from the Plus_ fields whether or not a branch ran. For Armor_Lv 11 or -1 it shows
        // the bonuses left by the last method that wrote them.
        Armor_Ability.text = "Hp + " + Plus_Max_Hp + " , "
                                + "Mp + " + Plus_Max_Mp + " , "
                                + "Atk + " + Plus_Attack + " , "
                                + "Def + " + Plus_Defense + " , "
                                + "Speed + " + Plus_Speed + " , "
                                + "Luck + " + Plus_Luck + " , "

                                + "Power + " + Plus_Power + " , "
                                + "Energy + " + Plus_Energy + " , "
                                + "Special + " + Plus_Special + " , "

                                + "Fire + " + Plus_Fire + " , "
                                + "Water + " + Plus_Water + " , "
                                + "Thunder + " + Plus_Thunder + " , "
                                + "Earth + " + Plus_Earth + " , "
                                + "Wind + " + Plus_Wind + " , "
                                + "Dark + " + Plus_Dark + " , "
                                + "Light + " + Plus_Light;
    }

    //EQUIPEMENT ------------------------------------------------------------

    public void Go_To_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value)
    {
        // These three fields are shared with Start_Check_Equipment, so a later call of either
        // method replaces the Character and EquipSlot that a pending send will use.
        Character = Character_Value;
        EquipSlot = EquipSlot_Value;
        E_Lv_Item = Lv_Value;

        // Shows the equipment panel before the lookup starts. Unlike Start_Check_Equipment, this
        // path never calls Equip_This_Item, so nothing is sent to the equip script.
        BG_Equipment_Armor_Info.gameObject.SetActive(true);
        StartCoroutine(Show_Info_Equipment());
    }

    public void Start_Check_Equipment(string EquipSlot_Value, string Character_Value, int Lv_Value)
    {
        // Same inputs as Go_To_Equipment, but the panel is not activated and the lookup ends by
        // equipping the item.
        Character = Character_Value;
        EquipSlot = EquipSlot_Value;
        E_Lv_Item = Lv_Value;
        // About one second later Equip_This_Item runs, and the bonuses reach Equip_Armor_Script
        // about 0.3 seconds after that.
        StartCoroutine(Read_Info_Equipment());
    }

    /// <summary>
    /// Display-only lookup: copies the level, runs the same level table as Read_Info_Script, waits
    /// again, then fills the equipment panel.
    /// </summary>
    IEnumerator Show_Info_Equipment()
    {
        // Overwrites the shared Armor_Lv. An info-panel lookup still waiting will then use this
        // equipment level.
        Armor_Lv = E_Lv_Item;
        E_Image.sprite = ThisSprite;
        // The level branch runs 0.2 seconds after the call, and the texts follow one second later,
        // about 1.2 seconds in total.
        yield return new WaitForSeconds(0.2f);

        // Same eleven-step table as Read_Info_Script, including the coin-script call and the cost
        // texts, checked against Armor_Lv after the first wait.
        if(Armor_Lv == 0)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            // These are the info panel's cost fields, so the equipment view changes them too.
            Armor_Silver_Text.text = "200";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 25;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 1)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "383";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 30;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 2)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "602";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 35;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 3)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "840";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 40;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 4)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1122";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 45;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 8;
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

        if(Armor_Lv == 5)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1507";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 48;
            Plus_Max_Mp = 18;
            Plus_Attack = 0;
            Plus_Defense = 8;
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

        if(Armor_Lv == 6)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1900";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 52;
            Plus_Max_Mp = 22;
            Plus_Attack = 0;
            Plus_Defense = 10;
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

        if(Armor_Lv == 7)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "2345";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 59;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 13;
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

        if(Armor_Lv == 8)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "2800";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 63;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 16;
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

        if(Armor_Lv == 9)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "3300";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 66;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 17;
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

        // At level 10 the coin script is told the level is full and both costs become 0, as in the
        // info lookup.
        if(Armor_Lv == 10)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Full();
      
            Armor_Silver_Text.text = "0";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 70;
            Plus_Max_Mp = 30;
            Plus_Attack = 0;
            Plus_Defense = 21;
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

        // Any method that writes the Plus_ fields during this second changes the text built next.
        yield return new WaitForSeconds(1f);

        // Name and bonus line go into the equipment panel fields, not Armor_Name or Armor_Ability.
        E_Item_Name.text = "Hydra_Protection";

        // Same layout as the other panels. At level 0 it starts "Hp + 25 , Mp + 10 , Atk + 0 , Def
        // + 5".
        E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , "
                                + "Mp + " + Plus_Max_Mp + " , "
                                + "Atk + " + Plus_Attack + " , "
                                + "Def + " + Plus_Defense + " , "
                                + "Speed + " + Plus_Speed + " , "
                                + "Luck + " + Plus_Luck + " , "

                                + "Power + " + Plus_Power + " , "
                                + "Energy + " + Plus_Energy + " , "
                                + "Special + " + Plus_Special + " , "

                                + "Fire + " + Plus_Fire + " , "
                                + "Water + " + Plus_Water + " , "
                                + "Thunder + " + Plus_Thunder + " , "
                                + "Earth + " + Plus_Earth + " , "
                                + "Wind + " + Plus_Wind + " , "
                                + "Dark + " + Plus_Dark + " , "
                                + "Light + " + Plus_Light;

        // Written last, from the shared Armor_Lv, which another lookup may have changed during the
        // waits.
        E_Text_Item_Lv.text = Armor_Lv.ToString();
    }

    /// <summary>
    /// Equipping lookup: the same table as Show_Info_Equipment, then Equip_This_Item before the
    /// panel texts are written.
    /// </summary>
    IEnumerator Read_Info_Equipment()
    {
        // Like Show_Info_Equipment, this replaces the shared level with the one passed in.
        Armor_Lv = E_Lv_Item;
        E_Image.sprite = ThisSprite;
        // The two waits in this coroutine add up to one second, 0.2 here and 0.8 after the table.
        yield return new WaitForSeconds(0.2f);

        // Branch selection is identical to the other lookups. An out-of-range level leaves the
        // previous Plus_ values to be equipped.
        if(Armor_Lv == 0)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "200";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 25;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 1)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "383";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 30;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 2)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "602";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 35;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 3)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "840";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 40;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 5;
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

        if(Armor_Lv == 4)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1122";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 45;
            Plus_Max_Mp = 10;
            Plus_Attack = 0;
            Plus_Defense = 8;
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

        if(Armor_Lv == 5)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1507";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 48;
            Plus_Max_Mp = 18;
            Plus_Attack = 0;
            Plus_Defense = 8;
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

        if(Armor_Lv == 6)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "1900";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 52;
            Plus_Max_Mp = 22;
            Plus_Attack = 0;
            Plus_Defense = 10;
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

        if(Armor_Lv == 7)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "2345";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 59;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 13;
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

        if(Armor_Lv == 8)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "2800";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 63;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 16;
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

        if(Armor_Lv == 9)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Not_Full();
      
            Armor_Silver_Text.text = "3300";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 66;
            Plus_Max_Mp = 26;
            Plus_Attack = 0;
            Plus_Defense = 17;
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

        if(Armor_Lv == 10)
        {
            Echance_Coin_Script Echance_Coin_Script_Script = Echance_GO.GetComponent<Echance_Coin_Script>();
            Echance_Coin_Script_Script.Armor_Lv_Full();
      
            Armor_Silver_Text.text = "0";
            Armor_Gold_Text.text = "0";

            Plus_Max_Hp = 70;
            Plus_Max_Mp = 30;
            Plus_Attack = 0;
            Plus_Defense = 21;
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

        // The shorter second wait puts the equip step one second after Start_Check_Equipment.
        // Show_Info_Equipment fills its texts at 1.2 seconds.
        yield return new WaitForSeconds(0.8f);
        // Copies the bonuses before the panel text is built. The send itself happens 0.3 seconds
        // later from the copy.
        Equip_This_Item();

        // Same panel fields as Show_Info_Equipment, so whichever of the two finishes last decides
        // what is shown.
        E_Item_Name.text = "Hydra_Protection";

        E_Item_Ability.text = "Hp + " + Plus_Max_Hp + " , "
                                + "Mp + " + Plus_Max_Mp + " , "
                                + "Atk + " + Plus_Attack + " , "
                                + "Def + " + Plus_Defense + " , "
                                + "Speed + " + Plus_Speed + " , "
                                + "Luck + " + Plus_Luck + " , "

                                + "Power + " + Plus_Power + " , "
                                + "Energy + " + Plus_Energy + " , "
                                + "Special + " + Plus_Special + " , "

                                + "Fire + " + Plus_Fire + " , "
                                + "Water + " + Plus_Water + " , "
                                + "Thunder + " + Plus_Thunder + " , "
                                + "Earth + " + Plus_Earth + " , "
                                + "Wind + " + Plus_Wind + " , "
                                + "Dark + " + Plus_Dark + " , "
                                + "Light + " + Plus_Light;

        // The level text shows Armor_Lv as it stands after both waits.
        E_Text_Item_Lv.text = Armor_Lv.ToString();
    }

    /// <summary>
    /// Public, so it can be called directly; it then equips whatever the Plus_ fields hold at that
    /// moment, without any table lookup.
    /// </summary>
    public void Equip_This_Item()
    {
        // Each _Resist field takes the matching Plus_ value one to one. For level 7 that gives
        // Max_Hp_Resist 59, Max_Mp_Resist 26, Def_Resist 13 and 0 for every other field.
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

        // Plus_Critical and Plus_Movement are not set by any branch, so these two copies stay 0.
        Critical_Resist = Plus_Critical;
        Movement_Resist = Plus_Movement;
        // Each call starts its own delayed send, so two quick calls send twice.
        StartCoroutine(numerator_Send_Effect());
    }

    /// <summary>
    /// Waits, then sends the stored bonuses to the slot method matching Character, provided
    /// EquipSlot is "Armor_Slot".
    /// </summary>
    IEnumerator numerator_Send_Effect()
    {
        // Character and EquipSlot are read after this delay, so a newer equipment call made in the
        // meantime redirects the send.
        yield return new WaitForSeconds(0.3f);

        // Both strings are compared exactly and case-sensitively. Any other Character or slot name
        // sends nothing.
        if(Character == "M" && EquipSlot == "Armor_Slot")
        {
            // Looked up at send time. Equip_Armor_GO must hold an Equip_Armor_Script for either
            // branch to work.
            Equip_Armor_Script Armor_Slot_Equip_Script = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
            // The arguments pass Movement_Resist before Critical_Resist, the reverse of their
            // field order. Any change to the receiving method's parameters must keep this order in
            // step.
            Armor_Slot_Equip_Script.M_Armor_Slot_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, 
                                                         Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, 
                                                         Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
        }

        // A separate if, but it cannot run together with the M branch because Character holds one
        // value.
        if(Character == "F1" && EquipSlot == "Armor_Slot")
        {
            Equip_Armor_Script Armor_Slot_Equip_Script = Equip_Armor_GO.GetComponent<Equip_Armor_Script>();
            // Same eighteen arguments in the same order as the M branch, routed to the F1 slot
            // method.
            Armor_Slot_Equip_Script.F1_Armor_Slot_Ability(Max_Hp_Resist, Max_Mp_Resist, Atk_Resist, Def_Resist, Spd_Resist, Lck_Resist, 
                                                         Pow_Resist, Eny_Resist, Spc_Resist, Fir_Resist, Wtr_Resist, Thd_Resist, Ear_Resist, 
                                                         Win_Resist, Dar_Resist, Lgt_Resist, Movement_Resist, Critical_Resist);
        }
    }
}
