/*
 * Keeps base stats and per-slot equipment values for two characters, the main one (M_) and F1.
 * Every frame it adds them into the *_Ability totals and pushes those totals to TeamStatus_Script
 * and TeamFormation_Script. Base values arrive through the void_input_* and void_F1_input_*
 * setters. Equipment arrives one slot at a time through the *_Ability_From_* methods: each stores
 * eighteen values and then calls the Read_Equipment_Script method named for the next slot, in the
 * order Perdant 1, Perdant 2, Ring 1, Ring 2, Crystal 1, Crystal 2, MagicCard 1, MagicCard 2,
 * Armor, Ram. Along the way it hides loading objects, and the Ram step ends each chain with calls
 * into TeamFormation_Script.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before the first frame and Update once per frame while this component is
/// enabled. Nothing in this class assigns the GameObject references. TeamStatus, TeamFormation,
/// Equipment_GO and the loading objects must therefore be set from outside before the methods that
/// use them run; an unset one makes that method throw when it first uses it.
/// </summary>
public class All_Ability_Equipment_Script : MonoBehaviour {

	void Start () {
		// Hides Loading_Equipment when the component starts. F1_Ability_From_Perdant_Slot_1 and
		// F1_Ability_From_Ram_Slot deactivate the same object again. Deactivating an object that
		// is already inactive changes nothing, so those later calls matter only if some other code
		// reactivates it in between.
		Loading_Equipment.gameObject.SetActive(false);
	}

    //char1_bool
    public bool TeamStatus_Mode;
    /// <summary>
    /// The only member here that writes TeamStatus_Mode, which starts false as a bool field
    /// default. M_Ability_From_Ram_Slot reads the flag. While it is false, the end of the main
    /// chain asks TeamFormation_Script to Read_F1_TeamFormation. Once it is true, that call is
    /// skipped. No member of this class sets the flag back to false.
    /// </summary>
    public void void_TeamStatus_True()
    {
        TeamStatus_Mode = true;
    }

    //For TeamStatus_Script
    public GameObject TeamStatus;
    /// <summary>
    /// Source of the TeamFormation_Script that receives the per-stat pushes, the Ram-step
    /// follow-ups and the attack-zone refreshes. Each use calls GetComponent again, not a cached
    /// result. If the component is missing, the failure therefore appears at the first call that
    /// needs it, not when the scene starts.
    /// </summary>
    public GameObject TeamFormation;

    //For All_Ability_Equipment_Script
    public GameObject Equipment_GO;
    /// <summary>
    /// Hidden by M_Ability_From_Perdant_Slot_1 after its Click call returns, so it is the first
    /// loading object the main character's chain clears.
    /// </summary>
    public GameObject Loading_Player_Canvas;
    /// <summary>
    /// Loading_15, Loading_30 and Loading_45 are hidden at the main chain's Ring 2, MagicCard 2 and
    /// Ram steps. Nothing in this class activates any of them, so here they only go from shown to
    /// hidden.
    /// </summary>
    public GameObject Loading_15;
    public GameObject Loading_30;
    public GameObject Loading_45;
    /// <summary>
    /// Hidden three times: in Start, at F1 Perdant 1 and at F1 Ram. A repeat deactivation has an
    /// effect only if another script showed the object again in the meantime.
    /// </summary>
    public GameObject Loading_Equipment;
    /// <summary>
    /// Loading_90 and Loading_Lis_Symbol are hidden together at the F1 Armor step, one step before
    /// the F1 chain ends.
    /// </summary>
    public GameObject Loading_90;
    public GameObject Loading_Lis_Symbol;

    //For Main_Character -- Base > TeamFormation_Script ( for Sense_Fashion )
    public string M_Character_Main;

    //Main _ Lv --> None Equipment
    public int M_Lv_Main;

    /// <summary>
    /// Main Max HP base, stored with the level bonus that void_input_Max_Hp has already added.
    /// Update adds the ten slot values to it to form M_Max_Hp_Ability and adds no further level
    /// term.
    /// </summary>
    public int M_Max_Hp_Main;
    /// <summary>
    /// The remaining *_Main stat fields hold base values exactly as their setters receive them.
    /// Each one feeds the matching M_*_Ability sum in Update one-to-one.
    /// </summary>
    public int M_Max_Mp_Main;
    public int M_Atk_Main;
    public int M_Def_Main;
    public int M_Spd_Main;
    public int M_Lck_Main;
    public int M_Pow_Main;
    public int M_Eny_Main;
    public int M_Spc_Main;
    public int M_Fir_Main;
    public int M_Wtr_Main;
    public int M_Thd_Main;
    public int M_Ear_Main;
    public int M_Win_Main;
    public int M_Dar_Main;
    public int M_Lgt_Main;

    //For Fashion_Main
    public string M_Fashion_Main;

    /// <summary>
    /// Critical and movement bases take part in the same base-plus-ten-slots sum as the stats
    /// above.
    /// </summary>
    public int M_Critical_Main;
    public int M_Movement_Main;
    /// <summary>
    /// Call this before void_input_Max_Hp, which reads M_Lv_Main at the moment it runs. Take level
    /// 3 and Max HP 100. Setting level first gives a stored base of 130. Setting level afterwards
    /// leaves the base at 100 plus the old level's bonus until Max HP is set again. Update also
    /// copies this value unchanged into M_Lv_Ability.
    /// </summary>
    public void void_input_Lv ( int Lv_Value )
    {
        M_Lv_Main = Lv_Value;
    }
    /// <summary>
    /// Adds ten points per current level to the given value. With M_Lv_Main 5 and Max_Hp_Value 100,
    /// the stored base is 100 + 10 * 5 = 150. With level 0, the value is stored as passed. Nothing
    /// here reacts to a later level change; only a new call recomputes the bonus.
    /// </summary>
    public void void_input_Max_Hp ( int Max_Hp_Value )
    {
        M_Max_Hp_Main = Max_Hp_Value + 10 * M_Lv_Main;
    }
    /// <summary>
    /// Max MP gets no level term, unlike Max HP. The value is stored as passed.
    /// </summary>
    public void void_input_Max_Mp ( int Max_Mp_Value )
    {
        M_Max_Mp_Main = Max_Mp_Value;
    }
    /// <summary>
    /// This and the following stat setters store the argument unchanged, with no scaling or
    /// clamping. A negative value is kept, and it lowers the summed total in Update.
    /// </summary>
    public void void_input_Attack ( int Attack_Value )
    {
        M_Atk_Main = Attack_Value;
        M_Atk_Main = Attack_Value;
    }
    public void void_input_Defense ( int Defense_Value )
    {
        M_Def_Main = Defense_Value;
        M_Def_Main = Defense_Value;
    }
    public void void_input_Speed ( int Speed_Value )
    {
        M_Spd_Main = Speed_Value;
        M_Spd_Main = Speed_Value;
    }
    public void void_input_Luck ( int Luck_Value )
    {
        M_Lck_Main = Luck_Value;
        M_Lck_Main = Luck_Value;
    }
    public void void_input_Power ( int Power_Value )
    {
        M_Pow_Main = Power_Value;
        M_Pow_Main = Power_Value;
    }
    public void void_input_Energy ( int Energy_Value )
    {
        M_Eny_Main = Energy_Value;
        M_Eny_Main = Energy_Value;
    }
    public void void_input_Special ( int Special_Value )
    {
        M_Spc_Main = Special_Value;
        M_Spc_Main = Special_Value;
    }
    /// <summary>
    /// Element bases work like the other stats. Each element also has one field per equipment slot,
    /// so its total is this value plus ten slot values.
    /// </summary>
    public void void_input_Fire ( int Fire_Value )
    {
        M_Fir_Main = Fire_Value;
    }
    public void void_input_Water ( int Water_Value )
    {
        M_Wtr_Main = Water_Value;
        M_Wtr_Main = Water_Value;
    }
    public void void_input_Thunder ( int Thunder_Value )
    {
        M_Thd_Main = Thunder_Value;
        M_Thd_Main = Thunder_Value;
    }
    public void void_input_Earth ( int Earth_Value )
    {
        M_Ear_Main = Earth_Value;
        M_Ear_Main = Earth_Value;
    }
    public void void_input_Wind ( int Wind_Value )
    {
        M_Win_Main = Wind_Value;
        M_Win_Main = Wind_Value;
    }
    public void void_input_Dark ( int Dark_Value )
    {
        M_Dar_Main = Dark_Value;
        M_Dar_Main = Dark_Value;
    }
    public void void_input_Light ( int Light_Value )
    {
        M_Lgt_Main = Light_Value;
        M_Lgt_Main = Light_Value;
    }

    /// <summary>
    /// Critical and movement setters accept any int, including zero. A zero base leaves the total
    /// entirely to the equipment slots.
    /// </summary>
    public void void_input_Critical ( int Critical_Value )
    {
        M_Critical_Main = Critical_Value;
    }
    public void void_input_Movement ( int Movement_Value )
    {
        M_Movement_Main = Movement_Value;
    }


    //====================================================================================================

    //F1 _ Character
    public string F1_Character;

    //For F1 _ Status_Script
    public int F1_Lv;

    /// <summary>
    /// F1's stat bases mirror the main character's. F1_Max_Hp already carries the level bonus added
    /// by void_F1_input_Max_Hp, and Update adds only the slot values to it.
    /// </summary>
    public int F1_Max_Hp;
    public int F1_Max_Mp;
    public int F1_Atk;
    public int F1_Def;
    public int F1_Spd;
    public int F1_Lck;
    public int F1_Pow;
    public int F1_Eny;
    public int F1_Spc;
    public int F1_Fir;
    public int F1_Wtr;
    public int F1_Thd;
    public int F1_Ear;
    public int F1_Win;
    public int F1_Dar;
    public int F1_Lgt;

    //For Fashion_F1
    public string F1_Fashion;

    /// <summary>
    /// F1 critical and movement bases, summed with F1's ten slot values in Update like every other
    /// F1 stat.
    /// </summary>
    public int F1_Critical;
    public int F1_Movement;
    /// <summary>
    /// Set this before void_F1_input_Max_Hp, which reads F1_Lv when it runs. Update also copies
    /// F1_Lv unchanged into F1_Lv_Ability, the only F1 total with no equipment term.
    /// </summary>
    public void void_F1_input_Lv ( int Lv_Value )
    {
        F1_Lv = Lv_Value; 
    }
    public void void_F1_input_Max_Hp ( int Max_Hp_Value )
    {
        // Same rule as the main character: ten points per current F1 level. With F1_Lv 2 and
        // Max_Hp_Value 80, this stores 80 + 10 * 2 = 100. A later level change leaves this value
        // alone until the setter is called again.
        F1_Max_Hp = Max_Hp_Value + 10 * F1_Lv;
    }
    /// <summary>
    /// No level term for F1 Max MP; the argument is stored as is.
    /// </summary>
    public void void_F1_input_Max_Mp ( int Max_Mp_Value )
    {
        F1_Max_Mp = Max_Mp_Value;
    }
    /// <summary>
    /// From here to Movement, each F1 setter copies its argument unchanged. Zero or negative values
    /// pass straight into the Update sum.
    /// </summary>
    public void void_F1_input_Attack ( int Attack_Value )
    {
        F1_Atk = Attack_Value;
    }
    public void void_F1_input_Defense ( int Defense_Value )
    {
        F1_Def = Defense_Value;
    }
    public void void_F1_input_Speed ( int Speed_Value )
    {
        F1_Spd = Speed_Value;
    }
    public void void_F1_input_Luck ( int Luck_Value )
    {
        F1_Lck = Luck_Value;
    }
    public void void_F1_input_Power ( int Power_Value )
    {
        F1_Pow = Power_Value;
    }
    public void void_F1_input_Energy ( int Energy_Value )
    {
        F1_Eny = Energy_Value;
    }
    public void void_F1_input_Special ( int Special_Value )
    {
        F1_Spc = Special_Value;
    }
    public void void_F1_input_Fire ( int Fire_Value )
    {
        F1_Fir = Fire_Value;
    }
    public void void_F1_input_Water ( int Water_Value )
    {
        F1_Wtr = Water_Value;
    }
    public void void_F1_input_Thunder ( int Thunder_Value )
    {
        F1_Thd = Thunder_Value;
    }
    public void void_F1_input_Earth ( int Earth_Value )
    {
        F1_Ear = Earth_Value;
    }
    public void void_F1_input_Wind ( int Wind_Value )
    {
        F1_Win = Wind_Value;
    }
    public void void_F1_input_Dark ( int Dark_Value )
    {
        F1_Dar = Dark_Value;
    }
    public void void_F1_input_Light ( int Light_Value )
    {
        F1_Lgt = Light_Value;
    }
    public void void_F1_input_Critical ( int Critical_Value )
    {
        F1_Critical = Critical_Value;
    }
    public void void_F1_input_Movement ( int Movement_Value )
    {
        F1_Movement = Movement_Value;
    }


    //====================================================================================================

    //Ability_Value / M_Ability / F1_Ability
    //Main Ability
    public int M_Lv_Ability;
    /// <summary>
    /// Together with M_Lv_Ability above, these totals are rewritten every frame by Update as base
    /// plus the ten slot values. Example: M_Atk_Main 20, Ring 1 attack 5 and Armor attack 3, all
    /// other slots 0, give M_Atk_Ability 28. Update pushes them out before recomputing them, so the
    /// first frame sends the default 0 for every stat. The int additions are unchecked, so a sum
    /// past int.MaxValue wraps instead of throwing.
    /// </summary>
    public int M_Max_Hp_Ability;
    public int M_Max_Mp_Ability;
    public int M_Atk_Ability;
    public int M_Def_Ability;
    public int M_Spd_Ability;
    public int M_Lck_Ability;
    public int M_Pow_Ability;
    public int M_Eny_Ability;
    public int M_Spc_Ability;
    public int M_Fir_Ability;
    public int M_Wtr_Ability;
    public int M_Thd_Ability;
    public int M_Ear_Ability;
    public int M_Win_Ability;
    public int M_Dar_Ability;
    public int M_Lgt_Ability;
    /// <summary>
    /// Critical and movement totals use the same eleven-term sum, base plus ten slots.
    /// </summary>
    public int M_Critical_Ability;
    public int M_Movement_Ability;

    //Main Equipment Value --> Perdant_Slot_1
    //Read_Equipment < Read_Equipment_Script < TeamFormation_Script
    private int M_Max_Hp_Perdant_Slot_1;
    /// <summary>
    /// The Perdant and Ring slot fields are private, so only M_Ability_From_Perdant_Slot_1/2 and
    /// M_Ability_From_Ring_Slot_1/2 change them. Each defaults to 0, so a slot that is never
    /// delivered adds nothing to any total.
    /// </summary>
    private int M_Max_Mp_Perdant_Slot_1;
    private int M_Atk_Perdant_Slot_1;
    private int M_Def_Perdant_Slot_1;
    private int M_Spd_Perdant_Slot_1;
    private int M_Lck_Perdant_Slot_1;
    private int M_Pow_Perdant_Slot_1;
    private int M_Eny_Perdant_Slot_1;
    private int M_Spc_Perdant_Slot_1;
    private int M_Fir_Perdant_Slot_1;
    private int M_Wtr_Perdant_Slot_1;
    private int M_Thd_Perdant_Slot_1;
    private int M_Ear_Perdant_Slot_1;
    private int M_Win_Perdant_Slot_1;
    private int M_Dar_Perdant_Slot_1;
    private int M_Lgt_Perdant_Slot_1;
    private int M_Critical_Perdant_Slot_1;
    private int M_Movement_Perdant_Slot_1;

    //Main Equipment Value --> Perdant_Slot_2
    private int M_Max_Hp_Perdant_Slot_2;
    /// <summary>
    /// Perdant 2 values, written only by M_Ability_From_Perdant_Slot_2 and replaced whole on every
    /// call.
    /// </summary>
    private int M_Max_Mp_Perdant_Slot_2;
    private int M_Atk_Perdant_Slot_2;
    private int M_Def_Perdant_Slot_2;
    private int M_Spd_Perdant_Slot_2;
    private int M_Lck_Perdant_Slot_2;
    private int M_Pow_Perdant_Slot_2;
    private int M_Eny_Perdant_Slot_2;
    private int M_Spc_Perdant_Slot_2;
    private int M_Fir_Perdant_Slot_2;
    private int M_Wtr_Perdant_Slot_2;
    private int M_Thd_Perdant_Slot_2;
    private int M_Ear_Perdant_Slot_2;
    private int M_Win_Perdant_Slot_2;
    private int M_Dar_Perdant_Slot_2;
    private int M_Lgt_Perdant_Slot_2;
    private int M_Critical_Perdant_Slot_2;
    private int M_Movement_Perdant_Slot_2;

    //Main Equipment Value --> Ring_Slot_1
    private int M_Max_Hp_Ring_Slot_1;
    /// <summary>
    /// Ring 1 values, written only by M_Ability_From_Ring_Slot_1.
    /// </summary>
    private int M_Max_Mp_Ring_Slot_1;
    private int M_Atk_Ring_Slot_1;
    private int M_Def_Ring_Slot_1;
    private int M_Spd_Ring_Slot_1;
    private int M_Lck_Ring_Slot_1;
    private int M_Pow_Ring_Slot_1;
    private int M_Eny_Ring_Slot_1;
    private int M_Spc_Ring_Slot_1;
    private int M_Fir_Ring_Slot_1;
    private int M_Wtr_Ring_Slot_1;
    private int M_Thd_Ring_Slot_1;
    private int M_Ear_Ring_Slot_1;
    private int M_Win_Ring_Slot_1;
    private int M_Dar_Ring_Slot_1;
    private int M_Lgt_Ring_Slot_1;
    private int M_Critical_Ring_Slot_1;
    private int M_Movement_Ring_Slot_1;

    //Main Equipment Value --> Ring_Slot_2
    private int M_Max_Hp_Ring_Slot_2;
    /// <summary>
    /// Ring 2 values, written only by M_Ability_From_Ring_Slot_2, the step that also hides
    /// Loading_15.
    /// </summary>
    private int M_Max_Mp_Ring_Slot_2;
    private int M_Atk_Ring_Slot_2;
    private int M_Def_Ring_Slot_2;
    private int M_Spd_Ring_Slot_2;
    private int M_Lck_Ring_Slot_2;
    private int M_Pow_Ring_Slot_2;
    private int M_Eny_Ring_Slot_2;
    private int M_Spc_Ring_Slot_2;
    private int M_Fir_Ring_Slot_2;
    private int M_Wtr_Ring_Slot_2;
    private int M_Thd_Ring_Slot_2;
    private int M_Ear_Ring_Slot_2;
    private int M_Win_Ring_Slot_2;
    private int M_Dar_Ring_Slot_2;
    private int M_Lgt_Ring_Slot_2;
    private int M_Critical_Ring_Slot_2;
    private int M_Movement_Ring_Slot_2;

    //Main Equipment Value --> Crystal_Slot_1
    public int M_Max_Hp_Crystal_Slot_1;
    /// <summary>
    /// From Crystal 1 onward the slot fields are public. Besides the M_Ability_From_* setters, any
    /// script holding this component can write them directly, and Update adds such a write into the
    /// totals on its next run in the same way.
    /// </summary>
    public int M_Max_Mp_Crystal_Slot_1;
    public int M_Atk_Crystal_Slot_1;
    public int M_Def_Crystal_Slot_1;
    public int M_Spd_Crystal_Slot_1;
    public int M_Lck_Crystal_Slot_1;
    public int M_Pow_Crystal_Slot_1;
    public int M_Eny_Crystal_Slot_1;
    public int M_Spc_Crystal_Slot_1;
    public int M_Fir_Crystal_Slot_1;
    public int M_Wtr_Crystal_Slot_1;
    public int M_Thd_Crystal_Slot_1;
    public int M_Ear_Crystal_Slot_1;
    public int M_Win_Crystal_Slot_1;
    public int M_Dar_Crystal_Slot_1;
    public int M_Lgt_Crystal_Slot_1;
    public int M_Critical_Crystal_Slot_1;
    public int M_Movement_Crystal_Slot_1;

    //Main Equipment Value --> Crystal_Slot_2
    public int M_Max_Hp_Crystal_Slot_2;
    /// <summary>
    /// Crystal 2 values, normally written by M_Ability_From_Crystal_Slot_2.
    /// </summary>
    public int M_Max_Mp_Crystal_Slot_2;
    public int M_Atk_Crystal_Slot_2;
    public int M_Def_Crystal_Slot_2;
    public int M_Spd_Crystal_Slot_2;
    public int M_Lck_Crystal_Slot_2;
    public int M_Pow_Crystal_Slot_2;
    public int M_Eny_Crystal_Slot_2;
    public int M_Spc_Crystal_Slot_2;
    public int M_Fir_Crystal_Slot_2;
    public int M_Wtr_Crystal_Slot_2;
    public int M_Thd_Crystal_Slot_2;
    public int M_Ear_Crystal_Slot_2;
    public int M_Win_Crystal_Slot_2;
    public int M_Dar_Crystal_Slot_2;
    public int M_Lgt_Crystal_Slot_2;
    public int M_Critical_Crystal_Slot_2;
    public int M_Movement_Crystal_Slot_2;

    //Main Equipment Value --> MagicCard_Slot_1
    public int M_Max_Hp_MagicCard_Slot_1;
    /// <summary>
    /// MagicCard 1 values, normally written by M_Ability_From_MagicCard_Slot_1.
    /// </summary>
    public int M_Max_Mp_MagicCard_Slot_1;
    public int M_Atk_MagicCard_Slot_1;
    public int M_Def_MagicCard_Slot_1;
    public int M_Spd_MagicCard_Slot_1;
    public int M_Lck_MagicCard_Slot_1;
    public int M_Pow_MagicCard_Slot_1;
    public int M_Eny_MagicCard_Slot_1;
    public int M_Spc_MagicCard_Slot_1;
    public int M_Fir_MagicCard_Slot_1;
    public int M_Wtr_MagicCard_Slot_1;
    public int M_Thd_MagicCard_Slot_1;
    public int M_Ear_MagicCard_Slot_1;
    public int M_Win_MagicCard_Slot_1;
    public int M_Dar_MagicCard_Slot_1;
    public int M_Lgt_MagicCard_Slot_1;
    public int M_Critical_MagicCard_Slot_1;
    public int M_Movement_MagicCard_Slot_1;

    //Main Equipment Value --> MagicCard_Slot_2
    public int M_Max_Hp_MagicCard_Slot_2;
    /// <summary>
    /// MagicCard 2 values. Their setter also hides Loading_30.
    /// </summary>
    public int M_Max_Mp_MagicCard_Slot_2;
    public int M_Atk_MagicCard_Slot_2;
    public int M_Def_MagicCard_Slot_2;
    public int M_Spd_MagicCard_Slot_2;
    public int M_Lck_MagicCard_Slot_2;
    public int M_Pow_MagicCard_Slot_2;
    public int M_Eny_MagicCard_Slot_2;
    public int M_Spc_MagicCard_Slot_2;
    public int M_Fir_MagicCard_Slot_2;
    public int M_Wtr_MagicCard_Slot_2;
    public int M_Thd_MagicCard_Slot_2;
    public int M_Ear_MagicCard_Slot_2;
    public int M_Win_MagicCard_Slot_2;
    public int M_Dar_MagicCard_Slot_2;
    public int M_Lgt_MagicCard_Slot_2;
    public int M_Critical_MagicCard_Slot_2;
    public int M_Movement_MagicCard_Slot_2;

    //Main Equipment Value --> Armor_Slot
    public int M_Max_Hp_Armor_Slot;
    /// <summary>
    /// Armor values. Their setter's Click call names the Ram slot, the last step of the main chain.
    /// </summary>
    public int M_Max_Mp_Armor_Slot;
    public int M_Atk_Armor_Slot;
    public int M_Def_Armor_Slot;
    public int M_Spd_Armor_Slot;
    public int M_Lck_Armor_Slot;
    public int M_Pow_Armor_Slot;
    public int M_Eny_Armor_Slot;
    public int M_Spc_Armor_Slot;
    public int M_Fir_Armor_Slot;
    public int M_Wtr_Armor_Slot;
    public int M_Thd_Armor_Slot;
    public int M_Ear_Armor_Slot;
    public int M_Win_Armor_Slot;
    public int M_Dar_Armor_Slot;
    public int M_Lgt_Armor_Slot;
    public int M_Critical_Armor_Slot;
    public int M_Movement_Armor_Slot;

    //Main Equipment Value --> Ram_Slot
    public int M_Max_Hp_Ram_Slot;
    /// <summary>
    /// Ram values. M_Ability_From_Ram_Slot stores them and then makes the main chain's closing
    /// calls into TeamFormation_Script.
    /// </summary>
    public int M_Max_Mp_Ram_Slot;
    public int M_Atk_Ram_Slot;
    public int M_Def_Ram_Slot;
    public int M_Spd_Ram_Slot;
    public int M_Lck_Ram_Slot;
    public int M_Pow_Ram_Slot;
    public int M_Eny_Ram_Slot;
    public int M_Spc_Ram_Slot;
    public int M_Fir_Ram_Slot;
    public int M_Wtr_Ram_Slot;
    public int M_Thd_Ram_Slot;
    public int M_Ear_Ram_Slot;
    public int M_Win_Ram_Slot;
    public int M_Dar_Ram_Slot;
    public int M_Lgt_Ram_Slot;
    public int M_Critical_Ram_Slot;
    public int M_Movement_Ram_Slot;

    //====================================================================================================

    //F1 Ability
    public int F1_Lv_Ability;
    /// <summary>
    /// F1 totals, rebuilt every frame after F1_All_Equipment_Ability has already pushed the
    /// previous frame's values. As on the main side, each is the F1 base plus ten slot values.
    /// Example: F1_Def 12, Perdant 2 defense 4, Ram defense 6, all else 0, give F1_Def_Ability 22.
    /// </summary>
    public int F1_Max_Hp_Ability;
    public int F1_Max_Mp_Ability;
    public int F1_Atk_Ability;
    public int F1_Def_Ability;
    public int F1_Spd_Ability;
    public int F1_Lck_Ability;
    public int F1_Pow_Ability;
    public int F1_Eny_Ability;
    public int F1_Spc_Ability;
    public int F1_Fir_Ability;
    public int F1_Wtr_Ability;
    public int F1_Thd_Ability;
    public int F1_Ear_Ability;
    public int F1_Win_Ability;
    public int F1_Dar_Ability;
    public int F1_Lgt_Ability;
    /// <summary>
    /// F1 critical and movement totals, built from the same eleven terms as the other F1 stats.
    /// </summary>
    public int F1_Critical_Ability;
    public int F1_Movement_Ability;

    //F1 Equipment Value --> Perdant_Slot_1
    //Read_Equipment < Read_Equipment_Script < TeamFormation_Script
    private int F1_Max_Hp_Perdant_Slot_1;
    /// <summary>
    /// F1 Perdant and Ring fields are private, like the main character's. Only the matching
    /// F1_Ability_From_* methods write them, and each stays 0 until its slot is delivered.
    /// </summary>
    private int F1_Max_Mp_Perdant_Slot_1;
    private int F1_Atk_Perdant_Slot_1;
    private int F1_Def_Perdant_Slot_1;
    private int F1_Spd_Perdant_Slot_1;
    private int F1_Lck_Perdant_Slot_1;
    private int F1_Pow_Perdant_Slot_1;
    private int F1_Eny_Perdant_Slot_1;
    private int F1_Spc_Perdant_Slot_1;
    private int F1_Fir_Perdant_Slot_1;
    private int F1_Wtr_Perdant_Slot_1;
    private int F1_Thd_Perdant_Slot_1;
    private int F1_Ear_Perdant_Slot_1;
    private int F1_Win_Perdant_Slot_1;
    private int F1_Dar_Perdant_Slot_1;
    private int F1_Lgt_Perdant_Slot_1;
    private int F1_Critical_Perdant_Slot_1;
    private int F1_Movement_Perdant_Slot_1;

    //F1 Equipment Value --> Perdant_Slot_2
    private int F1_Max_Hp_Perdant_Slot_2;
    /// <summary>
    /// F1 Perdant 2 values, replaced whole by each F1_Ability_From_Perdant_Slot_2 call.
    /// </summary>
    private int F1_Max_Mp_Perdant_Slot_2;
    private int F1_Atk_Perdant_Slot_2;
    private int F1_Def_Perdant_Slot_2;
    private int F1_Spd_Perdant_Slot_2;
    private int F1_Lck_Perdant_Slot_2;
    private int F1_Pow_Perdant_Slot_2;
    private int F1_Eny_Perdant_Slot_2;
    private int F1_Spc_Perdant_Slot_2;
    private int F1_Fir_Perdant_Slot_2;
    private int F1_Wtr_Perdant_Slot_2;
    private int F1_Thd_Perdant_Slot_2;
    private int F1_Ear_Perdant_Slot_2;
    private int F1_Win_Perdant_Slot_2;
    private int F1_Dar_Perdant_Slot_2;
    private int F1_Lgt_Perdant_Slot_2;
    private int F1_Critical_Perdant_Slot_2;
    private int F1_Movement_Perdant_Slot_2;

    //F1 Equipment Value --> Ring_Slot_1
    private int F1_Max_Hp_Ring_Slot_1;
    /// <summary>
    /// F1 Ring 1 values, written only by F1_Ability_From_Ring_Slot_1.
    /// </summary>
    private int F1_Max_Mp_Ring_Slot_1;
    private int F1_Atk_Ring_Slot_1;
    private int F1_Def_Ring_Slot_1;
    private int F1_Spd_Ring_Slot_1;
    private int F1_Lck_Ring_Slot_1;
    private int F1_Pow_Ring_Slot_1;
    private int F1_Eny_Ring_Slot_1;
    private int F1_Spc_Ring_Slot_1;
    private int F1_Fir_Ring_Slot_1;
    private int F1_Wtr_Ring_Slot_1;
    private int F1_Thd_Ring_Slot_1;
    private int F1_Ear_Ring_Slot_1;
    private int F1_Win_Ring_Slot_1;
    private int F1_Dar_Ring_Slot_1;
    private int F1_Lgt_Ring_Slot_1;
    private int F1_Critical_Ring_Slot_1;
    private int F1_Movement_Ring_Slot_1;

    //F1 Equipment Value --> Ring_Slot_2
    private int F1_Max_Hp_Ring_Slot_2;
    /// <summary>
    /// F1 Ring 2 values, written only by F1_Ability_From_Ring_Slot_2.
    /// </summary>
    private int F1_Max_Mp_Ring_Slot_2;
    private int F1_Atk_Ring_Slot_2;
    private int F1_Def_Ring_Slot_2;
    private int F1_Spd_Ring_Slot_2;
    private int F1_Lck_Ring_Slot_2;
    private int F1_Pow_Ring_Slot_2;
    private int F1_Eny_Ring_Slot_2;
    private int F1_Spc_Ring_Slot_2;
    private int F1_Fir_Ring_Slot_2;
    private int F1_Wtr_Ring_Slot_2;
    private int F1_Thd_Ring_Slot_2;
    private int F1_Ear_Ring_Slot_2;
    private int F1_Win_Ring_Slot_2;
    private int F1_Dar_Ring_Slot_2;
    private int F1_Lgt_Ring_Slot_2;
    private int F1_Critical_Ring_Slot_2;
    private int F1_Movement_Ring_Slot_2;

    //F1 Equipment Value --> Crystal_Slot_1
    public int F1_Max_Hp_Crystal_Slot_1;
    /// <summary>
    /// F1 Crystal 1 fields and the F1 slots after them are public, so other scripts may also set
    /// them directly. Update includes whatever they hold in the next sum.
    /// </summary>
    public int F1_Max_Mp_Crystal_Slot_1;
    public int F1_Atk_Crystal_Slot_1;
    public int F1_Def_Crystal_Slot_1;
    public int F1_Spd_Crystal_Slot_1;
    public int F1_Lck_Crystal_Slot_1;
    public int F1_Pow_Crystal_Slot_1;
    public int F1_Eny_Crystal_Slot_1;
    public int F1_Spc_Crystal_Slot_1;
    public int F1_Fir_Crystal_Slot_1;
    public int F1_Wtr_Crystal_Slot_1;
    public int F1_Thd_Crystal_Slot_1;
    public int F1_Ear_Crystal_Slot_1;
    public int F1_Win_Crystal_Slot_1;
    public int F1_Dar_Crystal_Slot_1;
    public int F1_Lgt_Crystal_Slot_1;
    public int F1_Critical_Crystal_Slot_1;
    public int F1_Movement_Crystal_Slot_1;

    //F1 Equipment Value --> Crystal_Slot_2
    public int F1_Max_Hp_Crystal_Slot_2;
    /// <summary>
    /// F1 Crystal 2 values, normally written by F1_Ability_From_Crystal_Slot_2.
    /// </summary>
    public int F1_Max_Mp_Crystal_Slot_2;
    public int F1_Atk_Crystal_Slot_2;
    public int F1_Def_Crystal_Slot_2;
    public int F1_Spd_Crystal_Slot_2;
    public int F1_Lck_Crystal_Slot_2;
    public int F1_Pow_Crystal_Slot_2;
    public int F1_Eny_Crystal_Slot_2;
    public int F1_Spc_Crystal_Slot_2;
    public int F1_Fir_Crystal_Slot_2;
    public int F1_Wtr_Crystal_Slot_2;
    public int F1_Thd_Crystal_Slot_2;
    public int F1_Ear_Crystal_Slot_2;
    public int F1_Win_Crystal_Slot_2;
    public int F1_Dar_Crystal_Slot_2;
    public int F1_Lgt_Crystal_Slot_2;
    public int F1_Critical_Crystal_Slot_2;
    public int F1_Movement_Crystal_Slot_2;

    //F1 Equipment Value --> MagicCard_Slot_1
    public int F1_Max_Hp_MagicCard_Slot_1;
    /// <summary>
    /// F1 MagicCard 1 values, normally written by F1_Ability_From_MagicCard_Slot_1.
    /// </summary>
    public int F1_Max_Mp_MagicCard_Slot_1;
    public int F1_Atk_MagicCard_Slot_1;
    public int F1_Def_MagicCard_Slot_1;
    public int F1_Spd_MagicCard_Slot_1;
    public int F1_Lck_MagicCard_Slot_1;
    public int F1_Pow_MagicCard_Slot_1;
    public int F1_Eny_MagicCard_Slot_1;
    public int F1_Spc_MagicCard_Slot_1;
    public int F1_Fir_MagicCard_Slot_1;
    public int F1_Wtr_MagicCard_Slot_1;
    public int F1_Thd_MagicCard_Slot_1;
    public int F1_Ear_MagicCard_Slot_1;
    public int F1_Win_MagicCard_Slot_1;
    public int F1_Dar_MagicCard_Slot_1;
    public int F1_Lgt_MagicCard_Slot_1;
    public int F1_Critical_MagicCard_Slot_1;
    public int F1_Movement_MagicCard_Slot_1;

    //F1 Equipment Value --> MagicCard_Slot_2
    public int F1_Max_Hp_MagicCard_Slot_2;
    /// <summary>
    /// F1 MagicCard 2 values, normally written by F1_Ability_From_MagicCard_Slot_2.
    /// </summary>
    public int F1_Max_Mp_MagicCard_Slot_2;
    public int F1_Atk_MagicCard_Slot_2;
    public int F1_Def_MagicCard_Slot_2;
    public int F1_Spd_MagicCard_Slot_2;
    public int F1_Lck_MagicCard_Slot_2;
    public int F1_Pow_MagicCard_Slot_2;
    public int F1_Eny_MagicCard_Slot_2;
    public int F1_Spc_MagicCard_Slot_2;
    public int F1_Fir_MagicCard_Slot_2;
    public int F1_Wtr_MagicCard_Slot_2;
    public int F1_Thd_MagicCard_Slot_2;
    public int F1_Ear_MagicCard_Slot_2;
    public int F1_Win_MagicCard_Slot_2;
    public int F1_Dar_MagicCard_Slot_2;
    public int F1_Lgt_MagicCard_Slot_2;
    public int F1_Critical_MagicCard_Slot_2;
    public int F1_Movement_MagicCard_Slot_2;

    //F1 Equipment Value --> Armor_Slot
    public int F1_Max_Hp_Armor_Slot;
    /// <summary>
    /// F1 Armor values. Their setter also hides Loading_90 and Loading_Lis_Symbol.
    /// </summary>
    public int F1_Max_Mp_Armor_Slot;
    public int F1_Atk_Armor_Slot;
    public int F1_Def_Armor_Slot;
    public int F1_Spd_Armor_Slot;
    public int F1_Lck_Armor_Slot;
    public int F1_Pow_Armor_Slot;
    public int F1_Eny_Armor_Slot;
    public int F1_Spc_Armor_Slot;
    public int F1_Fir_Armor_Slot;
    public int F1_Wtr_Armor_Slot;
    public int F1_Thd_Armor_Slot;
    public int F1_Ear_Armor_Slot;
    public int F1_Win_Armor_Slot;
    public int F1_Dar_Armor_Slot;
    public int F1_Lgt_Armor_Slot;
    public int F1_Critical_Armor_Slot;
    public int F1_Movement_Armor_Slot;

    //F1 Equipment Value --> Ram_Slot
    public int F1_Max_Hp_Ram_Slot;
    /// <summary>
    /// F1 Ram values, stored by F1_Ability_From_Ram_Slot, which ends the F1 chain.
    /// </summary>
    public int F1_Max_Mp_Ram_Slot;
    public int F1_Atk_Ram_Slot;
    public int F1_Def_Ram_Slot;
    public int F1_Spd_Ram_Slot;
    public int F1_Lck_Ram_Slot;
    public int F1_Pow_Ram_Slot;
    public int F1_Eny_Ram_Slot;
    public int F1_Spc_Ram_Slot;
    public int F1_Fir_Ram_Slot;
    public int F1_Wtr_Ram_Slot;
    public int F1_Thd_Ram_Slot;
    public int F1_Ear_Ram_Slot;
    public int F1_Win_Ram_Slot;
    public int F1_Dar_Ram_Slot;
    public int F1_Lgt_Ram_Slot;
    public int F1_Critical_Ram_Slot;
    public int F1_Movement_Ram_Slot;


    //====================================================================================================

    //Base_Main -- Perdant_Slot_1 ==========>>> Read_Equipment <- Read_Equipment_Script <- TeamFormation_Script ( void_Fashion_F1 )
    public void M_Ability_From_Perdant_Slot_1( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Overwrites all eighteen Perdant 1 values with the arguments, so delivering this slot
        // twice keeps only the second set. The totals change only when Update next sums them.
        // Every *_Ability_From_* method takes the same parameter order: Max HP, Max MP, Atk, Def,
        // Spd, Lck, Pow, Eny, Spc, Fir, Wtr, Thd, Ear, Win, Dar, Lgt, Critical, Movement. All are
        // int, so swapped arguments still compile.
        M_Max_Hp_Perdant_Slot_1 = Max_Hp_Value;
        M_Max_Mp_Perdant_Slot_1 = Max_Mp_Value;
        M_Atk_Perdant_Slot_1 = Atk_Value;
        M_Def_Perdant_Slot_1 = Def_Value;
        M_Spd_Perdant_Slot_1 = Spd_Value;
        M_Lck_Perdant_Slot_1 = Lck_Value;
        M_Pow_Perdant_Slot_1 = Pow_Value;
        M_Eny_Perdant_Slot_1 = Eny_Value;
        M_Spc_Perdant_Slot_1 = Spc_Value;
        M_Fir_Perdant_Slot_1 = Fir_Value;
        M_Wtr_Perdant_Slot_1 = Wtr_Value;
        M_Thd_Perdant_Slot_1 = Thd_Value;
        M_Ear_Perdant_Slot_1 = Ear_Value;
        M_Win_Perdant_Slot_1 = Win_Value;
        M_Dar_Perdant_Slot_1 = Dar_Value;
        M_Lgt_Perdant_Slot_1 = Lgt_Value;
        M_Critical_Perdant_Slot_1 = Critical_Value;
        M_Movement_Perdant_Slot_1 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Storing comes before this call. The call names the next slot, Perdant 2. If that leads
        // straight back into M_Ability_From_Perdant_Slot_2, the rest of the chain runs nested
        // inside this call with Perdant 1 already stored. Each repeat call to this method makes
        // the request again.
        InilializeEquipmentAudio.Click_E_Perdant_Slot_2();
        // Runs only after the Click call has returned. If the following slots are delivered
        // synchronously, the canvas is hidden only after everything behind it, the Ram step
        // included, has finished.
        Loading_Player_Canvas.gameObject.SetActive ( false );
    }

    //Base_Main -- Perdant_Slot_2
    public void M_Ability_From_Perdant_Slot_2( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Second main step. It stores Perdant 2 and, unlike the first step, hides nothing.
        M_Max_Hp_Perdant_Slot_2 = Max_Hp_Value;
        M_Max_Mp_Perdant_Slot_2 = Max_Mp_Value;
        M_Atk_Perdant_Slot_2 = Atk_Value;
        M_Def_Perdant_Slot_2 = Def_Value;
        M_Spd_Perdant_Slot_2 = Spd_Value;
        M_Lck_Perdant_Slot_2 = Lck_Value;
        M_Pow_Perdant_Slot_2 = Pow_Value;
        M_Eny_Perdant_Slot_2 = Eny_Value;
        M_Spc_Perdant_Slot_2 = Spc_Value;
        M_Fir_Perdant_Slot_2 = Fir_Value;
        M_Wtr_Perdant_Slot_2 = Wtr_Value;
        M_Thd_Perdant_Slot_2 = Thd_Value;
        M_Ear_Perdant_Slot_2 = Ear_Value;
        M_Win_Perdant_Slot_2 = Win_Value;
        M_Dar_Perdant_Slot_2 = Dar_Value;
        M_Lgt_Perdant_Slot_2 = Lgt_Value;
        M_Critical_Perdant_Slot_2 = Critical_Value;
        M_Movement_Perdant_Slot_2 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Asks Read_Equipment_Script for Ring 1, the third slot of ten.
        InilializeEquipmentAudio.Click_E_Ring_Slot_1();
    }

    //Base_Main -- Ring_Slot_1
    public void M_Ability_From_Ring_Slot_1( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Third main step. It stores Ring 1, whose fields are private and so reachable only
        // through this method.
        M_Max_Hp_Ring_Slot_1 = Max_Hp_Value;
        M_Max_Mp_Ring_Slot_1 = Max_Mp_Value;
        M_Atk_Ring_Slot_1 = Atk_Value;
        M_Def_Ring_Slot_1 = Def_Value;
        M_Spd_Ring_Slot_1 = Spd_Value;
        M_Lck_Ring_Slot_1 = Lck_Value;
        M_Pow_Ring_Slot_1 = Pow_Value;
        M_Eny_Ring_Slot_1 = Eny_Value;
        M_Spc_Ring_Slot_1 = Spc_Value;
        M_Fir_Ring_Slot_1 = Fir_Value;
        M_Wtr_Ring_Slot_1 = Wtr_Value;
        M_Thd_Ring_Slot_1 = Thd_Value;
        M_Ear_Ring_Slot_1 = Ear_Value;
        M_Win_Ring_Slot_1 = Win_Value;
        M_Dar_Ring_Slot_1 = Dar_Value;
        M_Lgt_Ring_Slot_1 = Lgt_Value;
        M_Critical_Ring_Slot_1 = Critical_Value;
        M_Movement_Ring_Slot_1 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Names Ring 2 as the next slot.
        InilializeEquipmentAudio.Click_E_Ring_Slot_2();
    }

    //Base_Main -- Ring_Slot_2
    public void M_Ability_From_Ring_Slot_2( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Fourth main step. It stores Ring 2, the last of the private slot groups.
        M_Max_Hp_Ring_Slot_2 = Max_Hp_Value;
        M_Max_Mp_Ring_Slot_2 = Max_Mp_Value;
        M_Atk_Ring_Slot_2 = Atk_Value;
        M_Def_Ring_Slot_2 = Def_Value;
        M_Spd_Ring_Slot_2 = Spd_Value;
        M_Lck_Ring_Slot_2 = Lck_Value;
        M_Pow_Ring_Slot_2 = Pow_Value;
        M_Eny_Ring_Slot_2 = Eny_Value;
        M_Spc_Ring_Slot_2 = Spc_Value;
        M_Fir_Ring_Slot_2 = Fir_Value;
        M_Wtr_Ring_Slot_2 = Wtr_Value;
        M_Thd_Ring_Slot_2 = Thd_Value;
        M_Ear_Ring_Slot_2 = Ear_Value;
        M_Win_Ring_Slot_2 = Win_Value;
        M_Dar_Ring_Slot_2 = Dar_Value;
        M_Lgt_Ring_Slot_2 = Lgt_Value;
        M_Critical_Ring_Slot_2 = Critical_Value;
        M_Movement_Ring_Slot_2 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Hands on to Crystal 1. Loading_15 is hidden only after this call returns, so with
        // synchronous delivery it too stays visible until the remaining steps have run.
        InilializeEquipmentAudio.Click_E_Crystal_Slot_1();
        Loading_15.gameObject.SetActive ( false );
    }

    //Base_Main -- Crystal_Slot_1
    public void M_Ability_From_Crystal_Slot_1 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Fifth main step. Its fields are public, but this method overwrites them all on each
        // call, dropping any direct write made before.
        M_Max_Hp_Crystal_Slot_1 = Max_Hp_Value;
        M_Max_Mp_Crystal_Slot_1 = Max_Mp_Value;
        M_Atk_Crystal_Slot_1 = Atk_Value;
        M_Def_Crystal_Slot_1 = Def_Value;
        M_Spd_Crystal_Slot_1 = Spd_Value;
        M_Lck_Crystal_Slot_1 = Lck_Value;
        M_Pow_Crystal_Slot_1 = Pow_Value;
        M_Eny_Crystal_Slot_1 = Eny_Value;
        M_Spc_Crystal_Slot_1 = Spc_Value;
        M_Fir_Crystal_Slot_1 = Fir_Value;
        M_Wtr_Crystal_Slot_1 = Wtr_Value;
        M_Thd_Crystal_Slot_1 = Thd_Value;
        M_Ear_Crystal_Slot_1 = Ear_Value;
        M_Win_Crystal_Slot_1 = Win_Value;
        M_Dar_Crystal_Slot_1 = Dar_Value;
        M_Lgt_Crystal_Slot_1 = Lgt_Value;
        M_Critical_Crystal_Slot_1 = Critical_Value;
        M_Movement_Crystal_Slot_1 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Names Crystal 2 as the next slot.
        InilializeEquipmentAudio.Click_E_Crystal_Slot_2();
    }

    //Base_Main -- Crystal_Slot_2
    public void M_Ability_From_Crystal_Slot_2 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Sixth main step, storing Crystal 2. The pattern is unchanged: eighteen assignments, then
        // a Click call for the slot after it.
        M_Max_Hp_Crystal_Slot_2 = Max_Hp_Value;
        M_Max_Mp_Crystal_Slot_2 = Max_Mp_Value;
        M_Atk_Crystal_Slot_2 = Atk_Value;
        M_Def_Crystal_Slot_2 = Def_Value;
        M_Spd_Crystal_Slot_2 = Spd_Value;
        M_Lck_Crystal_Slot_2 = Lck_Value;
        M_Pow_Crystal_Slot_2 = Pow_Value;
        M_Eny_Crystal_Slot_2 = Eny_Value;
        M_Spc_Crystal_Slot_2 = Spc_Value;
        M_Fir_Crystal_Slot_2 = Fir_Value;
        M_Wtr_Crystal_Slot_2 = Wtr_Value;
        M_Thd_Crystal_Slot_2 = Thd_Value;
        M_Ear_Crystal_Slot_2 = Ear_Value;
        M_Win_Crystal_Slot_2 = Win_Value;
        M_Dar_Crystal_Slot_2 = Dar_Value;
        M_Lgt_Crystal_Slot_2 = Lgt_Value;
        M_Critical_Crystal_Slot_2 = Critical_Value;
        M_Movement_Crystal_Slot_2 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Asks for MagicCard 1, the seventh slot.
        InilializeEquipmentAudio.Click_E_MagicCard_Slot_1();
    }

    //Base_Main -- MagicCard_Slot_1
    public void M_Ability_From_MagicCard_Slot_1 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Seventh main step, storing MagicCard 1.
        M_Max_Hp_MagicCard_Slot_1 = Max_Hp_Value;
        M_Max_Mp_MagicCard_Slot_1 = Max_Mp_Value;
        M_Atk_MagicCard_Slot_1 = Atk_Value;
        M_Def_MagicCard_Slot_1 = Def_Value;
        M_Spd_MagicCard_Slot_1 = Spd_Value;
        M_Lck_MagicCard_Slot_1 = Lck_Value;
        M_Pow_MagicCard_Slot_1 = Pow_Value;
        M_Eny_MagicCard_Slot_1 = Eny_Value;
        M_Spc_MagicCard_Slot_1 = Spc_Value;
        M_Fir_MagicCard_Slot_1 = Fir_Value;
        M_Wtr_MagicCard_Slot_1 = Wtr_Value;
        M_Thd_MagicCard_Slot_1 = Thd_Value;
        M_Ear_MagicCard_Slot_1 = Ear_Value;
        M_Win_MagicCard_Slot_1 = Win_Value;
        M_Dar_MagicCard_Slot_1 = Dar_Value;
        M_Lgt_MagicCard_Slot_1 = Lgt_Value;
        M_Critical_MagicCard_Slot_1 = Critical_Value;
        M_Movement_MagicCard_Slot_1 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Names MagicCard 2 as the next slot.
        InilializeEquipmentAudio.Click_E_MagicCard_Slot_2();
    }

    //Base_Main -- MagicCard_Slot_2
    public void M_Ability_From_MagicCard_Slot_2 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Eighth main step, storing MagicCard 2 before the last two slots.
        M_Max_Hp_MagicCard_Slot_2 = Max_Hp_Value;
        M_Max_Mp_MagicCard_Slot_2 = Max_Mp_Value;
        M_Atk_MagicCard_Slot_2 = Atk_Value;
        M_Def_MagicCard_Slot_2 = Def_Value;
        M_Spd_MagicCard_Slot_2 = Spd_Value;
        M_Lck_MagicCard_Slot_2 = Lck_Value;
        M_Pow_MagicCard_Slot_2 = Pow_Value;
        M_Eny_MagicCard_Slot_2 = Eny_Value;
        M_Spc_MagicCard_Slot_2 = Spc_Value;
        M_Fir_MagicCard_Slot_2 = Fir_Value;
        M_Wtr_MagicCard_Slot_2 = Wtr_Value;
        M_Thd_MagicCard_Slot_2 = Thd_Value;
        M_Ear_MagicCard_Slot_2 = Ear_Value;
        M_Win_MagicCard_Slot_2 = Win_Value;
        M_Dar_MagicCard_Slot_2 = Dar_Value;
        M_Lgt_MagicCard_Slot_2 = Lgt_Value;
        M_Critical_MagicCard_Slot_2 = Critical_Value;
        M_Movement_MagicCard_Slot_2 = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Asks for Armor. As with the other loading objects, Loading_30 is hidden after this call
        // returns.
        InilializeEquipmentAudio.Click_E_Armor_Slot();
        Loading_30.gameObject.SetActive ( false );
    }

    //Base_Main -- Armor_Slot
    public void M_Ability_From_Armor_Slot ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Ninth main step, storing Armor.
        M_Max_Hp_Armor_Slot = Max_Hp_Value;
        M_Max_Mp_Armor_Slot = Max_Mp_Value;
        M_Atk_Armor_Slot = Atk_Value;
        M_Def_Armor_Slot = Def_Value;
        M_Spd_Armor_Slot = Spd_Value;
        M_Lck_Armor_Slot = Lck_Value;
        M_Pow_Armor_Slot = Pow_Value;
        M_Eny_Armor_Slot = Eny_Value;
        M_Spc_Armor_Slot = Spc_Value;
        M_Fir_Armor_Slot = Fir_Value;
        M_Wtr_Armor_Slot = Wtr_Value;
        M_Thd_Armor_Slot = Thd_Value;
        M_Ear_Armor_Slot = Ear_Value;
        M_Win_Armor_Slot = Win_Value;
        M_Dar_Armor_Slot = Dar_Value;
        M_Lgt_Armor_Slot = Lgt_Value;
        M_Critical_Armor_Slot = Critical_Value;
        M_Movement_Armor_Slot = Movement_Value;

        //Equipment_Audio_Slot_1
        Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
        // Names Ram, the last slot. M_Ability_From_Ram_Slot makes no further Click call, so the
        // chain ends there.
        InilializeEquipmentAudio.Click_E_Ram_Slot();
    }

    //Base_Main -- Ram_Slot
    public void M_Ability_From_Ram_Slot ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
        int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
        int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
        int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
    {
        // Last main step. After storing Ram it makes no Click call. Instead it hands control to
        // TeamFormation_Script. The M_*_Ability totals still hold the last frame's sums here,
        // because only Update recomputes them.
        M_Max_Hp_Ram_Slot = Max_Hp_Value;
        M_Max_Mp_Ram_Slot = Max_Mp_Value;
        M_Atk_Ram_Slot = Atk_Value;
        M_Def_Ram_Slot = Def_Value;
        M_Spd_Ram_Slot = Spd_Value;
        M_Lck_Ram_Slot = Lck_Value;
        M_Pow_Ram_Slot = Pow_Value;
        M_Eny_Ram_Slot = Eny_Value;
        M_Spc_Ram_Slot = Spc_Value;
        M_Fir_Ram_Slot = Fir_Value;
        M_Wtr_Ram_Slot = Wtr_Value;
        M_Thd_Ram_Slot = Thd_Value;
        M_Ear_Ram_Slot = Ear_Value;
        M_Win_Ram_Slot = Win_Value;
        M_Dar_Ram_Slot = Dar_Value;
        M_Lgt_Ram_Slot = Lgt_Value;
        M_Critical_Ram_Slot = Critical_Value;
        M_Movement_Ram_Slot = Movement_Value;


        // While TeamStatus_Mode is still false, the end of the main chain also asks
        // TeamFormation_Script to Read_F1_TeamFormation. After void_TeamStatus_True has run, this
        // branch is skipped and only the HP and MP call follows.
        if ( !TeamStatus_Mode )
        {
            // This call runs before void_Increase_Cur_Hp_And_Mp below. If the F1 read starts the
            // F1 chain synchronously, F1_Ability_From_Ram_Slot's own calls finish before the main
            // character's HP and MP call.
            TeamFormation_Script Read_F1_TeamFormation = TeamFormation.GetComponent<TeamFormation_Script> ();
            Read_F1_TeamFormation.Read_F1_TeamFormation();
        }
        //void_Increase_Cur_Hp_And_Mp
        TeamFormation_Script void_Increase_Cur_Hp_And_Mp = TeamFormation.GetComponent<TeamFormation_Script> ();
        // Runs whether or not the F1 read ran. F1_Ability_From_Ram_Slot makes the same call, so
        // once both chains reach their Ram step, TeamFormation_Script receives it twice.
        void_Increase_Cur_Hp_And_Mp.void_Increase_Cur_Hp_And_Mp();
        // The last loading object of the main chain. It is hidden after both TeamFormation_Script
        // calls have returned.
        Loading_45.gameObject.SetActive ( false );
    }

    //M_All_Equipment_Ability
    public void M_All_Equipment_Ability()
    {
        //Lv
        TeamStatus_Script Lv_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        // Update calls this first in every frame, before the totals are recomputed, so each push
        // sends the previous frame's sums. A slot delivered before this Update runs in frame N is
        // summed in N and pushed in N+1. One delivered after it is summed in N+1 and pushed in
        // N+2. For each stat, in the order Lv, Max HP, Max MP, Attack through Light, Critical,
        // Movement, TeamStatus_Script gets the value first and TeamFormation_Script second.
        Lv_Read_Result.Lv_Read_Result( M_Lv_Ability );
        TeamFormation_Script void_input_Lv = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Lv.void_input_Lv( M_Lv_Ability );


        //Max_Hp
        TeamStatus_Script Max_Hp_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        // Sends the Max HP total, which already holds base, level bonus and slot values. With
        // level 5, a Max HP argument of 100 and a Perdant 1 value of 20, the pushed value is 100 +
        // 50 + 20 = 170.
        Max_Hp_Read_Result.Max_Hp_Read_Result( M_Max_Hp_Ability );
        TeamFormation_Script void_input_Max_Hp = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Max_Hp.void_input_Max_Hp( M_Max_Hp_Ability );


        //Max_Mp
        TeamStatus_Script Max_Mp_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Max_Mp_Read_Result.Max_Mp_Read_Result( M_Max_Mp_Ability );
        TeamFormation_Script void_input_Max_Mp = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Max_Mp.void_input_Max_Mp( M_Max_Mp_Ability );


        //Attack
        TeamStatus_Script Attack_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        // Attack, like every stat here, goes to the two scripts as one number. Neither receives
        // the base and equipment parts separately.
        Attack_Read_Result.Attack_Read_Result( M_Atk_Ability );
        TeamFormation_Script void_input_Attack = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Attack.void_input_Attack( M_Atk_Ability );


        //Defense
        TeamStatus_Script Defense_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Defense_Read_Result.Defense_Read_Result( M_Def_Ability );
        TeamFormation_Script void_input_Defense = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Defense.void_input_Defense( M_Def_Ability );


        //Speed
        TeamStatus_Script Speed_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Speed_Read_Result.Speed_Read_Result( M_Spd_Ability );
        TeamFormation_Script void_input_Speed = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Speed.void_input_Speed( M_Spd_Ability );


        //Luck
        TeamStatus_Script Luck_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Luck_Read_Result.Luck_Read_Result( M_Lck_Ability );
        TeamFormation_Script void_input_Luck = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Luck.void_input_Luck( M_Lck_Ability );


        //Power
        TeamStatus_Script Power_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Power_Read_Result.Power_Read_Result( M_Pow_Ability );
        TeamFormation_Script void_input_Power = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Power.void_input_Power( M_Pow_Ability );


        //Energy
        TeamStatus_Script Energy_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Energy_Read_Result.Energy_Read_Result( M_Eny_Ability );
        TeamFormation_Script void_input_Energy = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Energy.void_input_Energy( M_Eny_Ability );


        //Special
        TeamStatus_Script Special_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Special_Read_Result.Special_Read_Result( M_Spc_Ability );
        TeamFormation_Script void_input_Special = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Special.void_input_Special( M_Spc_Ability );


        //Fire
        TeamStatus_Script Fire_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        // Elements are pushed in the order of their fields: Fire, Water, Thunder, Earth, Wind,
        // Dark, Light.
        Fire_Read_Result.Fire_Read_Result( M_Fir_Ability );
        TeamFormation_Script void_input_Fire = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Fire.void_input_Fire( M_Fir_Ability );


        //Water
        TeamStatus_Script Water_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Water_Read_Result.Water_Read_Result( M_Wtr_Ability );
        TeamFormation_Script void_input_Water = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Water.void_input_Water( M_Wtr_Ability );


        //Thunder
        TeamStatus_Script Thunder_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Thunder_Read_Result.Thunder_Read_Result( M_Thd_Ability );
        TeamFormation_Script void_input_Thunder = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Thunder.void_input_Thunder( M_Thd_Ability );


        //Earth
        TeamStatus_Script Earth_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Earth_Read_Result.Earth_Read_Result( M_Ear_Ability );
        TeamFormation_Script void_input_Earth = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Earth.void_input_Earth( M_Ear_Ability );


        //Wind
        TeamStatus_Script Wind_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Wind_Read_Result.Wind_Read_Result( M_Win_Ability );
        TeamFormation_Script void_input_Wind = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Wind.void_input_Wind( M_Win_Ability );


        //Dark
        TeamStatus_Script Dark_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Dark_Read_Result.Dark_Read_Result( M_Dar_Ability );
        TeamFormation_Script void_input_Dark = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Dark.void_input_Dark( M_Dar_Ability );


        //Light
        TeamStatus_Script Light_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Light_Read_Result.Light_Read_Result( M_Lgt_Ability );
        TeamFormation_Script void_input_Light = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Light.void_input_Light( M_Lgt_Ability );

        //Critical
        TeamStatus_Script Critical_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        // Critical and Movement are the last two pairs pushed before the refresh.
        Critical_Read_Result.Critical_Read_Result( M_Critical_Ability );
        TeamFormation_Script void_input_Critical = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Critical.void_input_Critical( M_Critical_Ability );


        //Movement
        TeamStatus_Script Movement_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
        Movement_Read_Result.Movement_Read_Result( M_Movement_Ability );
        TeamFormation_Script void_input_Movement = TeamFormation.GetComponent<TeamFormation_Script> ();
        void_input_Movement.void_input_Movement( M_Movement_Ability );


        //After_Write_M_Status_Value
        TeamFormation_Script M_Refresh_Transfer_Attack_And_Power_To_AttackZone = TeamFormation.GetComponent<TeamFormation_Script> ();
        // Runs only after every stat, Attack and Power included, has been handed to
        // TeamFormation_Script, so the refresh sees the full set pushed in this frame. Like the
        // pushes, it runs once per frame.
        M_Refresh_Transfer_Attack_And_Power_To_AttackZone.M_Refresh_Transfer_Attack_And_Power_To_AttackZone();
    }



//=================================================================================================
//F1 Ability - Begin
public void F1_Ability_From_Perdant_Slot_1 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // F1 counterpart of the main Perdant 1 step. It stores into F1's private Perdant 1 fields, so
    // the two characters' equipment never share storage. It still talks to the same
    // Read_Equipment_Script on Equipment_GO.
    F1_Max_Hp_Perdant_Slot_1 = Max_Hp_Value;
    F1_Max_Mp_Perdant_Slot_1 = Max_Mp_Value;
    F1_Atk_Perdant_Slot_1 = Atk_Value;
    F1_Def_Perdant_Slot_1 = Def_Value;
    F1_Spd_Perdant_Slot_1 = Spd_Value;
    F1_Lck_Perdant_Slot_1 = Lck_Value;
    F1_Pow_Perdant_Slot_1 = Pow_Value;
    F1_Eny_Perdant_Slot_1 = Eny_Value;
    F1_Spc_Perdant_Slot_1 = Spc_Value;
    F1_Fir_Perdant_Slot_1 = Fir_Value;
    F1_Wtr_Perdant_Slot_1 = Wtr_Value;
    F1_Thd_Perdant_Slot_1 = Thd_Value;
    F1_Ear_Perdant_Slot_1 = Ear_Value;
    F1_Win_Perdant_Slot_1 = Win_Value;
    F1_Dar_Perdant_Slot_1 = Dar_Value;
    F1_Lgt_Perdant_Slot_1 = Lgt_Value;
    F1_Critical_Perdant_Slot_1 = Critical_Value;
    F1_Movement_Perdant_Slot_1 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Requests Perdant 2 through the same Click_E_Perdant_Slot_2 that the main chain uses. Which
    // character the next delivery belongs to depends on which *_Ability_From_* method
    // Read_Equipment_Script calls back, not on anything chosen here.
    InilializeEquipmentAudio.Click_E_Perdant_Slot_2();
    // Hides Loading_Equipment after the Click call returns. Start already hid it, so this changes
    // something only if another script reactivated it.
    Loading_Equipment.gameObject.SetActive ( false );
}

//F1_Ability
public void F1_Ability_From_Perdant_Slot_2 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Second F1 step, storing Perdant 2 with no loading change.
    F1_Max_Hp_Perdant_Slot_2 = Max_Hp_Value;
    F1_Max_Mp_Perdant_Slot_2 = Max_Mp_Value;
    F1_Atk_Perdant_Slot_2 = Atk_Value;
    F1_Def_Perdant_Slot_2 = Def_Value;
    F1_Spd_Perdant_Slot_2 = Spd_Value;
    F1_Lck_Perdant_Slot_2 = Lck_Value;
    F1_Pow_Perdant_Slot_2 = Pow_Value;
    F1_Eny_Perdant_Slot_2 = Eny_Value;
    F1_Spc_Perdant_Slot_2 = Spc_Value;
    F1_Fir_Perdant_Slot_2 = Fir_Value;
    F1_Wtr_Perdant_Slot_2 = Wtr_Value;
    F1_Thd_Perdant_Slot_2 = Thd_Value;
    F1_Ear_Perdant_Slot_2 = Ear_Value;
    F1_Win_Perdant_Slot_2 = Win_Value;
    F1_Dar_Perdant_Slot_2 = Dar_Value;
    F1_Lgt_Perdant_Slot_2 = Lgt_Value;
    F1_Critical_Perdant_Slot_2 = Critical_Value;
    F1_Movement_Perdant_Slot_2 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Asks for Ring 1 next.
    InilializeEquipmentAudio.Click_E_Ring_Slot_1();
}

//F1_Ability
public void F1_Ability_From_Ring_Slot_1 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Third F1 step, storing F1 Ring 1.
    F1_Max_Hp_Ring_Slot_1 = Max_Hp_Value;
    F1_Max_Mp_Ring_Slot_1 = Max_Mp_Value;
    F1_Atk_Ring_Slot_1 = Atk_Value;
    F1_Def_Ring_Slot_1 = Def_Value;
    F1_Spd_Ring_Slot_1 = Spd_Value;
    F1_Lck_Ring_Slot_1 = Lck_Value;
    F1_Pow_Ring_Slot_1 = Pow_Value;
    F1_Eny_Ring_Slot_1 = Eny_Value;
    F1_Spc_Ring_Slot_1 = Spc_Value;
    F1_Fir_Ring_Slot_1 = Fir_Value;
    F1_Wtr_Ring_Slot_1 = Wtr_Value;
    F1_Thd_Ring_Slot_1 = Thd_Value;
    F1_Ear_Ring_Slot_1 = Ear_Value;
    F1_Win_Ring_Slot_1 = Win_Value;
    F1_Dar_Ring_Slot_1 = Dar_Value;
    F1_Lgt_Ring_Slot_1 = Lgt_Value;
    F1_Critical_Ring_Slot_1 = Critical_Value;
    F1_Movement_Ring_Slot_1 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Names Ring 2 as the next slot.
    InilializeEquipmentAudio.Click_E_Ring_Slot_2();
}

//F1_Ability
public void F1_Ability_From_Ring_Slot_2 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Fourth F1 step. Unlike the main Ring 2 step, it hides no loading object.
    F1_Max_Hp_Ring_Slot_2 = Max_Hp_Value;
    F1_Max_Mp_Ring_Slot_2 = Max_Mp_Value;
    F1_Atk_Ring_Slot_2 = Atk_Value;
    F1_Def_Ring_Slot_2 = Def_Value;
    F1_Spd_Ring_Slot_2 = Spd_Value;
    F1_Lck_Ring_Slot_2 = Lck_Value;
    F1_Pow_Ring_Slot_2 = Pow_Value;
    F1_Eny_Ring_Slot_2 = Eny_Value;
    F1_Spc_Ring_Slot_2 = Spc_Value;
    F1_Fir_Ring_Slot_2 = Fir_Value;
    F1_Wtr_Ring_Slot_2 = Wtr_Value;
    F1_Thd_Ring_Slot_2 = Thd_Value;
    F1_Ear_Ring_Slot_2 = Ear_Value;
    F1_Win_Ring_Slot_2 = Win_Value;
    F1_Dar_Ring_Slot_2 = Dar_Value;
    F1_Lgt_Ring_Slot_2 = Lgt_Value;
    F1_Critical_Ring_Slot_2 = Critical_Value;
    F1_Movement_Ring_Slot_2 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Hands on to Crystal 1.
    InilializeEquipmentAudio.Click_E_Crystal_Slot_1();
}

//F1_Ability
public void F1_Ability_From_Crystal_Slot_1 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Fifth F1 step. It overwrites the public F1 Crystal 1 fields, replacing any direct write made
    // earlier.
    F1_Max_Hp_Crystal_Slot_1 = Max_Hp_Value;
    F1_Max_Mp_Crystal_Slot_1 = Max_Mp_Value;
    F1_Atk_Crystal_Slot_1 = Atk_Value;
    F1_Def_Crystal_Slot_1 = Def_Value;
    F1_Spd_Crystal_Slot_1 = Spd_Value;
    F1_Lck_Crystal_Slot_1 = Lck_Value;
    F1_Pow_Crystal_Slot_1 = Pow_Value;
    F1_Eny_Crystal_Slot_1 = Eny_Value;
    F1_Spc_Crystal_Slot_1 = Spc_Value;
    F1_Fir_Crystal_Slot_1 = Fir_Value;
    F1_Wtr_Crystal_Slot_1 = Wtr_Value;
    F1_Thd_Crystal_Slot_1 = Thd_Value;
    F1_Ear_Crystal_Slot_1 = Ear_Value;
    F1_Win_Crystal_Slot_1 = Win_Value;
    F1_Dar_Crystal_Slot_1 = Dar_Value;
    F1_Lgt_Crystal_Slot_1 = Lgt_Value;
    F1_Critical_Crystal_Slot_1 = Critical_Value;
    F1_Movement_Crystal_Slot_1 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Names Crystal 2 as the next slot.
    InilializeEquipmentAudio.Click_E_Crystal_Slot_2();
}

//F1_Ability
public void F1_Ability_From_Crystal_Slot_2 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Sixth F1 step, storing F1 Crystal 2.
    F1_Max_Hp_Crystal_Slot_2 = Max_Hp_Value;
    F1_Max_Mp_Crystal_Slot_2 = Max_Mp_Value;
    F1_Atk_Crystal_Slot_2 = Atk_Value;
    F1_Def_Crystal_Slot_2 = Def_Value;
    F1_Spd_Crystal_Slot_2 = Spd_Value;
    F1_Lck_Crystal_Slot_2 = Lck_Value;
    F1_Pow_Crystal_Slot_2 = Pow_Value;
    F1_Eny_Crystal_Slot_2 = Eny_Value;
    F1_Spc_Crystal_Slot_2 = Spc_Value;
    F1_Fir_Crystal_Slot_2 = Fir_Value;
    F1_Wtr_Crystal_Slot_2 = Wtr_Value;
    F1_Thd_Crystal_Slot_2 = Thd_Value;
    F1_Ear_Crystal_Slot_2 = Ear_Value;
    F1_Win_Crystal_Slot_2 = Win_Value;
    F1_Dar_Crystal_Slot_2 = Dar_Value;
    F1_Lgt_Crystal_Slot_2 = Lgt_Value;
    F1_Critical_Crystal_Slot_2 = Critical_Value;
    F1_Movement_Crystal_Slot_2 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Asks for MagicCard 1.
    InilializeEquipmentAudio.Click_E_MagicCard_Slot_1();
}

//F1_Ability
public void F1_Ability_From_MagicCard_Slot_1 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Seventh F1 step, storing F1 MagicCard 1.
    F1_Max_Hp_MagicCard_Slot_1 = Max_Hp_Value;
    F1_Max_Mp_MagicCard_Slot_1 = Max_Mp_Value;
    F1_Atk_MagicCard_Slot_1 = Atk_Value;
    F1_Def_MagicCard_Slot_1 = Def_Value;
    F1_Spd_MagicCard_Slot_1 = Spd_Value;
    F1_Lck_MagicCard_Slot_1 = Lck_Value;
    F1_Pow_MagicCard_Slot_1 = Pow_Value;
    F1_Eny_MagicCard_Slot_1 = Eny_Value;
    F1_Spc_MagicCard_Slot_1 = Spc_Value;
    F1_Fir_MagicCard_Slot_1 = Fir_Value;
    F1_Wtr_MagicCard_Slot_1 = Wtr_Value;
    F1_Thd_MagicCard_Slot_1 = Thd_Value;
    F1_Ear_MagicCard_Slot_1 = Ear_Value;
    F1_Win_MagicCard_Slot_1 = Win_Value;
    F1_Dar_MagicCard_Slot_1 = Dar_Value;
    F1_Lgt_MagicCard_Slot_1 = Lgt_Value;
    F1_Critical_MagicCard_Slot_1 = Critical_Value;
    F1_Movement_MagicCard_Slot_1 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Names MagicCard 2 as the next slot.
    InilializeEquipmentAudio.Click_E_MagicCard_Slot_2();
}

//F1_Ability
public void F1_Ability_From_MagicCard_Slot_2 ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Eighth F1 step. Unlike the main MagicCard 2 step, it hides no loading object.
    F1_Max_Hp_MagicCard_Slot_2 = Max_Hp_Value;
    F1_Max_Mp_MagicCard_Slot_2 = Max_Mp_Value;
    F1_Atk_MagicCard_Slot_2 = Atk_Value;
    F1_Def_MagicCard_Slot_2 = Def_Value;
    F1_Spd_MagicCard_Slot_2 = Spd_Value;
    F1_Lck_MagicCard_Slot_2 = Lck_Value;
    F1_Pow_MagicCard_Slot_2 = Pow_Value;
    F1_Eny_MagicCard_Slot_2 = Eny_Value;
    F1_Spc_MagicCard_Slot_2 = Spc_Value;
    F1_Fir_MagicCard_Slot_2 = Fir_Value;
    F1_Wtr_MagicCard_Slot_2 = Wtr_Value;
    F1_Thd_MagicCard_Slot_2 = Thd_Value;
    F1_Ear_MagicCard_Slot_2 = Ear_Value;
    F1_Win_MagicCard_Slot_2 = Win_Value;
    F1_Dar_MagicCard_Slot_2 = Dar_Value;
    F1_Lgt_MagicCard_Slot_2 = Lgt_Value;
    F1_Critical_MagicCard_Slot_2 = Critical_Value;
    F1_Movement_MagicCard_Slot_2 = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Asks for Armor, the ninth slot.
    InilializeEquipmentAudio.Click_E_Armor_Slot();
}

//F1_Ability
public void F1_Ability_From_Armor_Slot ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Ninth F1 step, storing F1 Armor.
    F1_Max_Hp_Armor_Slot = Max_Hp_Value;
    F1_Max_Mp_Armor_Slot = Max_Mp_Value;
    F1_Atk_Armor_Slot = Atk_Value;
    F1_Def_Armor_Slot = Def_Value;
    F1_Spd_Armor_Slot = Spd_Value;
    F1_Lck_Armor_Slot = Lck_Value;
    F1_Pow_Armor_Slot = Pow_Value;
    F1_Eny_Armor_Slot = Eny_Value;
    F1_Spc_Armor_Slot = Spc_Value;
    F1_Fir_Armor_Slot = Fir_Value;
    F1_Wtr_Armor_Slot = Wtr_Value;
    F1_Thd_Armor_Slot = Thd_Value;
    F1_Ear_Armor_Slot = Ear_Value;
    F1_Win_Armor_Slot = Win_Value;
    F1_Dar_Armor_Slot = Dar_Value;
    F1_Lgt_Armor_Slot = Lgt_Value;
    F1_Critical_Armor_Slot = Critical_Value;
    F1_Movement_Armor_Slot = Movement_Value;

    //Equipment_Audio_Slot_1
    Read_Equipment_Script InilializeEquipmentAudio = Equipment_GO.GetComponent<Read_Equipment_Script> ();
    // Names Ram, the last slot. The two loading objects below are hidden only after this call
    // returns.
    InilializeEquipmentAudio.Click_E_Ram_Slot();
    // Loading_90 and Loading_Lis_Symbol are cleared at the Armor step, one step before the F1
    // chain ends, and nothing in this class shows them again.
    Loading_90.gameObject.SetActive ( false );
    Loading_Lis_Symbol.gameObject.SetActive ( false );
}

//F1_Ability
public void F1_Ability_From_Ram_Slot ( int Max_Hp_Value, int Max_Mp_Value, int Atk_Value,
    int Def_Value, int Spd_Value, int Lck_Value, int Pow_Value, int Eny_Value,
    int Spc_Value, int Fir_Value, int Wtr_Value, int Thd_Value, int Ear_Value,
    int Win_Value, int Dar_Value, int Lgt_Value, int Critical_Value, int Movement_Value )
{
    // Last F1 step. It stores Ram and, like the main Ram step, makes no further Click call, so the
    // F1 chain stops here.
    F1_Max_Hp_Ram_Slot = Max_Hp_Value;
    F1_Max_Mp_Ram_Slot = Max_Mp_Value;
    F1_Atk_Ram_Slot = Atk_Value;
    F1_Def_Ram_Slot = Def_Value;
    F1_Spd_Ram_Slot = Spd_Value;
    F1_Lck_Ram_Slot = Lck_Value;
    F1_Pow_Ram_Slot = Pow_Value;
    F1_Eny_Ram_Slot = Eny_Value;
    F1_Spc_Ram_Slot = Spc_Value;
    F1_Fir_Ram_Slot = Fir_Value;
    F1_Wtr_Ram_Slot = Wtr_Value;
    F1_Thd_Ram_Slot = Thd_Value;
    F1_Ear_Ram_Slot = Ear_Value;
    F1_Win_Ram_Slot = Win_Value;
    F1_Dar_Ram_Slot = Dar_Value;
    F1_Lgt_Ram_Slot = Lgt_Value;
    F1_Critical_Ram_Slot = Critical_Value;
    F1_Movement_Ram_Slot = Movement_Value;

    // The F1 totals have not been recomputed yet; the next Update does that. This call also runs
    // at the end of the main chain.
    TeamFormation_Script void_Increase_Cur_Hp_And_Mp = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_Increase_Cur_Hp_And_Mp.void_Increase_Cur_Hp_And_Mp();

    //equipment_status_complete_is_true
    TeamFormation_Script void_First_Restore_Done = TeamFormation.GetComponent<TeamFormation_Script> ();
    // Follows the HP and MP call, so whatever void_First_Restore_Done marks happens only after
    // that call has returned. Nothing here guards it, so each delivery of the F1 Ram slot calls it
    // again.
    void_First_Restore_Done.void_First_Restore_Done();
    // Third and last deactivation of Loading_Equipment: once in Start, once at F1 Perdant 1, once
    // here.
    Loading_Equipment.gameObject.SetActive ( false );
}


//F1_All_Equipment_Ability
public void F1_All_Equipment_Ability()
{
    //F1_Lv
    TeamStatus_Script F1_Lv_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    // F1 twin of M_All_Equipment_Ability. Update calls it just after the main character's totals
    // are rebuilt and before F1's own totals are rebuilt. Its pushes therefore carry the previous
    // frame's F1 sums. Each stat goes first to TeamStatus_Script, then to TeamFormation_Script, in
    // the order Lv through Movement.
    F1_Lv_Read_Result.F1_Lv_Read_Result( F1_Lv_Ability );
    TeamFormation_Script void_F1_input_Lv = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Lv.void_F1_input_Lv( F1_Lv_Ability );


    //F1_Max_Hp
    TeamStatus_Script F1_Max_Hp_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    // F1 Max HP total, including the level bonus and slot values. With F1_Lv 2, a Max HP argument
    // of 80 and an Armor value of 15, it is 80 + 20 + 15 = 115.
    F1_Max_Hp_Read_Result.F1_Max_Hp_Read_Result( F1_Max_Hp_Ability );
    TeamFormation_Script void_F1_input_Max_Hp = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Max_Hp.void_F1_input_Max_Hp( F1_Max_Hp_Ability );


    //F1_Max_Mp
    TeamStatus_Script F1_Max_Mp_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Max_Mp_Read_Result.F1_Max_Mp_Read_Result( F1_Max_Mp_Ability );
    TeamFormation_Script void_F1_input_Max_Mp = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Max_Mp.void_F1_input_Max_Mp( F1_Max_Mp_Ability );


    //F1_Attack
    TeamStatus_Script F1_Attack_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Attack_Read_Result.F1_Attack_Read_Result( F1_Atk_Ability );
    TeamFormation_Script void_F1_input_Attack = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Attack.void_F1_input_Attack( F1_Atk_Ability );


    //F1_Defense
    TeamStatus_Script F1_Defense_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Defense_Read_Result.F1_Defense_Read_Result( F1_Def_Ability );
    TeamFormation_Script void_F1_input_Defense = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Defense.void_F1_input_Defense( F1_Def_Ability );


    //F1_Speed
    TeamStatus_Script F1_Speed_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Speed_Read_Result.F1_Speed_Read_Result( F1_Spd_Ability );
    TeamFormation_Script void_F1_input_Speed = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Speed.void_F1_input_Speed( F1_Spd_Ability );


    //F1_Luck
    TeamStatus_Script F1_Luck_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Luck_Read_Result.F1_Luck_Read_Result( F1_Lck_Ability );
    TeamFormation_Script void_F1_input_Luck = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Luck.void_F1_input_Luck( F1_Lck_Ability );


    //F1_Power
    TeamStatus_Script F1_Power_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Power_Read_Result.F1_Power_Read_Result( F1_Pow_Ability );
    TeamFormation_Script void_F1_input_Power = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Power.void_F1_input_Power( F1_Pow_Ability );


    //F1_Energy
    TeamStatus_Script F1_Energy_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Energy_Read_Result.F1_Energy_Read_Result( F1_Eny_Ability );
    TeamFormation_Script void_F1_input_Energy = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Energy.void_F1_input_Energy( F1_Eny_Ability );


    //F1_Special
    TeamStatus_Script F1_Special_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Special_Read_Result.F1_Special_Read_Result( F1_Spc_Ability );
    TeamFormation_Script void_F1_input_Special = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Special.void_F1_input_Special( F1_Spc_Ability );


    //F1_Fire
    TeamStatus_Script F1_Fire_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    // F1 element pushes follow the main order: Fire, Water, Thunder, Earth, Wind, Dark, Light.
    F1_Fire_Read_Result.F1_Fire_Read_Result( F1_Fir_Ability );
    TeamFormation_Script void_F1_input_Fire = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Fire.void_F1_input_Fire( F1_Fir_Ability );


    //F1_Water
    TeamStatus_Script F1_Water_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Water_Read_Result.F1_Water_Read_Result( F1_Wtr_Ability );
    TeamFormation_Script void_F1_input_Water = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Water.void_F1_input_Water( F1_Wtr_Ability );


    //F1_Thunder
    TeamStatus_Script F1_Thunder_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Thunder_Read_Result.F1_Thunder_Read_Result( F1_Thd_Ability );
    TeamFormation_Script void_F1_input_Thunder = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Thunder.void_F1_input_Thunder( F1_Thd_Ability );


    //F1_Earth
    TeamStatus_Script F1_Earth_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Earth_Read_Result.F1_Earth_Read_Result( F1_Ear_Ability );
    TeamFormation_Script void_F1_input_Earth = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Earth.void_F1_input_Earth( F1_Ear_Ability );


    //F1_Wind
    TeamStatus_Script F1_Wind_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Wind_Read_Result.F1_Wind_Read_Result( F1_Win_Ability );
    TeamFormation_Script void_F1_input_Wind = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Wind.void_F1_input_Wind( F1_Win_Ability );


    //F1_Dark
    TeamStatus_Script F1_Dark_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Dark_Read_Result.F1_Dark_Read_Result( F1_Dar_Ability );
    TeamFormation_Script void_F1_input_Dark = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Dark.void_F1_input_Dark( F1_Dar_Ability );


    //F1_Light
    TeamStatus_Script F1_Light_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Light_Read_Result.F1_Light_Read_Result( F1_Lgt_Ability );
    TeamFormation_Script void_F1_input_Light = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Light.void_F1_input_Light( F1_Lgt_Ability );


    //F1_Critical
    TeamStatus_Script F1_Critical_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    F1_Critical_Read_Result.F1_Critical_Read_Result( F1_Critical_Ability );
    TeamFormation_Script void_F1_input_Critical = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Critical.void_F1_input_Critical( F1_Critical_Ability );


    //F1_Movement
    TeamStatus_Script F1_Movement_Read_Result = TeamStatus.GetComponent<TeamStatus_Script> ();
    // Movement is the last F1 pair pushed before the refresh.
    F1_Movement_Read_Result.F1_Movement_Read_Result( F1_Movement_Ability );
    TeamFormation_Script void_F1_input_Movement = TeamFormation.GetComponent<TeamFormation_Script> ();
    void_F1_input_Movement.void_F1_input_Movement( F1_Movement_Ability );


    //F1_AfterWrite_F1_Status_Value
    TeamFormation_Script F1_Refresh_Transfer_Attack_And_Power_To_AttackZone = TeamFormation.GetComponent<TeamFormation_Script> ();
    // Runs after every F1 stat has reached TeamFormation_Script. Together with the main refresh,
    // TeamFormation_Script gets two refresh calls per frame, the main character's first.
    F1_Refresh_Transfer_Attack_And_Power_To_AttackZone.F1_Refresh_Transfer_Attack_And_Power_To_AttackZone();
}
//F1_Ability - End



    void Update () {

        //Main Equipment / Ability
        M_All_Equipment_Ability();

        //M_Ability_Lv
        M_Lv_Ability = M_Lv_Main;

        //M_Ability_Max_Hp
        M_Max_Hp_Ability = M_Max_Hp_Main + M_Max_Hp_Perdant_Slot_1 + M_Max_Hp_Perdant_Slot_2
            + M_Max_Hp_Ring_Slot_1 + M_Max_Hp_Ring_Slot_2
            + M_Max_Hp_Crystal_Slot_1 + M_Max_Hp_Crystal_Slot_2
            + M_Max_Hp_MagicCard_Slot_1 + M_Max_Hp_MagicCard_Slot_2
            + M_Max_Hp_Armor_Slot + M_Max_Hp_Ram_Slot;
        //M_Ability_Max_Mp
        M_Max_Mp_Ability = M_Max_Mp_Main + M_Max_Mp_Perdant_Slot_1 + M_Max_Mp_Perdant_Slot_2
            + M_Max_Mp_Ring_Slot_1 + M_Max_Mp_Ring_Slot_2
            + M_Max_Mp_Crystal_Slot_1 + M_Max_Mp_Crystal_Slot_2
            + M_Max_Mp_MagicCard_Slot_1 + M_Max_Mp_MagicCard_Slot_2
            + M_Max_Mp_Armor_Slot + M_Max_Mp_Ram_Slot;
        //M_Ability_Atk
        M_Atk_Ability = M_Atk_Main + M_Atk_Perdant_Slot_1 + M_Atk_Perdant_Slot_2
            + M_Atk_Ring_Slot_1 + M_Atk_Ring_Slot_2
            + M_Atk_Crystal_Slot_1 + M_Atk_Crystal_Slot_2
            + M_Atk_MagicCard_Slot_1 + M_Atk_MagicCard_Slot_2
            + M_Atk_Armor_Slot + M_Atk_Ram_Slot;
        //M_Ability_Def
        M_Def_Ability = M_Def_Main + M_Def_Perdant_Slot_1 + M_Def_Perdant_Slot_2
            + M_Def_Ring_Slot_1 + M_Def_Ring_Slot_2
            + M_Def_Crystal_Slot_1 + M_Def_Crystal_Slot_2
            + M_Def_MagicCard_Slot_1 + M_Def_MagicCard_Slot_2
            + M_Def_Armor_Slot + M_Def_Ram_Slot;
        //M_Ability_Spd
        M_Spd_Ability = M_Spd_Main + M_Spd_Perdant_Slot_1 + M_Spd_Perdant_Slot_2
            + M_Spd_Ring_Slot_1 + M_Spd_Ring_Slot_2
            + M_Spd_Crystal_Slot_1 + M_Spd_Crystal_Slot_2
            + M_Spd_MagicCard_Slot_1 + M_Spd_MagicCard_Slot_2
            + M_Spd_Armor_Slot + M_Spd_Ram_Slot;
        //M_Ability_Lck
        M_Lck_Ability = M_Lck_Main + M_Lck_Perdant_Slot_1 + M_Lck_Perdant_Slot_2
            + M_Lck_Ring_Slot_1 + M_Lck_Ring_Slot_2
            + M_Lck_Crystal_Slot_1 + M_Lck_Crystal_Slot_2
            + M_Lck_MagicCard_Slot_1 + M_Lck_MagicCard_Slot_2
            + M_Lck_Armor_Slot + M_Lck_Ram_Slot;
        //M_Ability_Pow
        M_Pow_Ability = M_Pow_Main + M_Pow_Perdant_Slot_1 + M_Pow_Perdant_Slot_2
            + M_Pow_Ring_Slot_1 + M_Pow_Ring_Slot_2
            + M_Pow_Crystal_Slot_1 + M_Pow_Crystal_Slot_2
            + M_Pow_MagicCard_Slot_1 + M_Pow_MagicCard_Slot_2
            + M_Pow_Armor_Slot + M_Pow_Ram_Slot;
        //M_Ability_Eny
        M_Eny_Ability = M_Eny_Main + M_Eny_Perdant_Slot_1 + M_Eny_Perdant_Slot_2
            + M_Eny_Ring_Slot_1 + M_Eny_Ring_Slot_2
            + M_Eny_Crystal_Slot_1 + M_Eny_Crystal_Slot_2
            + M_Eny_MagicCard_Slot_1 + M_Eny_MagicCard_Slot_2
            + M_Eny_Armor_Slot + M_Eny_Ram_Slot;
        //M_Ability_Spc
        M_Spc_Ability = M_Spc_Main + M_Spc_Perdant_Slot_1 + M_Spc_Perdant_Slot_2
            + M_Spc_Ring_Slot_1 + M_Spc_Ring_Slot_2
            + M_Spc_Crystal_Slot_1 + M_Spc_Crystal_Slot_2
            + M_Spc_MagicCard_Slot_1 + M_Spc_MagicCard_Slot_2
            + M_Spc_Armor_Slot + M_Spc_Ram_Slot;
        //M_Ability_Fir
        M_Fir_Ability = M_Fir_Main + M_Fir_Perdant_Slot_1 + M_Fir_Perdant_Slot_2
            + M_Fir_Ring_Slot_1 + M_Fir_Ring_Slot_2
            + M_Fir_Crystal_Slot_1 + M_Fir_Crystal_Slot_2
            + M_Fir_MagicCard_Slot_1 + M_Fir_MagicCard_Slot_2
            + M_Fir_Armor_Slot + M_Fir_Ram_Slot;
        //M_Ability_Wtr
        M_Wtr_Ability = M_Wtr_Main + M_Wtr_Perdant_Slot_1 + M_Wtr_Perdant_Slot_2
            + M_Wtr_Ring_Slot_1 + M_Wtr_Ring_Slot_2
            + M_Wtr_Crystal_Slot_1 + M_Wtr_Crystal_Slot_2
            + M_Wtr_MagicCard_Slot_1 + M_Wtr_MagicCard_Slot_2
            + M_Wtr_Armor_Slot + M_Wtr_Ram_Slot;
        //M_Ability_Thd
        M_Thd_Ability = M_Thd_Main + M_Thd_Perdant_Slot_1 + M_Thd_Perdant_Slot_2
            + M_Thd_Ring_Slot_1 + M_Thd_Ring_Slot_2
            + M_Thd_Crystal_Slot_1 + M_Thd_Crystal_Slot_2
            + M_Thd_MagicCard_Slot_1 + M_Thd_MagicCard_Slot_2
            + M_Thd_Armor_Slot + M_Thd_Ram_Slot;
        //M_Ability_Ear
        M_Ear_Ability = M_Ear_Main + M_Ear_Perdant_Slot_1 + M_Ear_Perdant_Slot_2
            + M_Ear_Ring_Slot_1 + M_Ear_Ring_Slot_2
            + M_Ear_Crystal_Slot_1 + M_Ear_Crystal_Slot_2
            + M_Ear_MagicCard_Slot_1 + M_Ear_MagicCard_Slot_2
            + M_Ear_Armor_Slot + M_Ear_Ram_Slot;
        //M_Ability_Win
        M_Win_Ability = M_Win_Main + M_Win_Perdant_Slot_1 + M_Win_Perdant_Slot_2
            + M_Win_Ring_Slot_1 + M_Win_Ring_Slot_2
            + M_Win_Crystal_Slot_1 + M_Win_Crystal_Slot_2
            + M_Win_MagicCard_Slot_1 + M_Win_MagicCard_Slot_2
            + M_Win_Armor_Slot + M_Win_Ram_Slot;
        //M_Ability_Dar
        M_Dar_Ability = M_Dar_Main + M_Dar_Perdant_Slot_1 + M_Dar_Perdant_Slot_2
            + M_Dar_Ring_Slot_1 + M_Dar_Ring_Slot_2
            + M_Dar_Crystal_Slot_1 + M_Dar_Crystal_Slot_2
            + M_Dar_MagicCard_Slot_1 + M_Dar_MagicCard_Slot_2
            + M_Dar_Armor_Slot + M_Dar_Ram_Slot;
        //M_Ability_Lgt
        M_Lgt_Ability = M_Lgt_Main + M_Lgt_Perdant_Slot_1 + M_Lgt_Perdant_Slot_2
            + M_Lgt_Ring_Slot_1 + M_Lgt_Ring_Slot_2
            + M_Lgt_Crystal_Slot_1 + M_Lgt_Crystal_Slot_2
            + M_Lgt_MagicCard_Slot_1 + M_Lgt_MagicCard_Slot_2
            + M_Lgt_Armor_Slot + M_Lgt_Ram_Slot;
        //M_Ability_Critical
        M_Critical_Ability = M_Critical_Main + M_Critical_Perdant_Slot_1 + M_Critical_Perdant_Slot_2
            + M_Critical_Ring_Slot_1 + M_Critical_Ring_Slot_2
            + M_Critical_Crystal_Slot_1 + M_Critical_Crystal_Slot_2
            + M_Critical_MagicCard_Slot_1 + M_Critical_MagicCard_Slot_2
            + M_Critical_Armor_Slot + M_Critical_Ram_Slot;
        //M_Ability_Movement
        M_Movement_Ability = M_Movement_Main + M_Movement_Perdant_Slot_1 + M_Movement_Perdant_Slot_2
            + M_Movement_Ring_Slot_1 + M_Movement_Ring_Slot_2
            + M_Movement_Crystal_Slot_1 + M_Movement_Crystal_Slot_2
            + M_Movement_MagicCard_Slot_1 + M_Movement_MagicCard_Slot_2
            + M_Movement_Armor_Slot + M_Movement_Ram_Slot;
        //Main Equipment / Ability - End


        //================================================================
        //F1 Equipment / Ability
        F1_All_Equipment_Ability();

        //F1_Ability_Lv
        F1_Lv_Ability = F1_Lv;

        //F1_Ability_Max_Hp
        F1_Max_Hp_Ability = F1_Max_Hp + F1_Max_Hp_Perdant_Slot_1 + F1_Max_Hp_Perdant_Slot_2
            + F1_Max_Hp_Ring_Slot_1 + F1_Max_Hp_Ring_Slot_2
            + F1_Max_Hp_Crystal_Slot_1 + F1_Max_Hp_Crystal_Slot_2
            + F1_Max_Hp_MagicCard_Slot_1 + F1_Max_Hp_MagicCard_Slot_2
            + F1_Max_Hp_Armor_Slot + F1_Max_Hp_Ram_Slot;
        //F1_Ability_Max_Mp
        F1_Max_Mp_Ability = F1_Max_Mp + F1_Max_Mp_Perdant_Slot_1 + F1_Max_Mp_Perdant_Slot_2
            + F1_Max_Mp_Ring_Slot_1 + F1_Max_Mp_Ring_Slot_2
            + F1_Max_Mp_Crystal_Slot_1 + F1_Max_Mp_Crystal_Slot_2
            + F1_Max_Mp_MagicCard_Slot_1 + F1_Max_Mp_MagicCard_Slot_2
            + F1_Max_Mp_Armor_Slot + F1_Max_Mp_Ram_Slot;
        //F1_Ability_Atk
        F1_Atk_Ability = F1_Atk + F1_Atk_Perdant_Slot_1 + F1_Atk_Perdant_Slot_2
            + F1_Atk_Ring_Slot_1 + F1_Atk_Ring_Slot_2
            + F1_Atk_Crystal_Slot_1 + F1_Atk_Crystal_Slot_2
            + F1_Atk_MagicCard_Slot_1 + F1_Atk_MagicCard_Slot_2
            + F1_Atk_Armor_Slot + F1_Atk_Ram_Slot;
        //F1_Ability_Def
        F1_Def_Ability = F1_Def + F1_Def_Perdant_Slot_1 + F1_Def_Perdant_Slot_2
            + F1_Def_Ring_Slot_1 + F1_Def_Ring_Slot_2
            + F1_Def_Crystal_Slot_1 + F1_Def_Crystal_Slot_2
            + F1_Def_MagicCard_Slot_1 + F1_Def_MagicCard_Slot_2
            + F1_Def_Armor_Slot + F1_Def_Ram_Slot;
        //F1_Ability_Spd
        F1_Spd_Ability = F1_Spd + F1_Spd_Perdant_Slot_1 + F1_Spd_Perdant_Slot_2
            + F1_Spd_Ring_Slot_1 + F1_Spd_Ring_Slot_2
            + F1_Spd_Crystal_Slot_1 + F1_Spd_Crystal_Slot_2
            + F1_Spd_MagicCard_Slot_1 + F1_Spd_MagicCard_Slot_2
            + F1_Spd_Armor_Slot + F1_Spd_Ram_Slot;
        //F1_Ability_Lck
        F1_Lck_Ability = F1_Lck + F1_Lck_Perdant_Slot_1 + F1_Lck_Perdant_Slot_2
            + F1_Lck_Ring_Slot_1 + F1_Lck_Ring_Slot_2
            + F1_Lck_Crystal_Slot_1 + F1_Lck_Crystal_Slot_2
            + F1_Lck_MagicCard_Slot_1 + F1_Lck_MagicCard_Slot_2
            + F1_Lck_Armor_Slot + F1_Lck_Ram_Slot;
        //F1_Ability_Pow
        F1_Pow_Ability = F1_Pow + F1_Pow_Perdant_Slot_1 + F1_Pow_Perdant_Slot_2
            + F1_Pow_Ring_Slot_1 + F1_Pow_Ring_Slot_2
            + F1_Pow_Crystal_Slot_1 + F1_Pow_Crystal_Slot_2
            + F1_Pow_MagicCard_Slot_1 + F1_Pow_MagicCard_Slot_2
            + F1_Pow_Armor_Slot + F1_Pow_Ram_Slot;
        //F1_Ability_Eny
        F1_Eny_Ability = F1_Eny + F1_Eny_Perdant_Slot_1 + F1_Eny_Perdant_Slot_2
            + F1_Eny_Ring_Slot_1 + F1_Eny_Ring_Slot_2
            + F1_Eny_Crystal_Slot_1 + F1_Eny_Crystal_Slot_2
            + F1_Eny_MagicCard_Slot_1 + F1_Eny_MagicCard_Slot_2
            + F1_Eny_Armor_Slot + F1_Eny_Ram_Slot;
        //F1_Ability_Spc
        F1_Spc_Ability = F1_Spc + F1_Spc_Perdant_Slot_1 + F1_Spc_Perdant_Slot_2
            + F1_Spc_Ring_Slot_1 + F1_Spc_Ring_Slot_2
            + F1_Spc_Crystal_Slot_1 + F1_Spc_Crystal_Slot_2
            + F1_Spc_MagicCard_Slot_1 + F1_Spc_MagicCard_Slot_2
            + F1_Spc_Armor_Slot + F1_Spc_Ram_Slot;
        //F1_Ability_Fir
        F1_Fir_Ability = F1_Fir + F1_Fir_Perdant_Slot_1 + F1_Fir_Perdant_Slot_2
            + F1_Fir_Ring_Slot_1 + F1_Fir_Ring_Slot_2
            + F1_Fir_Crystal_Slot_1 + F1_Fir_Crystal_Slot_2
            + F1_Fir_MagicCard_Slot_1 + F1_Fir_MagicCard_Slot_2
            + F1_Fir_Armor_Slot + F1_Fir_Ram_Slot;
        //F1_Ability_Wtr
        F1_Wtr_Ability = F1_Wtr + F1_Wtr_Perdant_Slot_1 + F1_Wtr_Perdant_Slot_2
            + F1_Wtr_Ring_Slot_1 + F1_Wtr_Ring_Slot_2
            + F1_Wtr_Crystal_Slot_1 + F1_Wtr_Crystal_Slot_2
            + F1_Wtr_MagicCard_Slot_1 + F1_Wtr_MagicCard_Slot_2
            + F1_Wtr_Armor_Slot + F1_Wtr_Ram_Slot;
        //F1_Ability_Thd
        F1_Thd_Ability = F1_Thd + F1_Thd_Perdant_Slot_1 + F1_Thd_Perdant_Slot_2
            + F1_Thd_Ring_Slot_1 + F1_Thd_Ring_Slot_2
            + F1_Thd_Crystal_Slot_1 + F1_Thd_Crystal_Slot_2
            + F1_Thd_MagicCard_Slot_1 + F1_Thd_MagicCard_Slot_2
            + F1_Thd_Armor_Slot + F1_Thd_Ram_Slot;
        //F1_Ability_Ear
        F1_Ear_Ability = F1_Ear + F1_Ear_Perdant_Slot_1 + F1_Ear_Perdant_Slot_2
            + F1_Ear_Ring_Slot_1 + F1_Ear_Ring_Slot_2
            + F1_Ear_Crystal_Slot_1 + F1_Ear_Crystal_Slot_2
            + F1_Ear_MagicCard_Slot_1 + F1_Ear_MagicCard_Slot_2
            + F1_Ear_Armor_Slot + F1_Ear_Ram_Slot;
        //F1_Ability_Win
        F1_Win_Ability = F1_Win + F1_Win_Perdant_Slot_1 + F1_Win_Perdant_Slot_2
            + F1_Win_Ring_Slot_1 + F1_Win_Ring_Slot_2
            + F1_Win_Crystal_Slot_1 + F1_Win_Crystal_Slot_2
            + F1_Win_MagicCard_Slot_1 + F1_Win_MagicCard_Slot_2
            + F1_Win_Armor_Slot + F1_Win_Ram_Slot;
        //F1_Ability_Dar
        F1_Dar_Ability = F1_Dar + F1_Dar_Perdant_Slot_1 + F1_Dar_Perdant_Slot_2
            + F1_Dar_Ring_Slot_1 + F1_Dar_Ring_Slot_2
            + F1_Dar_Crystal_Slot_1 + F1_Dar_Crystal_Slot_2
            + F1_Dar_MagicCard_Slot_1 + F1_Dar_MagicCard_Slot_2
            + F1_Dar_Armor_Slot + F1_Dar_Ram_Slot;
        //F1_Ability_Lgt
        F1_Lgt_Ability = F1_Lgt + F1_Lgt_Perdant_Slot_1 + F1_Lgt_Perdant_Slot_2
            + F1_Lgt_Ring_Slot_1 + F1_Lgt_Ring_Slot_2
            + F1_Lgt_Crystal_Slot_1 + F1_Lgt_Crystal_Slot_2
            + F1_Lgt_MagicCard_Slot_1 + F1_Lgt_MagicCard_Slot_2
            + F1_Lgt_Armor_Slot + F1_Lgt_Ram_Slot;
        //F1_Ability_Critical
        F1_Critical_Ability = F1_Critical + F1_Critical_Perdant_Slot_1 + F1_Critical_Perdant_Slot_2
            + F1_Critical_Ring_Slot_1 + F1_Critical_Ring_Slot_2
            + F1_Critical_Crystal_Slot_1 + F1_Critical_Crystal_Slot_2
            + F1_Critical_MagicCard_Slot_1 + F1_Critical_MagicCard_Slot_2
            + F1_Critical_Armor_Slot + F1_Critical_Ram_Slot;
        //F1_Ability_Movement
        F1_Movement_Ability = F1_Movement + F1_Movement_Perdant_Slot_1 + F1_Movement_Perdant_Slot_2
            + F1_Movement_Ring_Slot_1 + F1_Movement_Ring_Slot_2
            + F1_Movement_Crystal_Slot_1 + F1_Movement_Crystal_Slot_2
            + F1_Movement_MagicCard_Slot_1 + F1_Movement_MagicCard_Slot_2
            + F1_Movement_Armor_Slot + F1_Movement_Ram_Slot;
        //F1 Equipment / Ability - End
    }

}
