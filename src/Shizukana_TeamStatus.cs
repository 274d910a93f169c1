/*
 * Loads one character's level, stats, four technique slots and equipment slots from web endpoints,
 * hands the results to other UI and formation scripts, and writes exp, level, Max_Hp and equipment
 * changes back. Every request is a form POST carrying unity_user and unity_pass from txtUser and
 * txtPassword. Each is sent by a coroutine that yields until the response arrives and then stores
 * its text in a public field. Read_Status_Shizukana starts the main chain: stats are read, pushed
 * on through Transfer_All_Status_To_TeamFormation and the TeamStatus callbacks, and then
 * numerator_Read_All_Equipment reads and pushes the equipment. Which receiving methods run depends
 * on the key "M" or "F1", held in TF_Transfer_To, Transfer_To or Transfer_To_E depending on the
 * chain, and equipment edits need a slot to be chosen before a remove or equip call acts on it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;

/// <summary>
/// Public fields serve both as inspector wiring and as the shared state between methods: coroutines
/// write server responses into fields such as Lv, Technique_Name or Perdant_Slot_1, and later
/// methods read those same fields rather than receiving parameters. A maintainer adding a call must
/// therefore check which coroutine last wrote a field before relying on it, because two coroutines
/// started close together can interleave at their yield points and overwrite each other's values.
/// </summary>
public class Shizukana_TeamStatus : MonoBehaviour {
		/// <summary>
		/// Carries two components used here: All_Ability_Equipment_Script, which receives level,
		/// Max_Hp, Max_Mp and the combat stats, and Read_Equipment_Script, which receives every
		/// equipment slot value. Both are looked up with GetComponent at each call rather than
		/// cached, so swapping the object at runtime takes effect on the next push.
		/// </summary>
		public GameObject Equipment_GO;

    /// <summary>
    /// Needs a legacy Animation component whose clips carry the same names as Character_Damage1 to
    /// Character_Damage4 and Character_Dead, because the damage and dead methods play clips by
    /// name, not by reference.
    /// </summary>
    public GameObject M_Character_3d;
    /// <summary>
    /// Same requirement as M_Character_3d; the F1_ damage and dead methods play the shared clip
    /// names on this object instead.
    /// </summary>
    public GameObject F1_Character_3d;
    /// <summary>
    /// Carries the TeamFormation_Script that receives the character name, Max_Exp, Cur_Exp, and the
    /// Max_Hp raised by void_Increase_Max_Hp.
    /// </summary>
    public GameObject TeamFormation_GO;
    /// <summary>
    /// Carries None_Technique_Script, used by Check_Technique for an "INVALID" slot, and
    /// Read_Technique_Character_Script, which receives name, magic and spirit values during the
    /// technique button chain.
    /// </summary>
    public GameObject Technique_List_GO;
    /// <summary>
    /// Carries one detail component per known technique; Check_Technique picks the component by the
    /// current Technique_Name and calls its Click_Keterangan_Technique.
    /// </summary>
    public GameObject Shizukana_Technique_List;
    /// <summary>
    /// Activated at the start of the technique, technique button and full equipment reads and
    /// deactivated when they finish, so it stays visible for the whole chain of sequential
    /// requests.
    /// </summary>
    public GameObject Loading_MainMenu;

    //Property Technique
    public Sprite None_Sprite;
    /// <summary>
    /// Transfer_All_Technique copies one of these sprites into SpriteTechnique according to the
    /// technique name; None_Sprite is used when the server answers "INVALID".
    /// </summary>
    public Sprite Rock_Void_Sprite;
    public Sprite LightProbe_Sprite;
    public Sprite Rock_Body_Sprite;
    public Sprite Curing_Heal_Sprite;
    public Sprite Clear_Poison_Sprite;
    public int Choose_Technique;
    /// <summary>
    /// The four Cur_Tech groups are written only by numerator_Read_All_Technique, group N taking
    /// the values of technique slot N.
    /// </summary>
    public Image Cur_Tech1_Image;
    public Text Cur_Tech1_Name_Text;
    public Text Cur_Tech1_Power_Text;
    public Text Cur_Tech1_Magic_Text;
    public Text Cur_Tech1_Type_Text;
    public Text Cur_Tech1_Spirit_Text;

    public Image Cur_Tech2_Image;
    public Text Cur_Tech2_Name_Text;
    public Text Cur_Tech2_Power_Text;
    public Text Cur_Tech2_Magic_Text;
    public Text Cur_Tech2_Type_Text;
    public Text Cur_Tech2_Spirit_Text;

    public Image Cur_Tech3_Image;
    public Text Cur_Tech3_Name_Text;
    public Text Cur_Tech3_Power_Text;
    public Text Cur_Tech3_Magic_Text;
    public Text Cur_Tech3_Type_Text;
    public Text Cur_Tech3_Spirit_Text;

    public Image Cur_Tech4_Image;
    public Text Cur_Tech4_Name_Text;
    public Text Cur_Tech4_Power_Text;
    public Text Cur_Tech4_Magic_Text;
    public Text Cur_Tech4_Type_Text;
    public Text Cur_Tech4_Spirit_Text;

    /// <summary>
    /// Hidden by Transfer_All_Status_To_TeamFormation, and only when TF_Transfer_To is "M" or "F1";
    /// any other key leaves it visible.
    /// </summary>
    public GameObject LoadingWorldCanvas;

    /// <summary>
    /// Holds the raw response text of the last technique read. Transfer_All_Technique and
    /// Check_Technique both branch on it, so it must be set before either is called; "INVALID"
    /// selects the empty-slot branch in both.
    /// </summary>
    public string Technique_Name;

    public GameObject MainCamera_Player_3d;

    public GameObject F1_GO;
    public GameObject TeamStatus_GO;

    /// <summary>
    /// Their text is read at the moment each request is built, not cached at login, so every later
    /// request uses whatever the input fields hold at that time.
    /// </summary>
    public InputField txtUser, txtPassword;
    /// <summary>
    /// Shared by every coroutine, but each request creates a fresh form and sends it before the
    /// next yield, all within one frame, so two coroutines never add fields to the same form.
    /// </summary>
    private WWWForm php_form;

    // Data ke 3D
    public string TF_Transfer_To;

    // GIVE STATUS S_01 KE TEAM FORMATION DAN K_S1_Team_Status
    public string Character_Name;
    /// <summary>
    /// Working stat values. numerator_Read_Status_Shizukana resets the combat stats to fixed
    /// defaults and then overwrites Max_Hp, Lv, Max_Exp and Cur_Exp from the server when a response
    /// parses. The exp and level methods change Lv, Cur_Exp and Max_Exp in place before writing
    /// them back.
    /// </summary>
    public int Lv;
    public int Max_Hp;
    public int Cur_Hp;
    public int Max_Mp;
    public int Cur_Mp;
    public int Max_Exp;
    public int Cur_Exp;
    public int Attack;
    public int Defense;
    public int Speed;
    public int Luck;
    public int Power;
    public int Energy;
    public int Special;
    public int Fire;
    public int Water;
    public int Thunder;
    public int Earth;
    public int Wind;
    public int Dark;
    public int Light;
    public string Fashion;
    public int Critical;
    public int Movement;
    /// <summary>
    /// Equipment slot values filled by numerator_Read_All_Equipment. The name fields take the
    /// response text as is; the numeric fields come from int.TryParse, which stores 0 when a
    /// response is not a whole number, so a failed read shows as level 0 rather than keeping the
    /// old level.
    /// </summary>
    public string Perdant_Slot_1;
    public int Perdant_Lv_1;
    public string Perdant_Slot_2;
    public int Perdant_Lv_2;
    public string Ring_Slot_1;
    public int Ring_Lv_1;
    public int Ring_Exp_1;
    public int Ring_Love_1;
    public string Ring_Soul_1;
    public string Ring_Slot_2;
    public int Ring_Lv_2;
    public int Ring_Exp_2;
    public int Ring_Love_2;
    public string Ring_Soul_2;
    public string Crystal_Slot_1;
    public int Crystal_Lv_1;
    public string Crystal_Slot_2;
    public int Crystal_Lv_2;
    public string Star_Energy;
    public int Star_Energy_Lv;
    public int Star_Energy_Ruby;
    public int Star_Energy_Sapphire;
    public int Star_Energy_Emerald;
    public string Armor_Slot;
    public int Armor_Lv;
    public int Armor_Star;
    public string MagicCard_Slot_1;
    public int MagicCard_Lv_1;
    public int MagicCard_Exp_1;
    public int MagicCard_Love_1;
    public string MagicCard_Soul_1;
    public string MagicCard_Slot_2;
    public int MagicCard_Lv_2;
    public int MagicCard_Exp_2;
    public int MagicCard_Love_2;
    public string MagicCard_Soul_2;
    public string Ram_Slot;
    public string Gem_Slot_1;
    public string Gem_Slot_2;
    public string Gem_Slot_3;
    public string Gem_Slot_4;
    public string Gem_Slot_5;
    public string Gem_Slot_6;
    public string Gem_Slot_7;
    public string Gem_Slot_8;
    public string Gem_Slot_9;
    public string Gem_Slot_10;
    public string Technique1;
    public int Tech1_Power;
    public int Tech1_Magic;
    public string Tech1_Type;
    public int Tech1_Spirit;
    public string Technique2;
    public int Tech2_Power;
    public int Tech2_Magic;
    public string Tech2_Type;
    public int Tech2_Spirit;
    public string Technique3;
    public int Tech3_Power;
    public int Tech3_Magic;
    public string Tech3_Type;
    public int Tech3_Spirit;
    public string Technique4;
    public int Tech4_Power;
    public int Tech4_Magic;
    public string Tech4_Type;
    public int Tech4_Spirit;

    // GIVE STATUS TECHNIQUE KE K_S1_TEAM_STATUS_TECHNIQUE
    public Sprite SpriteTechnique;
    /// <summary>
    /// Output of Transfer_All_Technique for the last mapped name; all values are strings so they
    /// can go straight into Text fields or be passed on to Read_Technique_Character_Script without
    /// conversion.
    /// </summary>
    public string string_TechniqueName;
    public string string_TechniquePower;
    public string string_TechniqueMagic;
    public string string_TechniqueType;
    public string string_TechniqueSpirit;

    //Data in MainMenu
    public string Read_Player_Have_URL;
    public string Read_Player_Character_Name_URL;
    public string Read_Player_Animation_Name_URL;
    public string Read_Player_Lv_URL;
    public string Read_Player_Max_Hp_URL;
    public string Read_Player_Cur_Hp_URL;
    public string Read_Player_Max_Mp_URL;
    public string Read_Player_Cur_Mp_URL;
    public string Read_Player_Max_Exp_URL;
    public string Read_Player_Cur_Exp_URL;
    public string Read_Player_Attack_URL;
    public string Read_Player_Defense_URL;
    public string Read_Player_Speed_URL;
    public string Read_Player_Luck_URL;
    public string Read_Player_Power_URL;
    public string Read_Player_Energy_URL;
    public string Read_Player_Special_URL;
    public string Read_Player_Fire_URL;
    public string Read_Player_Water_URL;
    public string Read_Player_Thunder_URL;
    public string Read_Player_Earth_URL;
    public string Read_Player_Wind_URL;
    public string Read_Player_Dark_URL;
    public string Read_Player_Light_URL;
    public string Read_Player_Fashion_URL;
    public string Read_Player_Critical_URL;
    public string Read_Player_Movement_URL;

    //DATA EQUIPMENT IN MAIN MENU
    public string Read_Player_Perdant_Slot_1_URL;
    public string Read_Player_Perdant_Lv_1_URL;
    public string Read_Player_Perdant_Slot_2_URL;
    public string Read_Player_Perdant_Lv_2_URL;
    public string Read_Player_Ring_Slot_1_URL;
    public string Read_Player_Ring_Lv_1_URL;
    public string Read_Player_Ring_Exp_1_URL;
    public string Read_Player_Ring_Love_1_URL;
    public string Read_Player_Ring_Soul_1_URL;

		public string Read_Player_Ring_Slot_2_URL;
    public string Read_Player_Ring_Lv_2_URL;
    public string Read_Player_Ring_Exp_2_URL;
    public string Read_Player_Ring_Love_2_URL;
    public string Read_Player_Ring_Soul_2_URL;
    public string Read_Player_Crystal_Slot_1_URL;
    public string Read_Player_Crystal_Lv_1_URL;
    public string Read_Player_Crystal_Slot_2_URL;
    public string Read_Player_Crystal_Lv_2_URL;
    public string Read_Player_Star_Energy_URL;
    public string Read_Player_Star_Energy_Lv_URL;
    public string Read_Player_Star_Energy_Ruby_URL;
    public string Read_Player_Star_Energy_Sapphire_URL;
    public string Read_Player_Star_Energy_Emerald_URL;
    public string Read_Player_Armor_Slot_URL;
    public string Read_Player_Armor_Lv_URL;
    public string Read_Player_Armor_Star_URL;
    public string Read_Player_MagicCard_Slot_1_URL;
    public string Read_Player_MagicCard_Lv_1_URL;
    public string Read_Player_MagicCard_Exp_1_URL;
    public string Read_Player_MagicCard_Love_1_URL;
    public string Read_Player_MagicCard_Soul_1_URL;
    public string Read_Player_MagicCard_Slot_2_URL;
    public string Read_Player_MagicCard_Lv_2_URL;
    public string Read_Player_MagicCard_Exp_2_URL;
    public string Read_Player_MagicCard_Love_2_URL;
    public string Read_Player_MagicCard_Soul_2_URL;
    public string Read_Player_Ram_Slot_URL;
    public string Read_Player_Gem_Slot_1_URL;
    public string Read_Player_Gem_Slot_2_URL;
    public string Read_Player_Gem_Slot_3_URL;
    public string Read_Player_Gem_Slot_4_URL;
    public string Read_Player_Gem_Slot_5_URL;
    public string Read_Player_Gem_Slot_6_URL;
    public string Read_Player_Gem_Slot_7_URL;
    public string Read_Player_Gem_Slot_8_URL;
    public string Read_Player_Gem_Slot_9_URL;
    public string Read_Player_Gem_Slot_10_URL;

    /// <summary>
    /// Each endpoint answers the name of one technique slot; the same four are read by the full
    /// technique load, the single-slot detail readers and the button-setup chain.
    /// </summary>
    public string Read_Player_Technique1_URL;
    public string Read_Player_Technique2_URL;
    public string Read_Player_Technique3_URL;
    public string Read_Player_Technique4_URL;

    //Final DataStatus
    private string string_M_Lv_Main;
    private string string_M_Max_Hp_Main;
    private string string_M_Cur_Hp_Main;
    private string string_M_Max_Mp_Main;
    private string string_M_Cur_Mp_Main;
    private string string_M_Max_Exp_Main;
    private string string_M_Cur_Exp_Main;
    private string string_M_Pos_X_Main;
    private string string_M_Pos_Y_Main;
    private string string_M_Pos_Z_Main;
    private string string_M_Rot_X_Main;
    private string string_M_Rot_Y_Main;
    private string string_M_Rot_Z_Main;
    private string string_M_Atk_Main;
    private string string_M_Def_Main;
    private string string_M_Spd_Main;
    private string string_M_Lck_Main;
    private string string_M_Pow_Main;
    private string string_M_Eny_Main;
    private string string_M_Spc_Main;
    private string string_M_Fir_Main;
    private string string_M_Wtr_Main;
    private string string_M_Thd_Main;
    private string string_M_Ear_Main;
    private string string_M_Win_Main;
    private string string_M_Dar_Main;
    private string string_M_Lgt_Main;
    private string string_M_Critical_Main;
    private string string_M_Movement_Main;
    private string string_M_Tech1_Power_Main;
    private string string_M_Tech1_Magic_Main;
    private string string_M_Tech1_Spirit_Main;
    private string string_M_Tech2_Power_Main;
    private string string_M_Tech2_Magic_Main;
    private string string_M_Tech2_Spirit_Main;
    private string string_M_Tech3_Power_Main;
    private string string_M_Tech3_Magic_Main;
    private string string_M_Tech3_Spirit_Main;
    private string string_M_Tech4_Power_Main;
    private string string_M_Tech4_Magic_Main;
    private string string_M_Tech4_Spirit_Main;

    //DataGO_DamageAnimation
    public AnimationClip Character_Damage1;
    public AnimationClip Character_Damage2;
    public AnimationClip Character_Damage3;
    public AnimationClip Character_Damage4;
    /// <summary>
    /// While true, all four damage and dead animation methods return without playing anything;
    /// Character_Mengeluarkan_Tech and Character_Tidak_Mengeluarkan_Tech are the only setters in
    /// this class.
    /// </summary>
    public bool bool_Mengeluarkan_Tech = false;
    /// <summary>
    /// Last random pick made by Damage_Animation, kept in a public field after the clip is chosen;
    /// F1_RandomDamageAnimation plays the same role for F1_Damage_Animation.
    /// </summary>
    public int RandomDamageAnimation;
    public int F1_RandomDamageAnimation;
    public AnimationClip Character_Dead;

    /// <summary>
    /// Write endpoints: the new value is appended to the URL as the var query parameter, while the
    /// credentials still travel in the POST form body.
    /// </summary>
    public string Write_Player_Max_Exp;
    public string Write_Player_Cur_Exp;
    public string Write_Player_Lv;
    public string Write_Player_Max_Hp;
    /// <summary>
    /// Routing key for the technique button chain only, set by void_Transfer_To; it is separate
    /// from TF_Transfer_To and Transfer_To_E, so setting one key does not redirect the other
    /// chains.
    /// </summary>
    public string Transfer_To = "";
    /// <summary>
    /// Routing key for numerator_Read_All_Equipment; set by Read_Status_Shizukana and by
    /// Read_All_Equipment.
    /// </summary>
    public string Transfer_To_E;
    /// <summary>
    /// Overwritten after each slot name read in numerator_Read_All_Equipment, so after a full read
    /// it holds the Ram_Slot response text.
    /// </summary>
    public string Item_Name;
    public string Item_Type;
    /// <summary>
    /// Name of the chosen pendant slot, "Perdant_Slot_1" or "Perdant_Slot_2"; the remove and equip
    /// coroutines for this slot type act only when it matches one of these exactly.
    /// </summary>
    public string EquipmentChoose = "";
    public GameObject Equipment_Perdant_GO;
    public Image E_BG_Perdant_Info;
    /// <summary>
    /// Pendant write endpoints; removing sends an empty name and level 0, equipping sends
    /// New_Equip_Name and New_Equip_Lv.
    /// </summary>
    public string Write_Player_Perdant_Slot_1_URL;
    public string Write_Player_Perdant_Lv_1_URL;
    public string Write_Player_Perdant_Slot_2_URL;
    public string Write_Player_Perdant_Lv_2_URL;
    public GameObject All_Perdant_GO;
    /// <summary>
    /// Values for the next pendant equip, set by void_Equip_Equipment just before its coroutine
    /// starts and read after the half-second wait.
    /// </summary>
    public string New_Equip_Name;
    public int New_Equip_Lv;
    /// <summary>
    /// Chosen ring slot, "Ring_Slot_1" or "Ring_Slot_2"; set by void_Current_Ring_In_Equip or
    /// void_Change_E_Ring and read by the remove and equip coroutines.
    /// </summary>
    public string RingChoose = "";
    public Image E_BG_Ring_Info;
    public string Write_Player_Ring_Slot_1_URL;
    public string Write_Player_Ring_Lv_1_URL;
    public string Write_Player_Ring_Exp_1_URL;
    public string Write_Player_Ring_Love_1_URL;
    public string Write_Player_Ring_Slot_2_URL;
    public string Write_Player_Ring_Lv_2_URL;
    public string Write_Player_Ring_Exp_2_URL;
    public string Write_Player_Ring_Love_2_URL;
    public GameObject All_Ring_GO;
    public string New_Ring_Name;
    public int New_Ring_Lv;
    public int New_Ring_Exp;
    public int New_Ring_Love;
    /// <summary>
    /// Chosen crystal slot, "Crystal_Slot_1" or "Crystal_Slot_2", set and used the same way as
    /// RingChoose.
    /// </summary>
    public string CrystalChoose = "";
    public Image E_BG_Crystal_Info;
    public string Write_Player_Crystal_Slot_1_URL;
    public string Write_Player_Crystal_Lv_1_URL;
    public string Write_Player_Crystal_Slot_2_URL;
    public string Write_Player_Crystal_Lv_2_URL;
    public GameObject All_Crystal_GO;
    public string New_Crystal_Name;
    public int New_Crystal_Lv;
    /// <summary>
    /// Chosen magic card slot, "MagicCard_Slot_1" or "MagicCard_Slot_2"; remove and equip for magic
    /// cards both write four values for that slot.
    /// </summary>
    public string MagicCardChoose = "";
    public Image E_BG_MagicCard_Info;
    public string Write_Player_MagicCard_Slot_1_URL;
    public string Write_Player_MagicCard_Lv_1_URL;
    public string Write_Player_MagicCard_Exp_1_URL;
    public string Write_Player_MagicCard_Love_1_URL;
    public string Write_Player_MagicCard_Slot_2_URL;
    public string Write_Player_MagicCard_Lv_2_URL;
    public string Write_Player_MagicCard_Exp_2_URL;
    public string Write_Player_MagicCard_Love_2_URL;
    public GameObject All_MagicCard_GO;
    public string New_MagicCard_Name;
    public int New_MagicCard_Lv;
    public int New_MagicCard_Exp;
    public int New_MagicCard_Love;
    /// <summary>
    /// Armor has a single slot, so the only value the armor coroutines act on is "Armor_Slot".
    /// </summary>
    public string ArmorChoose = "";
    public Image E_BG_Armor_Info;
    public string Write_Player_Armor_Slot_URL;
    public string Write_Player_Armor_Lv_URL;
    public GameObject All_Armor_GO;
    public string New_Armor_Name;
    public int New_Armor_Lv;
    /// <summary>
    /// Ram has a single slot named "Ram_Slot"; ram writes send only the slot name and no level.
    /// </summary>
    public string RamChoose = "";
    public Image E_BG_Ram_Info;
    public string Write_Player_Ram_Slot_URL;
    public GameObject All_Ram_GO;
    public string New_Ram_Name;

    /// <summary>
    /// Entry point of the stat chain: the key passed in routes both the stat push and the equipment
    /// push that the coroutine starts at its end.
    /// </summary>
    public void Read_Status_Shizukana(string Transfer_To_Value) {
        // Both keys are set here because numerator_Read_Status_Shizukana reads TF_Transfer_To and
        // the equipment coroutine it starts reads Transfer_To_E.
        TF_Transfer_To = Transfer_To_Value;
        Transfer_To_E = Transfer_To_Value;

        StartCoroutine (numerator_Read_Status_Shizukana ());
    }

    /// <summary>
    /// Pushes the stat fields as they stand into the formation and ability scripts, choosing the
    /// plain void_input_* methods for "M" and the void_F1_input_* methods for "F1"; any other key
    /// makes no calls. Cur_Hp and Cur_Mp are not sent by either branch.
    /// </summary>
    public void Transfer_All_Status_To_TeamFormation() {
        if (TF_Transfer_To == "M") {
						// The canvas is hidden before the pushes, so it disappears even if one of
						// the later GetComponent lookups returns null and a call throws.
						LoadingWorldCanvas.gameObject.SetActive (false);

            // Name and the two exp values go to TeamFormation_Script; level, Max_Hp, Max_Mp and
            // every combat stat go to All_Ability_Equipment_Script on Equipment_GO.
            TeamFormation_Script Transfer_CharacterName = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Transfer_CharacterName.void_input_CharacterName(Character_Name);

            All_Ability_Equipment_Script Transfer_Lv = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Lv.void_input_Lv(Lv);

            All_Ability_Equipment_Script Transfer_Max_Hp = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Max_Hp.void_input_Max_Hp(Max_Hp);

        		All_Ability_Equipment_Script Transfer_Max_Mp = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Max_Mp.void_input_Max_Mp(Max_Mp);

            TeamFormation_Script Transfer_Max_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Transfer_Max_Exp.void_input_Max_Exp(Max_Exp);

            TeamFormation_Script Transfer_Cur_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Transfer_Cur_Exp.void_input_Cur_Exp(Cur_Exp);

            All_Ability_Equipment_Script Transfer_Attack = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Attack.void_input_Attack(Attack);

            All_Ability_Equipment_Script Transfer_Defense = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Defense.void_input_Defense(Defense);

            All_Ability_Equipment_Script Transfer_Speed = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Speed.void_input_Speed(Speed);

            All_Ability_Equipment_Script Transfer_Luck = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Luck.void_input_Luck(Luck);

            All_Ability_Equipment_Script Transfer_Power = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Power.void_input_Power(Power);

            All_Ability_Equipment_Script Transfer_Energy = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Energy.void_input_Energy(Energy);

            All_Ability_Equipment_Script Transfer_Special = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Special.void_input_Special(Special);

            All_Ability_Equipment_Script Transfer_Fire = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Fire.void_input_Fire(Fire);

            All_Ability_Equipment_Script Transfer_Water = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Water.void_input_Water(Water);

            All_Ability_Equipment_Script Transfer_Thunder = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Thunder.void_input_Thunder(Thunder);

            All_Ability_Equipment_Script Transfer_Earth = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Earth.void_input_Earth(Earth);

            All_Ability_Equipment_Script Transfer_Wind = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Wind.void_input_Wind(Wind);

            All_Ability_Equipment_Script Transfer_Dark = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Dark.void_input_Dark(Dark);

            All_Ability_Equipment_Script Transfer_Light = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Light.void_input_Light(Light);

            All_Ability_Equipment_Script Transfer_Critical = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Critical.void_input_Critical(Critical);

            All_Ability_Equipment_Script Transfer_Movement = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Movement.void_input_Movement(Movement);
        }

        // Same list of values in the same order as the "M" branch, sent to the F1_ variants of
        // each receiving method.
        if (TF_Transfer_To == "F1") {
						LoadingWorldCanvas.gameObject.SetActive (false);

            TeamFormation_Script Transfer_CharacterName = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Transfer_CharacterName.void_F1_input_CharacterName(Character_Name);

            All_Ability_Equipment_Script Transfer_Lv = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Lv.void_F1_input_Lv(Lv);

            All_Ability_Equipment_Script Transfer_Max_Hp = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Max_Hp.void_F1_input_Max_Hp(Max_Hp);

            All_Ability_Equipment_Script Transfer_Max_Mp = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Max_Mp.void_F1_input_Max_Mp(Max_Mp);

            TeamFormation_Script Transfer_Max_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Transfer_Max_Exp.void_F1_input_Max_Exp(Max_Exp);

            TeamFormation_Script Transfer_Cur_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Transfer_Cur_Exp.void_F1_input_Cur_Exp(Cur_Exp);

            All_Ability_Equipment_Script Transfer_Attack = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Attack.void_F1_input_Attack(Attack);

            All_Ability_Equipment_Script Transfer_Defense = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Defense.void_F1_input_Defense(Defense);

            All_Ability_Equipment_Script Transfer_Speed = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Speed.void_F1_input_Speed(Speed);

            All_Ability_Equipment_Script Transfer_Luck = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Luck.void_F1_input_Luck(Luck);

            All_Ability_Equipment_Script Transfer_Power = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Power.void_F1_input_Power(Power);

            All_Ability_Equipment_Script Transfer_Energy = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Energy.void_F1_input_Energy(Energy);

            All_Ability_Equipment_Script Transfer_Special = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Special.void_F1_input_Special(Special);

            All_Ability_Equipment_Script Transfer_Fire = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Fire.void_F1_input_Fire(Fire);

            All_Ability_Equipment_Script Transfer_Water = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Water.void_F1_input_Water(Water);

            All_Ability_Equipment_Script Transfer_Thunder = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Thunder.void_F1_input_Thunder(Thunder);

            All_Ability_Equipment_Script Transfer_Earth = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Earth.void_F1_input_Earth(Earth);

            All_Ability_Equipment_Script Transfer_Wind = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Wind.void_F1_input_Wind(Wind);

            All_Ability_Equipment_Script Transfer_Dark = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Dark.void_F1_input_Dark(Dark);

            All_Ability_Equipment_Script Transfer_Light = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Light.void_F1_input_Light(Light);

            All_Ability_Equipment_Script Transfer_Critical = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Critical.void_F1_input_Critical(Critical);

            All_Ability_Equipment_Script Transfer_Movement = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
            Transfer_Movement.void_F1_input_Movement(Movement);

            Debug.Log ("F1_Input_Selesai");
        }
    }

    /// <summary>
    /// Reads stats in a fixed order, one request at a time: Max_Hp, Character_Name, Lv, Max_Exp,
    /// Cur_Exp. After the last response it pushes everything, notifies TeamStatus_Script of the
    /// name and Cur_Exp, and starts the equipment read.
    /// </summary>
    private IEnumerator numerator_Read_Status_Shizukana() {
        WWW php_login;
        //Back To Default
        Max_Hp = 100;
        Cur_Hp = 100;
        Max_Mp = 45;
        Attack = 8;
        Defense = 15;
        Speed = 9;
        Luck = 10;
        Power = 3;
        Energy = 6;
        Special = 6;
        Fire = 7;
        Water = 10;
        Earth = 20;
        Thunder = 3;
        Wind = 8;
        Light = 16;
        Dark = 2;

        // Every request follows this pattern: build a fresh form with the two credential fields,
        // create a WWW with the URL and form, which sends a POST, then yield it so the coroutine
        // resumes only after the response or error has arrived.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Max_Hp_URL, php_form);
        yield return php_login;
        int read_Max_Hp;
        // The value is replaced only when the request reported no error and the text parses as an
        // int. For example, a response "120" sets Max_Hp to 120, while "abc" or a network error
        // leaves the default 100 in place.
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Max_Hp)) {
            Max_Hp = read_Max_Hp;
        }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Character_Name_URL, php_form);
        yield return php_login;
        // Taken without an error check or parse, so whatever text comes back, an error page
        // included, becomes the name that is pushed on below.
        this.Character_Name = php_login.text;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Lv_URL, php_form);
        yield return php_login;
        int read_Lv;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Lv)) {
            Lv = read_Lv;
        }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Max_Exp_URL, php_form);
        yield return php_login;
        int read_Max_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Max_Exp)) {
            Max_Exp = read_Max_Exp;
        }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Cur_Exp_URL, php_form);
        yield return php_login;
        int read_Cur_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Cur_Exp)) {
            Cur_Exp = read_Cur_Exp;
        }

				// Runs only after all five responses are in, so the pushed values include the
				// server's Max_Hp, Lv, Max_Exp and Cur_Exp together with the defaults set at the
				// top.
				Transfer_All_Status_To_TeamFormation ();

				// The name and Cur_Exp callbacks on TeamStatus_Script use the same "M"/"F1"
				// routing. After these the coroutine starts numerator_Read_All_Equipment, which
				// routes by Transfer_To_E, already set to the same key by Read_Status_Shizukana.
				if (TF_Transfer_To == "M") {
					TeamStatus_Script TS_CharacterName_Read_Result = TeamStatus_GO.GetComponent<TeamStatus_Script>();
					TS_CharacterName_Read_Result.CharacterName_Read_Result(Character_Name);
				}

				if (TF_Transfer_To == "F1") {
					TeamStatus_Script TS_CharacterName_Read_Result = TeamStatus_GO.GetComponent<TeamStatus_Script>();
					TS_CharacterName_Read_Result.F1_CharacterName_Read_Result(Character_Name);
				}

				if (TF_Transfer_To == "M") {
	          TeamStatus_Script TS_Cur_Exp_Read_Result = TeamStatus_GO.GetComponent<TeamStatus_Script>();
	          TS_Cur_Exp_Read_Result.Cur_Exp_Read_Result (Cur_Exp);
	      }

	      if (TF_Transfer_To == "F1") {
	          TeamStatus_Script TS_Cur_Exp_Read_Result = TeamStatus_GO.GetComponent<TeamStatus_Script>();
	          TS_Cur_Exp_Read_Result.F1_Cur_Exp_Read_Result (Cur_Exp);
	      }

				//Read Equipment
					StartCoroutine (numerator_Read_All_Equipment ());
    }

    //Read All Technique From Server
    public void Read_All_Technique() {
        // Runs the four-slot technique load as a coroutine so the caller returns at once; the
        // Cur_Tech UI fields fill in after the responses arrive.
        StartCoroutine (numerator_Read_All_Technique ());
    }

    /// <summary>
    /// Maps the current Technique_Name to a sprite and display strings from a fixed table. For
    /// example "Rock_Void" gives power "40", magic "25", type "Earth" and spirit "10". A name that
    /// matches no branch changes nothing, so the output fields keep the values of the previous
    /// call.
    /// </summary>
    public void Transfer_All_Technique() {
        // "INVALID" clears every string to empty and shows None_Sprite, so an empty slot displays
        // as blank rather than repeating the previous slot.
        if (Technique_Name == "INVALID") {
            SpriteTechnique = None_Sprite;
            string_TechniqueName = "";
            string_TechniquePower = "";
            string_TechniqueMagic = "";
            string_TechniqueType = "";
            string_TechniqueSpirit = "";
        }

        if (Technique_Name == "Rock_Void") {
            SpriteTechnique = Rock_Void_Sprite;
            string_TechniqueName = "Rock_Void";
            string_TechniquePower = "40";
            string_TechniqueMagic = "25";
            string_TechniqueType = "Earth";
            string_TechniqueSpirit = "10";
        }

        if (Technique_Name == "Rock_Body") {
            SpriteTechnique = Rock_Body_Sprite;
            string_TechniqueName = "Rock_Body";
            string_TechniquePower = "0";
            string_TechniqueMagic = "35";
            string_TechniqueType = "Earth";
            string_TechniqueSpirit = "15";
        }

				if (Technique_Name == "LightProbe") {
            SpriteTechnique = LightProbe_Sprite;
						string_TechniqueName = "LightProbe";
            string_TechniquePower = "200";
            string_TechniqueMagic = "70";
            string_TechniqueType = "Earth";
            string_TechniqueSpirit = "20";
        }

        if (Technique_Name == "Curing_Heal") {
            SpriteTechnique = Curing_Heal_Sprite;
            string_TechniqueName = "Curing_Heal";
            string_TechniquePower = "0";
            string_TechniqueMagic = "60";
            string_TechniqueType = "Water";
            string_TechniqueSpirit = "15";
        }

        if (Technique_Name == "Clear_Poison") {
            SpriteTechnique = Clear_Poison_Sprite;
            string_TechniqueName = "Clear_Poison";
            string_TechniquePower = "0";
            string_TechniqueMagic = "30";
            string_TechniqueType = "Water";
            string_TechniqueSpirit = "10";
        }
    }

    //Read CurrentTechnique In Choose Technique
    public void Check_Technique() {
        // Opens the detail view for the current Technique_Name by calling
        // Click_Keterangan_Technique on that technique's component. An "INVALID" name uses the
        // component on Technique_List_GO, the known names use components on
        // Shizukana_Technique_List, and any other name calls nothing.
        if (Technique_Name == "INVALID") {
            None_Technique_Script CheckTechnique = Technique_List_GO.GetComponent<None_Technique_Script>();
            CheckTechnique.Click_Keterangan_Technique();
        }

        if (Technique_Name == "Rock_Void") {
            Shizukana_Rock_Void_Script ST_CheckTechnique = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Void_Script>();
            ST_CheckTechnique.Click_Keterangan_Technique();
        }

				if (Technique_Name == "LightProbe") {
            Shizukana_LightProbe_Animation_Script ST_CheckTechnique = Shizukana_Technique_List.GetComponent<Shizukana_LightProbe_Animation_Script>();
            ST_CheckTechnique.Click_Keterangan_Technique();
        }

        if (Technique_Name == "Rock_Body") {
            Shizukana_Rock_Body_Script ST_CheckTechnique = Shizukana_Technique_List.GetComponent<Shizukana_Rock_Body_Script>();
            ST_CheckTechnique.Click_Keterangan_Technique();
        }

        if (Technique_Name == "Curing_Heal") {
            Shizukana_Curing_Heal_Script ST_CheckTechnique = Shizukana_Technique_List.GetComponent<Shizukana_Curing_Heal_Script>();
            ST_CheckTechnique.Click_Keterangan_Technique();
        }

        if (Technique_Name == "Clear_Poison") {
            Shizukana_Clear_Poison_Script ST_CheckTechnique = Shizukana_Technique_List.GetComponent<Shizukana_Clear_Poison_Script>();
            ST_CheckTechnique.Click_Keterangan_Technique();
        }
    }

    /// <summary>
    /// The four Click_N_Technique methods start the matching Read_TechniqueN coroutine, which
    /// fetches slot N again before opening its details, rather than reusing what
    /// numerator_Read_All_Technique displayed.
    /// </summary>
    public void Click_1_Technique() {
        StartCoroutine (Read_Technique1());
    }

    public void Click_2_Technique() {
        StartCoroutine (Read_Technique2());
    }

    public void Click_3_Technique() {
        StartCoroutine (Read_Technique3());
    }

    public void Click_4_Technique() {
        StartCoroutine (Read_Technique4());
    }

    /// <summary>
    /// Fills the four Cur_Tech UI groups in slot order. For each slot it reads the name into
    /// Technique_Name, runs Transfer_All_Technique, and copies the shared output fields into that
    /// slot's UI before the next request overwrites them. Response text is used without an error
    /// check.
    /// </summary>
    private IEnumerator numerator_Read_All_Technique() {
        WWW php_login;
				Loading_MainMenu.gameObject.SetActive (true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique1_URL, php_form);
        yield return php_login;
				// This extra one-second wait follows only the first response; slots 2 to 4
				// continue as soon as their responses arrive.
				yield return new WaitForSeconds (1f);
        Technique_Name = php_login.text;
        Transfer_All_Technique();
        // The copy must happen right after Transfer_All_Technique, in the same frame, because the
        // next slot's mapping reuses SpriteTechnique and the string_Technique fields.
        Cur_Tech1_Image.sprite = SpriteTechnique;
        Cur_Tech1_Name_Text.text = string_TechniqueName;
        Cur_Tech1_Power_Text.text = string_TechniquePower;
        Cur_Tech1_Magic_Text.text = string_TechniqueMagic;
        Cur_Tech1_Type_Text.text = string_TechniqueType;
        Cur_Tech1_Spirit_Text.text = string_TechniqueSpirit;

        // Slot 2 follows the same pattern with its own URL and UI group; slots 3 and 4 below
        // repeat it again.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique2_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();
        Cur_Tech2_Image.sprite = SpriteTechnique;
        Cur_Tech2_Name_Text.text = string_TechniqueName;
        Cur_Tech2_Power_Text.text = string_TechniquePower;
        Cur_Tech2_Magic_Text.text = string_TechniqueMagic;
        Cur_Tech2_Type_Text.text = string_TechniqueType;
        Cur_Tech2_Spirit_Text.text = string_TechniqueSpirit;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique3_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();
        Cur_Tech3_Image.sprite = SpriteTechnique;
        Cur_Tech3_Name_Text.text = string_TechniqueName;
        Cur_Tech3_Power_Text.text = string_TechniquePower;
        Cur_Tech3_Magic_Text.text = string_TechniqueMagic;
        Cur_Tech3_Type_Text.text = string_TechniqueType;
        Cur_Tech3_Spirit_Text.text = string_TechniqueSpirit;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique4_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();
        Cur_Tech4_Image.sprite = SpriteTechnique;
        Cur_Tech4_Name_Text.text = string_TechniqueName;
        Cur_Tech4_Power_Text.text = string_TechniquePower;
        Cur_Tech4_Magic_Text.text = string_TechniqueMagic;
        Cur_Tech4_Type_Text.text = string_TechniqueType;
        Cur_Tech4_Spirit_Text.text = string_TechniqueSpirit;

        Debug.Log ("Finish_Read_Technique");
				// The loading panel is hidden only here, after all four slots are filled.
				Loading_MainMenu.gameObject.SetActive (false);
    }

    /// <summary>
    /// Shows the loading panel, fetches slot 1's name into Technique_Name, opens its detail view
    /// through Check_Technique and hides the panel. The three coroutines below differ only in the
    /// URL they read.
    /// </summary>
    private IEnumerator Read_Technique1() {
        WWW php_login;
			Loading_MainMenu.gameObject.SetActive (true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique1_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        // The response text goes straight to Check_Technique; a name it does not list opens
        // nothing, but the panel is still hidden on the next line.
        Check_Technique();

				Loading_MainMenu.gameObject.SetActive (false);
    }
    private IEnumerator Read_Technique2() {
        WWW php_login;
			Loading_MainMenu.gameObject.SetActive (true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique2_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Check_Technique();

				Loading_MainMenu.gameObject.SetActive (false);
    }
    private IEnumerator Read_Technique3() {
        WWW php_login;
			Loading_MainMenu.gameObject.SetActive (true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique3_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Check_Technique();

				Loading_MainMenu.gameObject.SetActive (false);
    }
    private IEnumerator Read_Technique4() {
        WWW php_login;
			Loading_MainMenu.gameObject.SetActive (true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique4_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Check_Technique();

				Loading_MainMenu.gameObject.SetActive (false);
    }
    // SET UP TECHNIQUE BUTTON

    public void void_Transfer_To(string Transfer_To_Value) {
        // Stores the routing key for the button chain and starts it at slot 1; each slot coroutine
        // starts the next one when it finishes, so the four slots are read in order 1, 2, 3, 4.
        Transfer_To = Transfer_To_Value;
        StartCoroutine (Read_Technique1_TechButton ());
    }

    /// <summary>
    /// First link of the button chain: shows the loading panel, maps slot 1's name through
    /// Transfer_All_Technique and passes name, magic and spirit to Read_Technique_Character_Script.
    /// Power and type are not passed.
    /// </summary>
    private IEnumerator Read_Technique1_TechButton() {
        WWW php_login;
				Loading_MainMenu.gameObject.SetActive (true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique1_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();

        // "M" calls the void_M_ methods and "F1" the void_F1_ methods; with any other key nothing
        // is passed, but the chain still continues to slot 2.
        if (Transfer_To == "M") {
            Read_Technique_Character_Script TS_M_Transfer_Technique1 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Technique1.void_M_Transfer_Technique1(string_TechniqueName);

            Read_Technique_Character_Script TS_M_Transfer_Tech1_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech1_Magic.void_M_Transfer_Tech1_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_M_Transfer_Tech1_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech1_Spirit.void_M_Transfer_Tech1_Spirit(string_TechniqueSpirit);
        }

        if (Transfer_To == "F1") {
            Read_Technique_Character_Script TS_F1_Transfer_Technique1 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Technique1.void_F1_Transfer_Technique1(string_TechniqueName);

            Read_Technique_Character_Script TS_F1_Transfer_Tech1_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech1_Magic.void_F1_Transfer_Tech1_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_F1_Transfer_Tech1_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech1_Spirit.void_F1_Transfer_Tech1_Spirit(string_TechniqueSpirit);
        }

        // Starts slot 2 as a new coroutine instead of running it inline, so this coroutine ends
        // here and the loading panel stays on until slot 4 finishes.
        StartCoroutine (Read_Technique2_TechButton ());
    }
    /// <summary>
    /// Second link: the same steps for slot 2, without touching the loading panel, then starts slot
    /// 3.
    /// </summary>
    private IEnumerator Read_Technique2_TechButton() {
        WWW php_login;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique2_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();

        if (Transfer_To == "M") {
            //TF_Technique Tech2
            Read_Technique_Character_Script TS_M_Transfer_Technique2 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Technique2.void_M_Transfer_Technique2(string_TechniqueName);

            Read_Technique_Character_Script TS_M_Transfer_Tech2_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech2_Magic.void_M_Transfer_Tech2_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_M_Transfer_Tech2_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech2_Spirit.void_M_Transfer_Tech2_Spirit(string_TechniqueSpirit);
        }

        if (Transfer_To == "F1") {
            Read_Technique_Character_Script TS_F1_Transfer_Technique2 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Technique2.void_F1_Transfer_Technique2(string_TechniqueName);

            Read_Technique_Character_Script TS_F1_Transfer_Tech2_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech2_Magic.void_F1_Transfer_Tech2_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_F1_Transfer_Tech2_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech2_Spirit.void_F1_Transfer_Tech2_Spirit(string_TechniqueSpirit);
        }

        StartCoroutine (Read_Technique3_TechButton ());
    }
    /// <summary>
    /// Third link: the same steps for slot 3, passing its values to the Tech3 methods, then starts
    /// slot 4.
    /// </summary>
    private IEnumerator Read_Technique3_TechButton() {
        WWW php_login;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique3_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();

        if (Transfer_To == "M") {
            //TF_Technique Tech3
            Read_Technique_Character_Script TS_M_Transfer_Technique3 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Technique3.void_M_Transfer_Technique3(string_TechniqueName);

            Read_Technique_Character_Script TS_M_Transfer_Tech3_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech3_Magic.void_M_Transfer_Tech3_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_M_Transfer_Tech3_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech3_Spirit.void_M_Transfer_Tech3_Spirit(string_TechniqueSpirit);
        }

        if (Transfer_To == "F1") {
            Read_Technique_Character_Script TS_F1_Transfer_Technique3 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Technique3.void_F1_Transfer_Technique3(string_TechniqueName);

            Read_Technique_Character_Script TS_F1_Transfer_Tech3_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech3_Magic.void_F1_Transfer_Tech3_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_F1_Transfer_Tech3_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech3_Spirit.void_F1_Transfer_Tech3_Spirit(string_TechniqueSpirit);
        }

        StartCoroutine (Read_Technique4_TechButton ());
    }
    /// <summary>
    /// Last link: maps slot 4, passes its values, and hides the loading panel that slot 1 showed.
    /// </summary>
    private IEnumerator Read_Technique4_TechButton() {
        WWW php_login;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Technique4_URL, php_form);
        yield return php_login;
        Technique_Name = php_login.text;
        Transfer_All_Technique();

        if (Transfer_To == "M") {
            //TF_Technique Tech4
            Read_Technique_Character_Script TS_M_Transfer_Technique4 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Technique4.void_M_Transfer_Technique4(string_TechniqueName);

            Read_Technique_Character_Script TS_M_Transfer_Tech4_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech4_Magic.void_M_Transfer_Tech4_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_M_Transfer_Tech4_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_M_Transfer_Tech4_Spirit.void_M_Transfer_Tech4_Spirit(string_TechniqueSpirit);
        }

        if (Transfer_To == "F1") {
            Read_Technique_Character_Script TS_F1_Transfer_Technique4 = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Technique4.void_F1_Transfer_Technique4(string_TechniqueName);

            Read_Technique_Character_Script TS_F1_Transfer_Tech4_Magic = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech4_Magic.void_F1_Transfer_Tech4_Magic(string_TechniqueMagic);

            Read_Technique_Character_Script TS_F1_Transfer_Tech4_Spirit = Technique_List_GO.GetComponent<Read_Technique_Character_Script>();
            TS_F1_Transfer_Tech4_Spirit.void_F1_Transfer_Tech4_Spirit(string_TechniqueSpirit);
        }


				Loading_MainMenu.gameObject.SetActive (false);
    }

    //Animation Mengeluarkan Tech
    public void Character_Mengeluarkan_Tech() {
        // Sets the flag that blocks the damage and dead animations until
        // Character_Tidak_Mengeluarkan_Tech clears it.
        bool_Mengeluarkan_Tech = true;
    }

    public void Character_Tidak_Mengeluarkan_Tech() {
        bool_Mengeluarkan_Tech = false;
    }

    /// <summary>
    /// Plays one of the four damage clips on M_Character_3d at random, unless
    /// bool_Mengeluarkan_Tech is set.
    /// </summary>
    public void Damage_Animation() {
        if (bool_Mengeluarkan_Tech == false) {
            // With int arguments Random.Range excludes the upper bound, so the result is 1, 2, 3
            // or 4, each equally likely and each mapped to the clip with the same number below.
            RandomDamageAnimation = Random.Range (1, 5);

                if (RandomDamageAnimation == 1) {
                    // Plays by the clip's name, so the Animation component on M_Character_3d must
                    // already hold a clip with that name.
                    M_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage1.name);
                }

                if (RandomDamageAnimation == 2) {
                    M_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage2.name);
                }

                if (RandomDamageAnimation == 3) {
                    M_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage3.name);
                }

                if (RandomDamageAnimation == 4) {
                    M_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage4.name);
                }

                if (RandomDamageAnimation == 5) {
                    M_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage4.name);
                }
        }
    }

    /// <summary>
    /// Same random choice and clips as Damage_Animation, but stored in F1_RandomDamageAnimation and
    /// played on F1_Character_3d.
    /// </summary>
    public void F1_Damage_Animation() {
        if (bool_Mengeluarkan_Tech == false) {
            F1_RandomDamageAnimation = Random.Range (1, 5);

                if (F1_RandomDamageAnimation == 1) {
                    F1_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage1.name);
                }

                if (F1_RandomDamageAnimation == 2) {
                    F1_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage2.name);
                }

                if (F1_RandomDamageAnimation == 3) {
                    F1_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage3.name);
                }

                if (F1_RandomDamageAnimation == 4) {
                    F1_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage4.name);
                }

                if (F1_RandomDamageAnimation == 5) {
                    F1_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Damage4.name);
                }
        }
    }

    /// <summary>
    /// Plays Character_Dead on M_Character_3d, except while bool_Mengeluarkan_Tech is true, in
    /// which case nothing happens.
    /// </summary>
    public void M_Dead_Animation() {
        if (bool_Mengeluarkan_Tech == false) {
            M_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Dead.name);
        }
    }

    /// <summary>
    /// The F1 counterpart of M_Dead_Animation, playing the same clip on F1_Character_3d under the
    /// same flag check.
    /// </summary>
    public void F1_Dead_Animation() {
        if (bool_Mengeluarkan_Tech == false) {
            F1_Character_3d.gameObject.GetComponent<Animation>().Play(Character_Dead.name);
        }
    }

    // Gain Exp From Enemy
    public void M_Character_Gain_Exp(int Gain_Exp_Value) {
        // The sum is computed locally first; the coroutine then writes it, reads it back and
        // decides on a level up. For example Cur_Exp 10 and a gain of 8 writes 18.
        Cur_Exp = Cur_Exp + Gain_Exp_Value;

        StartCoroutine (M_Save_Character_Exp ());
    }

    /// <summary>
    /// Writes Cur_Exp, reads it back, pushes it to TeamFormation_Script, and calls
    /// M_Character_Lv_Up when it has reached Max_Exp.
    /// </summary>
    private IEnumerator M_Save_Character_Exp() {
        WWW php_login;
        //Save Exp
        string param_Cur_Exp   = Write_Player_Cur_Exp  + "?var=" + Cur_Exp;

        // The value is built into the URL before this form is created, so gains made while this
        // request is in flight are not part of this write.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Cur_Exp, php_form);
        yield return php_login;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        // Reading the value back lets the server's stored figure replace the local sum; if the
        // read fails or does not parse, the local sum stays.
        php_login = new WWW(this.Read_Player_Cur_Exp_URL, php_form);
        yield return php_login;
        int read_Cur_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Cur_Exp)) {
            Cur_Exp = read_Cur_Exp;
        }

        // Only the exp value is pushed here; Lv and Max_Exp are pushed by the level-up coroutine.
        TeamFormation_Script Load_Exp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Load_Exp_Value.void_input_Cur_Exp(Cur_Exp);

        // Compared against the Max_Exp held now. For example Cur_Exp 18 against Max_Exp 15 starts
        // a level up, while 14 does not.
        if (Cur_Exp >= Max_Exp) {
            M_Character_Lv_Up();
        }
    }

    /// <summary>
    /// The F1 counterpart of M_Character_Gain_Exp; it adds the gain to the same Cur_Exp field and
    /// writes to the same exp endpoint.
    /// </summary>
    public void F1_Character_Gain_Exp(int Gain_Exp_Value) {
        Cur_Exp = Cur_Exp + Gain_Exp_Value;

        StartCoroutine (F1_Save_Character_Exp ());
    }

    /// <summary>
    /// Same steps as M_Save_Character_Exp, but it pushes Cur_Exp through void_F1_input_Cur_Exp and
    /// levels up through F1_Character_Lv_Up.
    /// </summary>
    private IEnumerator F1_Save_Character_Exp() {
        WWW php_login;
        //Save Exp
        string param_Cur_Exp   = Write_Player_Cur_Exp  + "?var=" + Cur_Exp;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Cur_Exp, php_form);
        yield return php_login;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Cur_Exp_URL, php_form);
        yield return php_login;
        int read_Cur_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Cur_Exp)) {
            Cur_Exp = read_Cur_Exp;
        }

        TeamFormation_Script Load_Exp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Load_Exp_Value.void_F1_input_Cur_Exp(Cur_Exp);

        if (Cur_Exp >= Max_Exp) {
            F1_Character_Lv_Up();
        }
    }

    /// <summary>
    /// Raises Lv by one and carries over the surplus exp before saving. For example Lv 9 with
    /// Cur_Exp 260 and Max_Exp 250 becomes Lv 10 with Cur_Exp 10.
    /// </summary>
    public void M_Character_Lv_Up() {
        Lv = Lv + 1;
        // Uses the Max_Exp of the old level, so it must run before the table in the save coroutine
        // assigns the new level's Max_Exp.
        Cur_Exp = Cur_Exp - Max_Exp;

        StartCoroutine (M_Save_Character_Lv ());
    }

    /// <summary>
    /// Writes Lv and Cur_Exp, reads both back, looks up the new Max_Exp from the level table,
    /// writes and reads back Max_Exp, then pushes all four values.
    /// </summary>
    private IEnumerator M_Save_Character_Lv() {
        WWW php_login;
        //Save Lv
        string param_Lv = Write_Player_Lv + "?var=" + Lv;
        // Lv is written before Cur_Exp, and both writes finish before the read-backs that follow,
        // so the read values reflect both writes.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Lv, php_form);
        yield return php_login;

        //Save Exp
        string param_Cur_Exp   = Write_Player_Cur_Exp  + "?var=" + Cur_Exp;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Cur_Exp, php_form);
        yield return php_login;

        //Read Lv
        php_form = new WWWForm();
        // Read-backs replace the local values only on a clean, parseable response; otherwise the
        // locally computed Lv and Cur_Exp stay.
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Lv_URL, php_form);
        yield return php_login;
        int read_Lv;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Lv)) {
            Lv = read_Lv;
        }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Cur_Exp_URL, php_form);
        yield return php_login;
        int read_Cur_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Cur_Exp)) {
            Cur_Exp = read_Cur_Exp;
        }

        //Write Max Exp
        if (Lv == 1) {
            // Maps the level just read to the exp needed for the next level. For example Lv 10
            // sets 350 and Lv 50 sets 17000. A level below 1 matches no branch and leaves Max_Exp
            // unchanged.
            Max_Exp = 15;
        }

        if (Lv == 2) {
            Max_Exp = 30;
        }

        if (Lv == 3) {
            Max_Exp = 50;
        }

        if (Lv == 4) {
            Max_Exp = 70;
        }

        if (Lv == 5) {
            Max_Exp = 80;
        }

        if (Lv == 6) {
            Max_Exp = 100;
        }

        if (Lv == 7) {
            Max_Exp = 150;
        }

        if (Lv == 8) {
            Max_Exp = 200;
        }

        if (Lv == 9) {
            Max_Exp = 250;
        }

        if (Lv == 10) {
            Max_Exp = 350;
        }

        if (Lv == 11) {
            Max_Exp = 500;
        }

        if (Lv == 12) {
            Max_Exp = 650;
        }

        if (Lv == 13) {
            Max_Exp = 800;
        }

        if (Lv == 14) {
            Max_Exp = 950;
        }

        if (Lv == 15) {
            Max_Exp = 1200;
        }

        if (Lv == 16) {
            Max_Exp = 1600;
        }

        if (Lv == 17) {
            Max_Exp = 1800;
        }

        if (Lv == 18) {
            Max_Exp = 2000;
        }

        if (Lv == 19) {
            Max_Exp = 2300;
        }

        if (Lv == 20) {
            Max_Exp = 2550;
        }

        if (Lv == 21) {
            Max_Exp = 2790;
        }

        if (Lv == 22) {
            Max_Exp = 2990;
        }

        if (Lv == 23) {
            Max_Exp = 3280;
        }

        if (Lv == 24) {
            Max_Exp = 3700;
        }

        if (Lv == 25) {
            Max_Exp = 4000;
        }

        if (Lv == 26) {
            Max_Exp = 4100;
        }

        if (Lv == 27) {
            Max_Exp = 4350;
        }

        if (Lv == 28) {
            Max_Exp = 4600;
        }

        if (Lv == 29) {
            Max_Exp = 4770;
        }

        if (Lv == 30) {
            Max_Exp = 5000;
        }

        if (Lv == 31) {
            Max_Exp = 5500;
        }

        if (Lv == 32) {
            Max_Exp = 5800;
        }

        if (Lv == 33) {
            Max_Exp = 6000;
        }

        if (Lv == 34) {
            Max_Exp = 6500;
        }

        if (Lv == 35) {
            Max_Exp = 6820;
        }

        if (Lv == 36) {
            Max_Exp = 7230;
        }

        if (Lv == 37) {
            Max_Exp = 7700;
        }

        if (Lv == 38) {
            Max_Exp = 8150;
        }

        if (Lv == 39) {
            Max_Exp = 8400;
        }

        if (Lv == 40) {
            Max_Exp = 8880;
        }

        if (Lv == 41) {
            Max_Exp = 8880;
        }

        if (Lv == 42) {
            Max_Exp = 9500;
        }

        if (Lv == 43) {
            Max_Exp = 10000;
        }

        if (Lv == 44) {
            Max_Exp = 11000;
        }

        if (Lv == 45) {
            Max_Exp = 12000;
        }

        if (Lv == 46) {
            Max_Exp = 13000;
        }

        if (Lv == 47) {
            Max_Exp = 14000;
        }

        if (Lv == 48) {
            Max_Exp = 15000;
        }

        if (Lv == 49) {
            Max_Exp = 16000;
        }

        if (Lv == 50) {
            Max_Exp = 17000;
        }

        if (Lv == 51) {
            Max_Exp = 20000;
        }

        if (Lv == 52) {
            Max_Exp = 21500;
        }

        if (Lv == 53) {
            Max_Exp = 23500;
        }

        if (Lv == 54) {
            Max_Exp = 25500;
        }

        if (Lv == 55) {
            Max_Exp = 27500;
        }

        if (Lv == 56) {
            Max_Exp = 30000;
        }

        if (Lv == 57) {
            Max_Exp = 32000;
        }

        if (Lv == 58) {
            Max_Exp = 35800;
        }

        if (Lv == 59) {
            Max_Exp = 40000;
        }

        if (Lv == 60) {
            Max_Exp = 50000;
        }

        if (Lv == 61) {
            Max_Exp = 60000;
        }

        if (Lv == 62) {
            Max_Exp = 68000;
        }

        if (Lv == 63) {
            Max_Exp = 75000;
        }

        if (Lv == 64) {
            Max_Exp = 80000;
        }

        if (Lv == 65) {
            Max_Exp = 90000;
        }

        if (Lv == 66) {
            Max_Exp = 100000;
        }

        if (Lv == 67) {
            Max_Exp = 110000;
        }

        if (Lv == 68) {
            Max_Exp = 118000;
        }

        if (Lv == 69) {
            Max_Exp = 125000;
        }

        if (Lv == 70) {
            Max_Exp = 138000;
        }

        if (Lv == 71) {
            Max_Exp = 165000;
        }

        if (Lv == 72) {
            Max_Exp = 185000;
        }

        if (Lv == 73) {
            Max_Exp = 220000;
        }

        if (Lv == 74) {
            Max_Exp = 250000;
        }

        if (Lv == 75) {
            Max_Exp = 300000;
        }

        if (Lv == 76) {
            Max_Exp = 350000;
        }

        if (Lv == 77) {
            Max_Exp = 400000;
        }

        if (Lv == 78) {
            Max_Exp = 470000;
        }

        if (Lv == 79) {
            Max_Exp = 550000;
        }

        if (Lv == 80) {
            Max_Exp = 675000;
        }

        if (Lv == 81) {
            Max_Exp = 775000;
        }

        if (Lv == 82) {
            Max_Exp = 800000;
        }

        if (Lv == 83) {
            Max_Exp = 900000;
        }

        if (Lv == 84) {
            Max_Exp = 1000000;
        }

        if (Lv == 85) {
            Max_Exp = 1100000;
        }

        if (Lv == 86) {
            Max_Exp = 1250000;
        }

        if (Lv == 87) {
            Max_Exp = 1380000;
        }

        if (Lv == 88) {
            Max_Exp = 1590000;
        }

        if (Lv == 89) {
            Max_Exp = 2000000;
        }

        if (Lv == 90) {
            Max_Exp = 2500000;
        }

        if (Lv == 91) {
            Max_Exp = 3000000;
        }

        if (Lv == 92) {
            Max_Exp = 3500000;
        }

        if (Lv == 93) {
            Max_Exp = 4500000;
        }

        if (Lv == 94) {
            Max_Exp = 5000000;
        }

        if (Lv == 95) {
            Max_Exp = 6000000;
        }

        if (Lv == 96) {
            Max_Exp = 7000000;
        }

        if (Lv == 97) {
            Max_Exp = 8000000;
        }

        if (Lv == 98) {
            Max_Exp = 9000000;
        }

        if (Lv == 99) {
            Max_Exp = 9999999;
        }

        if (Lv >= 100) {
            // From level 100 up, Max_Exp is pinned to 9999999 and Cur_Exp is zeroed in memory;
            // that zero is what the pushes at the end send to TeamFormation_Script.
            Max_Exp = 9999999;
            Cur_Exp = 0;
        }

        //Save Max Exp
        string param_Max_Exp = Write_Player_Max_Exp + "?var=" + Max_Exp;
        // Max_Exp is written only after the table lookup, then read back, so a server that stores
        // a different figure has the final say.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Max_Exp, php_form);
        yield return php_login;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Max_Exp_URL, php_form);
        yield return php_login;
        int read_Max_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Max_Exp)) {
            Max_Exp = read_Max_Exp;
        }

        // Lv and Max_Hp go to All_Ability_Equipment_Script and the exp pair to
        // TeamFormation_Script, all through the plain void_input_ methods.
        All_Ability_Equipment_Script Load_Lv_Value = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
        Load_Lv_Value.void_input_Lv(Lv);

        All_Ability_Equipment_Script Load_Max_Hp_Value = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
        Load_Max_Hp_Value.void_input_Max_Hp(Max_Hp);

        TeamFormation_Script Max_Exp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Max_Exp_Value.void_input_Max_Exp(Max_Exp);

        TeamFormation_Script Cur_Exp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Cur_Exp_Value.void_input_Cur_Exp(Cur_Exp);
    }

    /// <summary>
    /// The F1 counterpart of M_Character_Lv_Up, with the same increment and carry-over of surplus
    /// exp.
    /// </summary>
    public void F1_Character_Lv_Up() {
        Lv = Lv + 1;
        Cur_Exp = Cur_Exp - Max_Exp;

        StartCoroutine (F1_Save_Character_Lv ());
    }

    /// <summary>
    /// Same steps and the same level table as M_Save_Character_Lv, differing only in pushing
    /// through the void_F1_input_ methods at the end.
    /// </summary>
    private IEnumerator F1_Save_Character_Lv() {
        WWW php_login;
        //Save Lv
        string param_Lv = Write_Player_Lv + "?var=" + Lv;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Lv, php_form);
        yield return php_login;

        //Save Exp
        string param_Cur_Exp   = Write_Player_Cur_Exp  + "?var=" + Cur_Exp;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Cur_Exp, php_form);
        yield return php_login;

        //Read Lv
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Lv_URL, php_form);
        yield return php_login;
        int read_Lv;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Lv)) {
            Lv = read_Lv;
        }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Cur_Exp_URL, php_form);
        yield return php_login;
        int read_Cur_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Cur_Exp)) {
            Cur_Exp = read_Cur_Exp;
        }

        //Write Max Exp
        if (Lv == 1) {
            // Same table as in M_Save_Character_Lv. For example Lv 6 sets 100 and Lv 99 sets
            // 9999999; changing one table means changing this one to match.
            Max_Exp = 15;
        }

        if (Lv == 2) {
            Max_Exp = 30;
        }

        if (Lv == 3) {
            Max_Exp = 50;
        }

        if (Lv == 4) {
            Max_Exp = 70;
        }

        if (Lv == 5) {
            Max_Exp = 80;
        }

        if (Lv == 6) {
            Max_Exp = 100;
        }

        if (Lv == 7) {
            Max_Exp = 150;
        }

        if (Lv == 8) {
            Max_Exp = 200;
        }

        if (Lv == 9) {
            Max_Exp = 250;
        }

        if (Lv == 10) {
            Max_Exp = 350;
        }

        if (Lv == 11) {
            Max_Exp = 500;
        }

        if (Lv == 12) {
            Max_Exp = 650;
        }

        if (Lv == 13) {
            Max_Exp = 800;
        }

        if (Lv == 14) {
            Max_Exp = 950;
        }

        if (Lv == 15) {
            Max_Exp = 1200;
        }

        if (Lv == 16) {
            Max_Exp = 1600;
        }

        if (Lv == 17) {
            Max_Exp = 1800;
        }

        if (Lv == 18) {
            Max_Exp = 2000;
        }

        if (Lv == 19) {
            Max_Exp = 2300;
        }

        if (Lv == 20) {
            Max_Exp = 2550;
        }

        if (Lv == 21) {
            Max_Exp = 2790;
        }

        if (Lv == 22) {
            Max_Exp = 2990;
        }

        if (Lv == 23) {
            Max_Exp = 3280;
        }

        if (Lv == 24) {
            Max_Exp = 3700;
        }

        if (Lv == 25) {
            Max_Exp = 4000;
        }

        if (Lv == 26) {
            Max_Exp = 4100;
        }

        if (Lv == 27) {
            Max_Exp = 4350;
        }

        if (Lv == 28) {
            Max_Exp = 4600;
        }

        if (Lv == 29) {
            Max_Exp = 4770;
        }

        if (Lv == 30) {
            Max_Exp = 5000;
        }

        if (Lv == 31) {
            Max_Exp = 5500;
        }

        if (Lv == 32) {
            Max_Exp = 5800;
        }

        if (Lv == 33) {
            Max_Exp = 6000;
        }

        if (Lv == 34) {
            Max_Exp = 6500;
        }

        if (Lv == 35) {
            Max_Exp = 6820;
        }

        if (Lv == 36) {
            Max_Exp = 7230;
        }

        if (Lv == 37) {
            Max_Exp = 7700;
        }

        if (Lv == 38) {
            Max_Exp = 8150;
        }

        if (Lv == 39) {
            Max_Exp = 8400;
        }

        if (Lv == 40) {
            Max_Exp = 8880;
        }

        if (Lv == 41) {
            Max_Exp = 8880;
        }

        if (Lv == 42) {
            Max_Exp = 9500;
        }

        if (Lv == 43) {
            Max_Exp = 10000;
        }

        if (Lv == 44) {
            Max_Exp = 11000;
        }

        if (Lv == 45) {
            Max_Exp = 12000;
        }

        if (Lv == 46) {
            Max_Exp = 13000;
        }

        if (Lv == 47) {
            Max_Exp = 14000;
        }

        if (Lv == 48) {
            Max_Exp = 15000;
        }

        if (Lv == 49) {
            Max_Exp = 16000;
        }

        if (Lv == 50) {
            Max_Exp = 17000;
        }

        if (Lv == 51) {
            Max_Exp = 20000;
        }

        if (Lv == 52) {
            Max_Exp = 21500;
        }

        if (Lv == 53) {
            Max_Exp = 23500;
        }

        if (Lv == 54) {
            Max_Exp = 25500;
        }

        if (Lv == 55) {
            Max_Exp = 27500;
        }

        if (Lv == 56) {
            Max_Exp = 30000;
        }

        if (Lv == 57) {
            Max_Exp = 32000;
        }

        if (Lv == 58) {
            Max_Exp = 35800;
        }

        if (Lv == 59) {
            Max_Exp = 40000;
        }

        if (Lv == 60) {
            Max_Exp = 50000;
        }

        if (Lv == 61) {
            Max_Exp = 60000;
        }

        if (Lv == 62) {
            Max_Exp = 68000;
        }

        if (Lv == 63) {
            Max_Exp = 75000;
        }

        if (Lv == 64) {
            Max_Exp = 80000;
        }

        if (Lv == 65) {
            Max_Exp = 90000;
        }

        if (Lv == 66) {
            Max_Exp = 100000;
        }

        if (Lv == 67) {
            Max_Exp = 110000;
        }

        if (Lv == 68) {
            Max_Exp = 118000;
        }

        if (Lv == 69) {
            Max_Exp = 125000;
        }

        if (Lv == 70) {
            Max_Exp = 138000;
        }

        if (Lv == 71) {
            Max_Exp = 165000;
        }

        if (Lv == 72) {
            Max_Exp = 185000;
        }

        if (Lv == 73) {
            Max_Exp = 220000;
        }

        if (Lv == 74) {
            Max_Exp = 250000;
        }

        if (Lv == 75) {
            Max_Exp = 300000;
        }

        if (Lv == 76) {
            Max_Exp = 350000;
        }

        if (Lv == 77) {
            Max_Exp = 400000;
        }

        if (Lv == 78) {
            Max_Exp = 470000;
        }

        if (Lv == 79) {
            Max_Exp = 550000;
        }

        if (Lv == 80) {
            Max_Exp = 675000;
        }

        if (Lv == 81) {
            Max_Exp = 775000;
        }

        if (Lv == 82) {
            Max_Exp = 800000;
        }

        if (Lv == 83) {
            Max_Exp = 900000;
        }

        if (Lv == 84) {
            Max_Exp = 1000000;
        }

        if (Lv == 85) {
            Max_Exp = 1100000;
        }

        if (Lv == 86) {
            Max_Exp = 1250000;
        }

        if (Lv == 87) {
            Max_Exp = 1380000;
        }

        if (Lv == 88) {
            Max_Exp = 1590000;
        }

        if (Lv == 89) {
            Max_Exp = 2000000;
        }

        if (Lv == 90) {
            Max_Exp = 2500000;
        }

        if (Lv == 91) {
            Max_Exp = 3000000;
        }

        if (Lv == 92) {
            Max_Exp = 3500000;
        }

        if (Lv == 93) {
            Max_Exp = 4500000;
        }

        if (Lv == 94) {
            Max_Exp = 5000000;
        }

        if (Lv == 95) {
            Max_Exp = 6000000;
        }

        if (Lv == 96) {
            Max_Exp = 7000000;
        }

        if (Lv == 97) {
            Max_Exp = 8000000;
        }

        if (Lv == 98) {
            Max_Exp = 9000000;
        }

        if (Lv == 99) {
            Max_Exp = 9999999;
        }

        if (Lv >= 100) {
            // As in the M path, Cur_Exp is zeroed in memory only and then pushed through
            // void_F1_input_Cur_Exp.
            Max_Exp = 9999999;
            Cur_Exp = 0;
        }

        //Save Max Exp
        string param_Max_Exp = Write_Player_Max_Exp + "?var=" + Max_Exp;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Max_Exp, php_form);
        yield return php_login;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Max_Exp_URL, php_form);
        yield return php_login;
        int read_Max_Exp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Max_Exp)) {
            Max_Exp = read_Max_Exp;
        }

        // Lv, Max_Hp and both exp values go through the F1_ receiving methods.
        All_Ability_Equipment_Script Load_Lv_Value = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
        Load_Lv_Value.void_F1_input_Lv(Lv);

        All_Ability_Equipment_Script Load_Max_Hp_Value = Equipment_GO.GetComponent<All_Ability_Equipment_Script>();
        Load_Max_Hp_Value.void_F1_input_Max_Hp(Max_Hp);

        TeamFormation_Script Max_Exp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Max_Exp_Value.void_F1_input_Max_Exp(Max_Exp);

        TeamFormation_Script Cur_Exp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Cur_Exp_Value.void_F1_input_Cur_Exp(Cur_Exp);
    }

    /// <summary>
    /// Adds the increase locally, then writes the total, reads it back and passes it on. For
    /// example Max_Hp 100 plus 20 writes 120.
    /// </summary>
    public void void_Increase_Max_Hp(int Increase_Max_Hp_Value) {
        Max_Hp = Max_Hp + Increase_Max_Hp_Value;

        StartCoroutine (numerator_Increase_Max_Hp ());
    }

    /// <summary>
    /// Write, read-back and push of Max_Hp; the result goes only to TeamFormation_Script's plain
    /// void_input_Max_Hp, with no "M"/"F1" routing.
    /// </summary>
    private IEnumerator numerator_Increase_Max_Hp() {
        WWW php_login;
        string param_Max_Hp = Write_Player_Max_Hp + "?var=" + Max_Hp;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Max_Hp, php_form);
        yield return php_login;

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        // A failed or non-numeric read-back leaves the locally summed Max_Hp in place.
        php_login = new WWW(this.Read_Player_Max_Hp_URL, php_form);
        yield return php_login;
        int read_Max_Hp;
        if (string.IsNullOrEmpty(php_login.error) && int.TryParse(php_login.text, out read_Max_Hp)) {
            Max_Hp = read_Max_Hp;
        }

        TeamFormation_Script Max_Hp_Value = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Max_Hp_Value.void_input_Max_Hp(Max_Hp);
    }

    //EQUIPMENT SYSTEM STARTED
    public void Read_All_Equipment(string Transfer_To_Value) {
        // Sets only the equipment routing key; TF_Transfer_To and Transfer_To are left as they
        // were.
        Transfer_To_E = Transfer_To_Value;

        StartCoroutine (numerator_Read_All_Equipment ());
    }

    /// <summary>
    /// Reads every equipment slot in a fixed order, one request at a time: pendants, rings,
    /// crystals, magic cards, armor, ram. Then it hands the values to Read_Equipment_Script
    /// according to Transfer_To_E. Name responses are stored as text without an error check, and
    /// number responses go through int.TryParse.
    /// </summary>
    private IEnumerator numerator_Read_All_Equipment() {
        WWW php_login;
				// The panel stays visible across all of the requests below and is hidden at the
				// very end, whichever routing key is set.
				Loading_MainMenu.gameObject.SetActive (true);
        //PERDANT SLOT I
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Perdant_Slot_1_URL, php_form);
        yield return php_login;
				// The one-second pause follows only the first response; every later request goes
				// out as soon as the previous one returns.
				yield return new WaitForSeconds (1f);
        Perdant_Slot_1 = php_login.text;
        // Item_Name is overwritten by each slot name read in this coroutine, so only the last slot
        // read, the ram slot, remains in it.
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Perdant_Lv_1_URL, php_form);
        yield return php_login;
        // int.TryParse stores 0 into the field when the text is not a whole number, so an error
        // response gives level 0 instead of keeping the old value.
        int.TryParse(php_login.text, out Perdant_Lv_1);

        //PERDANT SLOT II
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Perdant_Slot_2_URL, php_form);
        yield return php_login;
        Perdant_Slot_2 = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Perdant_Lv_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Perdant_Lv_2);

        //RING SLOT I
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Slot_1_URL, php_form);
        yield return php_login;
        Ring_Slot_1 = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Lv_1_URL, php_form);
        yield return php_login;
        // Rings read four extra properties after the name: level, exp and love as numbers, then
        // soul as raw text.
        int.TryParse(php_login.text, out Ring_Lv_1);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Exp_1_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Ring_Exp_1);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Love_1_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Ring_Love_1);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Soul_1_URL, php_form);
        yield return php_login;
        // The soul value is kept as a string with no parse, so it passes through exactly as the
        // server sent it.
        Ring_Soul_1 = php_login.text;

        //RING SLOT II
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Slot_2_URL, php_form);
        yield return php_login;
        Ring_Slot_2 = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Lv_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Ring_Lv_2);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Exp_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Ring_Exp_2);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Love_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Ring_Love_2);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Ring_Soul_2_URL, php_form);
        yield return php_login;
        Ring_Soul_2 = php_login.text;

        //CRYSTAL SLOT I
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Crystal_Slot_1_URL, php_form);
        yield return php_login;
        Crystal_Slot_1 = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Crystal_Lv_1_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Crystal_Lv_1);

        //CRYSTAL SLOT II
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Crystal_Slot_2_URL, php_form);
        yield return php_login;
        Crystal_Slot_2 = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Crystal_Lv_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Crystal_Lv_2);

        //MAGIC CARD SLOT I
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Slot_1_URL, php_form);
        yield return php_login;
        MagicCard_Slot_1 = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Lv_1_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out MagicCard_Lv_1);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Exp_1_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out MagicCard_Exp_1);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Love_1_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out MagicCard_Love_1);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Soul_1_URL, php_form);
        yield return php_login;
        MagicCard_Soul_1 = php_login.text;

        //MAGIC CARD SLOT II
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Slot_2_URL, php_form);
        yield return php_login;
        Item_Name = php_login.text;
        MagicCard_Slot_2 = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Lv_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out MagicCard_Lv_2);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Exp_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out MagicCard_Exp_2);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Love_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out MagicCard_Love_2);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_MagicCard_Soul_2_URL, php_form);
        yield return php_login;
        MagicCard_Soul_2 = php_login.text;

        //ARMOR SLOT
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Armor_Slot_URL, php_form);
        yield return php_login;
        Armor_Slot = php_login.text;
        Item_Name = php_login.text;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(this.Read_Player_Armor_Lv_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Armor_Lv);

        //RAM SLOT
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Ram_Slot_URL, php_form);
        yield return php_login;
        Ram_Slot = php_login.text;
        Item_Name = php_login.text;

        // For "M", void_Read_M_Equipment and Input_M_All_Image_Equipment run first, and then each
        // slot value is passed through its own Input_M_ method.
        if (Transfer_To_E == "M") {
            Read_Equipment_Script Read_M_Equipment = Equipment_GO.GetComponent<Read_Equipment_Script>();
            // These two calls come before the per-slot inputs, so Read_Equipment_Script receives
            // them before any of this read's values arrive.
            Read_M_Equipment.void_Read_M_Equipment();

            Read_Equipment_Script Input_M_Image = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Image.Input_M_All_Image_Equipment();

            Read_Equipment_Script Input_M_Perdant_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Perdant_Slot_1.Input_M_Perdant_Slot_1(Perdant_Slot_1);

            Read_Equipment_Script Input_M_Perdant_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Perdant_Lv_1.Input_M_Perdant_Lv_1(Perdant_Lv_1);

            Read_Equipment_Script Input_M_Perdant_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Perdant_Slot_2.Input_M_Perdant_Slot_2(Perdant_Slot_2);

            Read_Equipment_Script Input_M_Perdant_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Perdant_Lv_2.Input_M_Perdant_Lv_2(Perdant_Lv_2);

            Read_Equipment_Script Input_M_Ring_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Slot_1.Input_M_Ring_Slot_1(Ring_Slot_1);

            Read_Equipment_Script Input_M_Ring_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Lv_1.Input_M_Ring_Lv_1(Ring_Lv_1);

            Read_Equipment_Script Input_M_Ring_Exp_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Exp_1.Input_M_Ring_Exp_1(Ring_Exp_1);

            Read_Equipment_Script Input_M_Ring_Love_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Love_1.Input_M_Ring_Love_1(Ring_Love_1);

            Read_Equipment_Script Input_M_Ring_Soul_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Soul_1.Input_M_Ring_Soul_1(Ring_Soul_1);

            Read_Equipment_Script Input_M_Ring_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Slot_2.Input_M_Ring_Slot_2(Ring_Slot_2);

            Read_Equipment_Script Input_M_Ring_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Lv_2.Input_M_Ring_Lv_2(Ring_Lv_2);

            Read_Equipment_Script Input_M_Ring_Exp_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Exp_2.Input_M_Ring_Exp_2(Ring_Exp_2);

            Read_Equipment_Script Input_M_Ring_Love_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Love_2.Input_M_Ring_Love_2(Ring_Love_2);

            Read_Equipment_Script Input_M_Ring_Soul_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ring_Soul_2.Input_M_Ring_Soul_2(Ring_Soul_2);

            Read_Equipment_Script Input_M_Crystal_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Crystal_Slot_1.Input_M_Crystal_Slot_1(Crystal_Slot_1);

            Read_Equipment_Script Input_M_Crystal_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Crystal_Lv_1.Input_M_Crystal_Lv_1(Crystal_Lv_1);

            Read_Equipment_Script Input_M_Crystal_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Crystal_Slot_2.Input_M_Crystal_Slot_2(Crystal_Slot_2);

            Read_Equipment_Script Input_M_Crystal_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Crystal_Lv_2.Input_M_Crystal_Lv_2(Crystal_Lv_2);

            Read_Equipment_Script Input_M_MagicCard_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Slot_1.Input_M_MagicCard_Slot_1(MagicCard_Slot_1);

            Read_Equipment_Script Input_M_MagicCard_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Lv_1.Input_M_MagicCard_Lv_1(MagicCard_Lv_1);

            Read_Equipment_Script Input_M_MagicCard_Exp_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Exp_1.Input_M_MagicCard_Exp_1(MagicCard_Exp_1);

            Read_Equipment_Script Input_M_MagicCard_Love_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Love_1.Input_M_MagicCard_Love_1(MagicCard_Love_1);

            Read_Equipment_Script Input_M_MagicCard_Soul_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Soul_1.Input_M_MagicCard_Soul_1(MagicCard_Soul_1);

            Read_Equipment_Script Input_M_MagicCard_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Slot_2.Input_M_MagicCard_Slot_2(MagicCard_Slot_2);

            Read_Equipment_Script Input_M_MagicCard_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Lv_2.Input_M_MagicCard_Lv_2(MagicCard_Lv_2);

            Read_Equipment_Script Input_M_MagicCard_Exp_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Exp_2.Input_M_MagicCard_Exp_2(MagicCard_Exp_2);

            Read_Equipment_Script Input_M_MagicCard_Love_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Love_2.Input_M_MagicCard_Love_2(MagicCard_Love_2);

            Read_Equipment_Script Input_M_MagicCard_Soul_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_MagicCard_Soul_2.Input_M_MagicCard_Soul_2(MagicCard_Soul_2);

            Read_Equipment_Script Input_M_Armor_Slot = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Armor_Slot.Input_M_Armor_Slot(Armor_Slot);

            Read_Equipment_Script Input_M_Armor_Lv = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Armor_Lv.Input_M_Armor_Lv(Armor_Lv);

            Read_Equipment_Script Input_M_Ram_Slot = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_M_Ram_Slot.Input_M_Ram_Slot(Ram_Slot);
        }

        // Same order and values as the "M" branch, through the F1 methods; with any other key no
        // values are passed, but the panel is still hidden.
        if (Transfer_To_E == "F1") {
            Read_Equipment_Script Read_F1_Equipment = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Read_F1_Equipment.void_Read_F1_Equipment();

            Read_Equipment_Script Input_F1_Image = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Image.Input_F1_All_Image_Equipment();

            Read_Equipment_Script Input_F1_Perdant_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Perdant_Slot_1.Input_F1_Perdant_Slot_1(Perdant_Slot_1);

            Read_Equipment_Script Input_F1_Perdant_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Perdant_Lv_1.Input_F1_Perdant_Lv_1(Perdant_Lv_1);

            Read_Equipment_Script Input_F1_Perdant_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Perdant_Slot_2.Input_F1_Perdant_Slot_2(Perdant_Slot_2);

            Read_Equipment_Script Input_F1_Perdant_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Perdant_Lv_2.Input_F1_Perdant_Lv_2(Perdant_Lv_2);

            Read_Equipment_Script Input_F1_Ring_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Slot_1.Input_F1_Ring_Slot_1(Ring_Slot_1);

            Read_Equipment_Script Input_F1_Ring_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Lv_1.Input_F1_Ring_Lv_1(Ring_Lv_1);

            Read_Equipment_Script Input_F1_Ring_Exp_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Exp_1.Input_F1_Ring_Exp_1(Ring_Exp_1);

            Read_Equipment_Script Input_F1_Ring_Love_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Love_1.Input_F1_Ring_Love_1(Ring_Love_1);

            Read_Equipment_Script Input_F1_Ring_Soul_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Soul_1.Input_F1_Ring_Soul_1(Ring_Soul_1);

            Read_Equipment_Script Input_F1_Ring_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Slot_2.Input_F1_Ring_Slot_2(Ring_Slot_2);

            Read_Equipment_Script Input_F1_Ring_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Lv_2.Input_F1_Ring_Lv_2(Ring_Lv_2);

            Read_Equipment_Script Input_F1_Ring_Exp_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Exp_2.Input_F1_Ring_Exp_2(Ring_Exp_2);

            Read_Equipment_Script Input_F1_Ring_Love_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Love_2.Input_F1_Ring_Love_2(Ring_Love_2);

            Read_Equipment_Script Input_F1_Ring_Soul_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ring_Soul_2.Input_F1_Ring_Soul_2(Ring_Soul_2);

            Read_Equipment_Script Input_F1_Crystal_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Crystal_Slot_1.Input_F1_Crystal_Slot_1(Crystal_Slot_1);

            Read_Equipment_Script Input_F1_Crystal_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Crystal_Lv_1.Input_F1_Crystal_Lv_1(Crystal_Lv_1);

            Read_Equipment_Script Input_F1_Crystal_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Crystal_Slot_2.Input_F1_Crystal_Slot_2(Crystal_Slot_2);

            Read_Equipment_Script Input_F1_Crystal_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Crystal_Lv_2.Input_F1_Crystal_Lv_2(Crystal_Lv_2);

            Read_Equipment_Script Input_F1_MagicCard_Slot_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Slot_1.Input_F1_MagicCard_Slot_1(MagicCard_Slot_1);

            Read_Equipment_Script Input_F1_MagicCard_Lv_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Lv_1.Input_F1_MagicCard_Lv_1(MagicCard_Lv_1);

            Read_Equipment_Script Input_F1_MagicCard_Exp_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Exp_1.Input_F1_MagicCard_Exp_1(MagicCard_Exp_1);

            Read_Equipment_Script Input_F1_MagicCard_Love_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Love_1.Input_F1_MagicCard_Love_1(MagicCard_Love_1);

            Read_Equipment_Script Input_F1_MagicCard_Soul_1 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Soul_1.Input_F1_MagicCard_Soul_1(MagicCard_Soul_1);

            Read_Equipment_Script Input_F1_MagicCard_Slot_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Slot_2.Input_F1_MagicCard_Slot_2(MagicCard_Slot_2);

            Read_Equipment_Script Input_F1_MagicCard_Lv_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Lv_2.Input_F1_MagicCard_Lv_2(MagicCard_Lv_2);

            Read_Equipment_Script Input_F1_MagicCard_Exp_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Exp_2.Input_F1_MagicCard_Exp_2(MagicCard_Exp_2);

            Read_Equipment_Script Input_F1_MagicCard_Love_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Love_2.Input_F1_MagicCard_Love_2(MagicCard_Love_2);

            Read_Equipment_Script Input_F1_MagicCard_Soul_2 = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_MagicCard_Soul_2.Input_F1_MagicCard_Soul_2(MagicCard_Soul_2);

            Read_Equipment_Script Input_F1_Armor_Slot = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Armor_Slot.Input_F1_Armor_Slot(Armor_Slot);

            Read_Equipment_Script Input_F1_Armor_Lv = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Armor_Lv.Input_F1_Armor_Lv(Armor_Lv);

            Read_Equipment_Script Input_F1_Ram_Slot = Equipment_GO.GetComponent<Read_Equipment_Script>();
            Input_F1_Ram_Slot.Input_F1_Ram_Slot(Ram_Slot);
        }
				Loading_MainMenu.gameObject.SetActive (false);
    }

    /// <summary>
    /// Stores the chosen pendant slot for the later remove or equip call and starts the display of
    /// that slot's current item.
    /// </summary>
    public void void_Current_Perdant_In_Equip(string EquipmentChoose_Value) {
        EquipmentChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_Current_Perdant_In_Equip ());
    }

    /// <summary>
    /// After half a second, passes the chosen slot's name and level to
    /// Inventory_Perdant_Script.Transfer_Equipment. It uses the fields from the last equipment
    /// read, not a fresh request.
    /// </summary>
    private IEnumerator numerator_Current_Perdant_In_Equip() {
        // EquipmentChoose is read after this wait, so if another call changes it in the meantime,
        // the later choice is the one acted on.
        yield return new WaitForSeconds (0.5f);
        if (EquipmentChoose == "Perdant_Slot_1") {
            Inventory_Perdant_Script Transfer_Equipment = All_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
            Transfer_Equipment.Transfer_Equipment(Perdant_Slot_1, Perdant_Lv_1);
        }

        if (EquipmentChoose == "Perdant_Slot_2") {
            Inventory_Perdant_Script Transfer_Equipment = All_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
            Transfer_Equipment.Transfer_Equipment(Perdant_Slot_2, Perdant_Lv_2);
        }
    }

    //System Remove Equipment
    public void void_Remove_Equipment() {
        // Acts on the slot stored in EquipmentChoose by an earlier void_Current_Perdant_In_Equip
        // or void_Change_E_Perdant call; with no matching choice nothing is sent.
        StartCoroutine (numerator_Remove_Equipment ());
    }

    /// <summary>
    /// Clears the chosen pendant slot on the server by writing an empty name and level 0, then asks
    /// TeamStatus_Script to redraw the equipment view and hides the pendant info panel.
    /// </summary>
    private IEnumerator numerator_Remove_Equipment() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (EquipmentChoose == "Perdant_Slot_1") {
            // "?var=" with nothing after it sends an empty value, which is how an empty slot is
            // written.
            string Remove_Slot = Write_Player_Perdant_Slot_1_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            // The level is reset only after the name write has finished, so the two writes reach
            // the server in that order.
            string Remove_Lv = Write_Player_Perdant_Lv_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            // The local Perdant_Slot fields are not changed here; they keep the removed item until
            // numerator_Read_All_Equipment runs again.
            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Perdant_Info.gameObject.SetActive(false);
        }

        if (EquipmentChoose == "Perdant_Slot_2") {
            string Remove_Slot = Write_Player_Perdant_Slot_2_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Perdant_Lv_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Perdant_Info.gameObject.SetActive(false);
        }
    }

    //System(Change Equipment)
    public void void_Change_E_Perdant(string EquipmentChoose_Value) {
        // Same stored choice as void_Current_Perdant_In_Equip, but the coroutine calls
        // E_Transfer_Equipment instead of Transfer_Equipment.
        EquipmentChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_C_E_Perdant ());
    }

    /// <summary>
    /// After half a second, passes the chosen slot's current name and level to
    /// Inventory_Perdant_Script.E_Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_C_E_Perdant() {
        yield return new WaitForSeconds (0.5f);
        if (EquipmentChoose == "Perdant_Slot_1") {
            Inventory_Perdant_Script Transfer_Equipment = All_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Perdant_Slot_1, Perdant_Lv_1);
        }

        if (EquipmentChoose == "Perdant_Slot_2") {
            Inventory_Perdant_Script Transfer_Equipment = All_Perdant_GO.GetComponent<Inventory_Perdant_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Perdant_Slot_2, Perdant_Lv_2);
        }
    }

    //System(Equip Equipment)
    public void void_Equip_Equipment(string New_Equip_Name_Value, int New_Equip_Lv_Value) {
        // The new item's values are stored in fields first because the coroutine reads them only
        // after its half-second wait.
        New_Equip_Name = New_Equip_Name_Value;
        New_Equip_Lv = New_Equip_Lv_Value;

        StartCoroutine (numerator_Equip_Equipment ());
    }

    /// <summary>
    /// Writes New_Equip_Name and New_Equip_Lv into the slot stored in EquipmentChoose, then calls
    /// TeamStatus_Script.Refresh_Equipment. For example "Perdant_Slot_2" with level 3 sends
    /// var=&lt;name&gt; to the slot 2 URL and var=3 to the level 2 URL.
    /// </summary>
    private IEnumerator numerator_Equip_Equipment() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (EquipmentChoose == "Perdant_Slot_1") {
            // The name is appended to the URL as the var value, with the credentials in the POST
            // body as for every request.
            string Remove_Slot = Write_Player_Perdant_Slot_1_URL + "?var=" + New_Equip_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Perdant_Lv_1_URL + "?var=" + New_Equip_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            // Unlike removal, equipping calls Refresh_Equipment and leaves the info panel as it
            // is.
            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }

        if (EquipmentChoose == "Perdant_Slot_2") {
            string Remove_Slot = Write_Player_Perdant_Slot_2_URL + "?var=" + New_Equip_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Perdant_Lv_2_URL + "?var=" + New_Equip_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }
    }

    ////////////////////////////////////////// EQUIPMENT RING

    public void void_Current_Ring_In_Equip(string RingChoose_Value) {
        // Stores the chosen ring slot and starts the display of that slot's current ring,
        // including its level, exp and love.
        RingChoose = RingChoose_Value;

        StartCoroutine (numerator_Current_Ring_In_Equip ());
    }

    /// <summary>
    /// After half a second, passes the chosen slot's name, level, exp and love from the last
    /// equipment read to Inventory_Rings_Script.Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_Current_Ring_In_Equip() {
        yield return new WaitForSeconds (0.5f);
        if (RingChoose == "Ring_Slot_1") {
            Inventory_Rings_Script Transfer_Equipment = All_Ring_GO.GetComponent<Inventory_Rings_Script>();
            Transfer_Equipment.Transfer_Equipment(Ring_Slot_1, Ring_Lv_1, Ring_Exp_1, Ring_Love_1);
        }

        if (RingChoose == "Ring_Slot_2") {
            Inventory_Rings_Script Transfer_Equipment = All_Ring_GO.GetComponent<Inventory_Rings_Script>();
            Transfer_Equipment.Transfer_Equipment(Ring_Slot_2, Ring_Lv_2, Ring_Exp_2, Ring_Love_2);
        }
    }

    //System Remove Equipment
    public void void_Remove_Ring() {
        // Acts on RingChoose as set by an earlier ring selection call; if it names neither slot,
        // no request is sent.
        StartCoroutine (numerator_Remove_Ring ());
    }

    /// <summary>
    /// Clears a ring slot with four writes in order: empty name, then level, exp and love each set
    /// to 0. It then redraws through TeamStatus_Script and hides the ring info panel.
    /// </summary>
    private IEnumerator numerator_Remove_Ring() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (RingChoose == "Ring_Slot_1") {
            string Remove_Slot = Write_Player_Ring_Slot_1_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Ring_Lv_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            // Exp and love are reset too, so a later ring equipped here does not inherit the
            // removed ring's values even if one of its own writes fails.
            string Remove_Exp = Write_Player_Ring_Exp_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_Ring_Love_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Ring_Info.gameObject.SetActive(false);
        }

        if (RingChoose == "Ring_Slot_2") {
            string Remove_Slot = Write_Player_Ring_Slot_2_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Ring_Lv_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_Ring_Exp_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_Ring_Love_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Ring_Info.gameObject.SetActive(false);
        }
    }

    //System(Change Equipment)
    public void void_Change_E_Ring(string RingChoose_Value) {
        // Stores the chosen ring slot and starts the change flow, which passes the current ring to
        // E_Transfer_Equipment.
        RingChoose = RingChoose_Value;

        StartCoroutine (numerator_C_E_Ring ());
    }

    /// <summary>
    /// Shows the loading panel, waits half a second, then passes the chosen slot's current ring
    /// values to Inventory_Rings_Script.E_Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_C_E_Ring() {
				Loading_MainMenu.gameObject.SetActive (true);

        yield return new WaitForSeconds (0.5f);
        if (RingChoose == "Ring_Slot_1") {
            Inventory_Rings_Script Transfer_Equipment = All_Ring_GO.GetComponent<Inventory_Rings_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Ring_Slot_1, Ring_Lv_1, Ring_Exp_1, Ring_Love_1);
        }

        if (RingChoose == "Ring_Slot_2") {
            Inventory_Rings_Script Transfer_Equipment = All_Ring_GO.GetComponent<Inventory_Rings_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Ring_Slot_2, Ring_Lv_2, Ring_Exp_2, Ring_Love_2);
        }
    }

    //System(Equip Equipment)
    public void void_Equip_Ring(string New_Ring_Name_Value, int New_Ring_Lv_Value, int New_Ring_Exp_Value, int New_Ring_Love_Value) {
        // All four values are stored before the coroutine starts, because it reads them only after
        // its wait.
        New_Ring_Name = New_Ring_Name_Value;
        New_Ring_Lv = New_Ring_Lv_Value;
        New_Ring_Exp = New_Ring_Exp_Value;
        New_Ring_Love = New_Ring_Love_Value;

        StartCoroutine (numerator_Equip_Ring ());
    }

    /// <summary>
    /// Writes the stored name, level, exp and love into the ring slot named by RingChoose, in that
    /// order, then calls Refresh_Equipment. For example ("RingA", 3, 40, 2) on "Ring_Slot_2" sends
    /// var=RingA, var=3, var=40 and var=2 to the four slot 2 URLs.
    /// </summary>
    private IEnumerator numerator_Equip_Ring() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (RingChoose == "Ring_Slot_1") {
            string Remove_Slot = Write_Player_Ring_Slot_1_URL + "?var=" + New_Ring_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Ring_Lv_1_URL + "?var=" + New_Ring_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_Ring_Exp_1_URL + "?var=" + New_Ring_Exp;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_Ring_Love_1_URL + "?var=" + New_Ring_Love;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            // Called only after all four writes have returned, so the refresh runs after the
            // server has every new value.
            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }

        if (RingChoose == "Ring_Slot_2") {
            string Remove_Slot = Write_Player_Ring_Slot_2_URL + "?var=" + New_Ring_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Ring_Lv_2_URL + "?var=" + New_Ring_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_Ring_Exp_2_URL + "?var=" + New_Ring_Exp;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_Ring_Love_2_URL + "?var=" + New_Ring_Love;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }
    }

    ////////////////////////////////////////// EQUIPMENT CRYSTAL

    public void void_Current_Crystal_In_Equip(string EquipmentChoose_Value) {
        // Stores the chosen crystal slot and starts showing that slot's current crystal.
        CrystalChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_Current_Crystal_In_Equip ());
    }

    /// <summary>
    /// After half a second, passes the chosen crystal slot's name and level from the last equipment
    /// read to Inventory_Crystal_Script.Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_Current_Crystal_In_Equip() {
        yield return new WaitForSeconds (0.5f);
        if (CrystalChoose == "Crystal_Slot_1") {
            Inventory_Crystal_Script Transfer_Equipment = All_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
            Transfer_Equipment.Transfer_Equipment(Crystal_Slot_1, Crystal_Lv_1);
        }

        if (CrystalChoose == "Crystal_Slot_2") {
            Inventory_Crystal_Script Transfer_Equipment = All_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
            Transfer_Equipment.Transfer_Equipment(Crystal_Slot_2, Crystal_Lv_2);
        }
    }

    //System Remove Equipment
    public void void_Remove_Crystal() {
        // Acts on CrystalChoose as stored by an earlier crystal selection call.
        StartCoroutine (numerator_Remove_Crystal ());
    }

    /// <summary>
    /// Clears the chosen crystal slot with an empty name and level 0, then redraws through
    /// TeamStatus_Script and hides the crystal info panel.
    /// </summary>
    private IEnumerator numerator_Remove_Crystal() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (CrystalChoose == "Crystal_Slot_1") {
            string Remove_Slot = Write_Player_Crystal_Slot_1_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Crystal_Lv_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Crystal_Info.gameObject.SetActive(false);
        }

        if (CrystalChoose == "Crystal_Slot_2") {
            string Remove_Slot = Write_Player_Crystal_Slot_2_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Crystal_Lv_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Crystal_Info.gameObject.SetActive(false);
        }
    }

    //System(Change Equipment)
    public void void_Change_E_Crystal(string EquipmentChoose_Value) {
        // Stores the crystal slot choice and starts the change flow for it.
        CrystalChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_C_E_Crystal ());
    }

    /// <summary>
    /// After half a second, passes the chosen crystal slot's current name and level to
    /// Inventory_Crystal_Script.E_Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_C_E_Crystal() {
        yield return new WaitForSeconds (0.5f);
        if (CrystalChoose == "Crystal_Slot_1") {
            Inventory_Crystal_Script Transfer_Equipment = All_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Crystal_Slot_1, Crystal_Lv_1);
        }

        if (CrystalChoose == "Crystal_Slot_2") {
            Inventory_Crystal_Script Transfer_Equipment = All_Crystal_GO.GetComponent<Inventory_Crystal_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Crystal_Slot_2, Crystal_Lv_2);
        }
    }

    //System(Equip Equipment)
    public void void_Crystal_Equipment(string New_Crystal_Name_Value, int New_Crystal_Lv_Value) {
        // Stores the new crystal's name and level for the coroutine, which reads them after its
        // wait.
        New_Crystal_Name = New_Crystal_Name_Value;
        New_Crystal_Lv = New_Crystal_Lv_Value;

        StartCoroutine (numerator_Equip_Crystal ());
    }

    /// <summary>
    /// Writes New_Crystal_Name and New_Crystal_Lv into the slot named by CrystalChoose, then calls
    /// Refresh_Equipment; any other CrystalChoose value sends nothing.
    /// </summary>
    private IEnumerator numerator_Equip_Crystal() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (CrystalChoose == "Crystal_Slot_1") {
            string Remove_Slot = Write_Player_Crystal_Slot_1_URL + "?var=" + New_Crystal_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Crystal_Lv_1_URL + "?var=" + New_Crystal_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }

        if (CrystalChoose == "Crystal_Slot_2") {
            string Remove_Slot = Write_Player_Crystal_Slot_2_URL + "?var=" + New_Crystal_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Crystal_Lv_2_URL + "?var=" + New_Crystal_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }
    }
    // //////////////////////////////////////EQUIPMENT MAGICCARD

    public void void_Current_MagicCard_In_Equip(string MagicCardChoose_Value) {
        // Stores the chosen magic card slot and starts showing that slot's current card.
        MagicCardChoose = MagicCardChoose_Value;

        StartCoroutine (numerator_Current_MagicCard_In_Equip ());
    }

    /// <summary>
    /// After half a second, passes the chosen slot's card name, level, exp and love from the last
    /// equipment read to Inventory_MagicCard_Script.Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_Current_MagicCard_In_Equip() {
        yield return new WaitForSeconds (0.5f);
        if (MagicCardChoose == "MagicCard_Slot_1") {
            Inventory_MagicCard_Script Transfer_Equipment = All_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
            Transfer_Equipment.Transfer_Equipment(MagicCard_Slot_1, MagicCard_Lv_1, MagicCard_Exp_1, MagicCard_Love_1);
        }

        if (MagicCardChoose == "MagicCard_Slot_2") {
            Inventory_MagicCard_Script Transfer_Equipment = All_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
            Transfer_Equipment.Transfer_Equipment(MagicCard_Slot_2, MagicCard_Lv_2, MagicCard_Exp_2, MagicCard_Love_2);
        }
    }

    //System Remove Equipment
    public void void_Remove_MagicCard() {
        // Acts on MagicCardChoose as stored by an earlier magic card selection call.
        StartCoroutine (numerator_Remove_MagicCard ());
    }

    /// <summary>
    /// Clears the chosen magic card slot with an empty name and zeros for level, exp and love, in
    /// that order. It then redraws through TeamStatus_Script and hides the magic card info panel.
    /// </summary>
    private IEnumerator numerator_Remove_MagicCard() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (MagicCardChoose == "MagicCard_Slot_1") {
            string Remove_Slot = Write_Player_MagicCard_Slot_1_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_MagicCard_Lv_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_MagicCard_Exp_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_MagicCard_Love_1_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_MagicCard_Info.gameObject.SetActive(false);
        }

        if (MagicCardChoose == "MagicCard_Slot_2") {
            string Remove_Slot = Write_Player_MagicCard_Slot_2_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_MagicCard_Lv_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_MagicCard_Exp_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_MagicCard_Love_2_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_MagicCard_Info.gameObject.SetActive(false);
        }
    }

    //System(Change Equipment)
    public void void_Change_E_MagicCard(string MagicCardChoose_Value) {
        // Stores the magic card slot choice and starts the change flow for it.
        MagicCardChoose = MagicCardChoose_Value;

        StartCoroutine (numerator_C_E_MagicCard ());
    }

    /// <summary>
    /// Shows the loading panel, waits half a second, then passes the chosen slot's current card
    /// values to Inventory_MagicCard_Script.E_Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_C_E_MagicCard() {
				Loading_MainMenu.gameObject.SetActive (true);

        yield return new WaitForSeconds (0.5f);
        if (MagicCardChoose == "MagicCard_Slot_1") {
            Inventory_MagicCard_Script Transfer_Equipment = All_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
            Transfer_Equipment.E_Transfer_Equipment(MagicCard_Slot_1, MagicCard_Lv_1, MagicCard_Exp_1, MagicCard_Love_1);
        }

        if (MagicCardChoose == "MagicCard_Slot_2") {
            Inventory_MagicCard_Script Transfer_Equipment = All_MagicCard_GO.GetComponent<Inventory_MagicCard_Script>();
            Transfer_Equipment.E_Transfer_Equipment(MagicCard_Slot_2, MagicCard_Lv_2, MagicCard_Exp_2, MagicCard_Love_2);
        }
    }

    //System(Equip Equipment)
    public void void_Equip_MagicCard(string New_MagicCard_Name_Value, int New_MagicCard_Lv_Value, int New_MagicCard_Exp_Value, int New_MagicCard_Love_Value) {
        // Stores all four new card values before the coroutine starts, because it reads them after
        // its wait.
        New_MagicCard_Name = New_MagicCard_Name_Value;
        New_MagicCard_Lv = New_MagicCard_Lv_Value;
        New_MagicCard_Exp = New_MagicCard_Exp_Value;
        New_MagicCard_Love = New_MagicCard_Love_Value;

        StartCoroutine (numerator_Equip_MagicCard ());
    }

    /// <summary>
    /// Writes the stored card name, level, exp and love into the slot named by MagicCardChoose, one
    /// request after another, then calls Refresh_Equipment.
    /// </summary>
    private IEnumerator numerator_Equip_MagicCard() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (MagicCardChoose == "MagicCard_Slot_1") {
            string Remove_Slot = Write_Player_MagicCard_Slot_1_URL + "?var=" + New_MagicCard_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_MagicCard_Lv_1_URL + "?var=" + New_MagicCard_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_MagicCard_Exp_1_URL + "?var=" + New_MagicCard_Exp;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_MagicCard_Love_1_URL + "?var=" + New_MagicCard_Love;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }

        if (MagicCardChoose == "MagicCard_Slot_2") {
            string Remove_Slot = Write_Player_MagicCard_Slot_2_URL + "?var=" + New_MagicCard_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_MagicCard_Lv_2_URL + "?var=" + New_MagicCard_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            string Remove_Exp = Write_Player_MagicCard_Exp_2_URL + "?var=" + New_MagicCard_Exp;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Exp, php_form);
            yield return php_login;

            string Remove_Love = Write_Player_MagicCard_Love_2_URL + "?var=" + New_MagicCard_Love;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Love, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }
    }

    ////////////////////////////////////////// EQUIPMENT ARMOR

    public void void_Current_Armor_In_Equip(string EquipmentChoose_Value) {
        // Stores the armor choice; the coroutine acts only when the value is exactly "Armor_Slot".
        ArmorChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_Current_Armor_In_Equip ());
    }

    /// <summary>
    /// After half a second, passes Armor_Slot and Armor_Lv from the last equipment read to
    /// Inventory_Armor_Script.Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_Current_Armor_In_Equip() {
        yield return new WaitForSeconds (0.5f);
        if (ArmorChoose == "Armor_Slot") {
            Inventory_Armor_Script Transfer_Equipment = All_Armor_GO.GetComponent<Inventory_Armor_Script>();
            Transfer_Equipment.Transfer_Equipment(Armor_Slot, Armor_Lv);
        }
    }

    //System Remove Equipment
    public void void_Remove_Armor() {
        // Acts on ArmorChoose as stored by an earlier armor selection call.
        StartCoroutine (numerator_Remove_Armor ());
    }

    /// <summary>
    /// Clears the armor slot with an empty name and level 0, then redraws through TeamStatus_Script
    /// and hides the armor info panel.
    /// </summary>
    private IEnumerator numerator_Remove_Armor() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (ArmorChoose == "Armor_Slot") {
            string Remove_Slot = Write_Player_Armor_Slot_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Armor_Lv_URL + "?var=0";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Armor_Info.gameObject.SetActive(false);
        }
    }

    //System(Change Equipment)
    public void void_Change_E_Armor(string EquipmentChoose_Value) {
        // Stores the armor choice and starts the change flow for it.
        ArmorChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_C_E_Armor ());
    }

    /// <summary>
    /// After half a second, passes the current armor name and level to
    /// Inventory_Armor_Script.E_Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_C_E_Armor() {
        yield return new WaitForSeconds (0.5f);
        if (ArmorChoose == "Armor_Slot") {
            Inventory_Armor_Script Transfer_Equipment = All_Armor_GO.GetComponent<Inventory_Armor_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Armor_Slot, Armor_Lv);
        }
    }

    //System(Equip Equipment)
    public void void_Armor_Equipment(string New_Armor_Name_Value, int New_Armor_Lv_Value) {
        // Stores the new armor's name and level for the coroutine to read after its wait.
        New_Armor_Name = New_Armor_Name_Value;
        New_Armor_Lv = New_Armor_Lv_Value;

        StartCoroutine (numerator_Equip_Armor ());
    }

    /// <summary>
    /// Writes New_Armor_Name and New_Armor_Lv to the armor endpoints when ArmorChoose is
    /// "Armor_Slot", then calls Refresh_Equipment.
    /// </summary>
    private IEnumerator numerator_Equip_Armor() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (ArmorChoose == "Armor_Slot") {
            string Remove_Slot = Write_Player_Armor_Slot_URL + "?var=" + New_Armor_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            string Remove_Lv = Write_Player_Armor_Lv_URL + "?var=" + New_Armor_Lv;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Lv, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }
    }

    ////////////////////////////////////////////// EQUIPMENT RAM

    public void void_Current_Ram_In_Equip(string EquipmentChoose_Value) {
        // Stores the ram choice; the coroutine acts only when the value is exactly "Ram_Slot".
        RamChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_Current_Ram_In_Equip ());
    }

    /// <summary>
    /// After half a second, passes only the current Ram_Slot name to
    /// Inventory_Ram_Script.Transfer_Equipment, since ram carries no level.
    /// </summary>
    private IEnumerator numerator_Current_Ram_In_Equip() {
        yield return new WaitForSeconds (0.5f);
        if (RamChoose == "Ram_Slot") {
            Inventory_Ram_Script Transfer_Equipment = All_Ram_GO.GetComponent<Inventory_Ram_Script>();
            Transfer_Equipment.Transfer_Equipment(Ram_Slot);
        }
    }

    //System Remove Equipment
    public void void_Remove_Ram() {
        // Acts on RamChoose as stored by an earlier ram selection call.
        StartCoroutine (numerator_Remove_Ram ());
    }

    /// <summary>
    /// Clears the ram slot with a single empty-name write, then redraws through TeamStatus_Script
    /// and hides the ram info panel.
    /// </summary>
    private IEnumerator numerator_Remove_Ram() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (RamChoose == "Ram_Slot") {
            // Ram has no level endpoint, so this one write is the whole removal.
            string Remove_Slot = Write_Player_Ram_Slot_URL + "?var=";
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Click_TeamStatus_Equipment();

            E_BG_Ram_Info.gameObject.SetActive(false);
        }
    }

    //System(Change Equipment)
    public void void_Change_E_Ram(string EquipmentChoose_Value) {
        // Stores the ram choice and starts the change flow for it.
        RamChoose = EquipmentChoose_Value;

        StartCoroutine (numerator_C_E_Ram ());
    }

    /// <summary>
    /// After half a second, passes the current ram name to
    /// Inventory_Ram_Script.E_Transfer_Equipment.
    /// </summary>
    private IEnumerator numerator_C_E_Ram() {
        yield return new WaitForSeconds (0.5f);
        if (RamChoose == "Ram_Slot") {
            Inventory_Ram_Script Transfer_Equipment = All_Ram_GO.GetComponent<Inventory_Ram_Script>();
            Transfer_Equipment.E_Transfer_Equipment(Ram_Slot);
        }
    }
    //System(Equip Equipment)
    public void void_Ram_Equipment(string New_Ram_Name_Value) {
        // Stores the new ram name for the coroutine, which reads it after its wait.
        New_Ram_Name = New_Ram_Name_Value;

        StartCoroutine (numerator_Equip_Ram ());
    }

    /// <summary>
    /// Writes New_Ram_Name to the ram slot endpoint when RamChoose is "Ram_Slot", then calls
    /// Refresh_Equipment once the write has returned.
    /// </summary>
    private IEnumerator numerator_Equip_Ram() {
        WWW php_login;
        yield return new WaitForSeconds (0.5f);
        if (RamChoose == "Ram_Slot") {
            string Remove_Slot = Write_Player_Ram_Slot_URL + "?var=" + New_Ram_Name;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Remove_Slot, php_form);
            yield return php_login;

            TeamStatus_Script Refresh_Equip = TeamStatus_GO.GetComponent<TeamStatus_Script>();
            Refresh_Equip.Refresh_Equipment();
        }
    }

	// Use this for initialization
	void Start () {

    }

    // Update is called once per frame
    void Update () {

    }
}
