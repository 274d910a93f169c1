/*
 * Runs the "Curing_Heal" technique for one of two casters, "M" or "F1", and fills a technique info
 * panel on request. void_input_WhichCharacter starts a timed coroutine that locks the caster,
 * deducts MP, plays the animation and effects, and then passes control to
 * Effect_Select_Character_Script through Technique_Effect. The heal itself is applied later, when
 * PlayerChoose_Technique_Effect supplies the chosen target and Continue_Effect restores that
 * character's HP through TeamFormation_Script. Which_Character and PlayerChoose_GiveEffect hold
 * the caster and target strings between these calls.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

public class Shizukana_Curing_Heal_Script : MonoBehaviour
{
    public GameObject TeamStatus_GO;
    public GameObject TeamFormation_GO;

    public GameObject Main_Camera;
    public GameObject F1_GO;

    public GameObject M_Shizukana_3d, F1_Shizukana_3d;

    public AnimationClip Shizukana_Tech2;

    public GameObject Loading_MainMenu;
    public Image BG_Keterangan_Technique;
    public Image Technique_Image; public Sprite ThisSprite;
    public Text Text_Name , Text_Power , Text_Magic, Text_Type, Text_Spirit, Text_Effect;

    /// <summary>
    /// MP cost deducted from whichever character casts. The info panel writes its own literal "60",
    /// so changing this field does not change the displayed cost.
    /// </summary>
    public int Tech_Magic = 60;

    //Effect
    public GameObject Curing_Heal_Portal_M_TargetPosition , Curing_Heal_Particle_M;
    public GameObject Curing_Heal_Portal_F1_TargetPosition, Curing_Heal_Particle_F1;

    /// <summary>
    /// Set by void_input_WhichCharacter. "M" or "F1" selects the casting branch, and any other
    /// value makes the cast do nothing.
    /// </summary>
    public GameObject Technique_Effect_GO; public string Which_Character = string.Empty;
    /// <summary>
    /// Heal target, set through PlayerChoose_Technique_Effect and matched against "M" and "F1" in
    /// Continue_Effect.
    /// </summary>
    public string PlayerChoose_GiveEffect = string.Empty;
    /// <summary>
    /// Opens the description panel and fills it through Read_This_Technique.
    /// </summary>
    public void Click_Keterangan_Technique()
    {
        BG_Keterangan_Technique.gameObject.SetActive(true);
        StartCoroutine(Read_This_Technique());
    }
    /// <summary>
    /// Shows the loading overlay for a fixed 0.5 s while the panel's sprite and texts are set to
    /// fixed values. The overlay is then hidden again.
    /// </summary>
    IEnumerator Read_This_Technique()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        Technique_Image.sprite = ThisSprite;
        Text_Name.text = "Curing_Heal";
        Text_Power.text = "0";
        Text_Magic.text = "60";
        Text_Type.text = "Water";
        Text_Spirit.text = "15";
        Text_Effect.text = "Select 1 character , Restore Hp by 150 - 200 point.";

        yield return new WaitForSeconds(0.5f);

        Loading_MainMenu.gameObject.SetActive(false);
    }

    /// <summary>
    /// Entry point for a cast: it stores the caster and starts the timed sequence.
    /// </summary>
    public void void_input_WhichCharacter(string Which_Character_Value)
    {
        Which_Character = Which_Character_Value;
        StartCoroutine(numerator_Technique_Play());
    }

    IEnumerator numerator_Technique_Play()
    {
        // The branch is chosen after this delay, using whatever Which_Character holds at that
        // moment.
        yield return new WaitForSeconds(0.5f);

        // M branch timeline: lock and MP cost at 0 s, portal and sound at 1 s, visuals hidden and
        // effect handed off at 3 s, with 0.5 s of startup delay before all of this.
        if (Which_Character == "M")
        {
            //(1) Animation Tech - M
            Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
            // Blocks idle and walking on the camera's player script and marks the team status as
            // casting. Both are released at the end of the branch.
            Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

            Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
            NoDamageAnimation.Character_Mengeluarkan_Tech();

            //(2) 0_Magic
            TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic);

            //(3) Play Animation . 3d Animation
            M_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech2.name);

            //(4) Particle . Effect
            Curing_Heal_Particle_M.gameObject.SetActive(true);

            // The particle runs alone for this second before the portal circle appears.
            yield return new WaitForSeconds(1f);

            //(6) Curing Heal CircleCasting
            Curing_Heal_Portal_M_TargetPosition.gameObject.SetActive(true);

            //(7) Sound Effect
            SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
            Play_Sound.Play_BarrierOff02_A();

            yield return new WaitForSeconds(2f);
            Curing_Heal_Portal_M_TargetPosition.gameObject.SetActive(false);
            Curing_Heal_Particle_M.gameObject.SetActive(false);

            // The hand-off happens after the visuals are hidden but before movement and the damage
            // animation are released.
            Technique_Effect();

            //(*) Done Animation Tech - M
            Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
            Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();

            Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
            CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
        }

        // Same sequence as the M branch, but it uses F1's movement component and F1's MP pool. At
        // most one of the two ifs can match.
        if (Which_Character == "F1")
        {
            //(1) Animation Tech - F1
            F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
            Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

            Shizukana_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
            NoDamageAnimation.Character_Mengeluarkan_Tech();

            //(2) 0_Magic
            TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic);

            //(3) Play Animation . 3d Animation
            F1_Shizukana_3d.GetComponent<Animation>().Play(Shizukana_Tech2.name);

            //(4) Particle . Effect
            Curing_Heal_Particle_F1.gameObject.SetActive(true);

            yield return new WaitForSeconds(1f);

            //(6) Curing Heal CircleCasting
            Curing_Heal_Portal_F1_TargetPosition.gameObject.SetActive(true);

            //(7) Sound Effect
            SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
            Play_Sound.Play_BarrierOff02_A();

            yield return new WaitForSeconds(2f);
            Curing_Heal_Portal_F1_TargetPosition.gameObject.SetActive(false);
            Curing_Heal_Particle_F1.gameObject.SetActive(false);

            Technique_Effect();

            //(*) Done Animation Tech - F1
            F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
            Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();

            Shizukana_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Shizukana_TeamStatus>();
            CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
        }
    }

    //(* Continue)
    public void Technique_Effect()
    {
        Effect_Select_Character_Script Give_Effect = Technique_Effect_GO.GetComponent<Effect_Select_Character_Script>();
        Give_Effect.void_GiveEffectTo("Curing_Heal");
    }
    /// <summary>
    /// Records the chosen target and applies the heal immediately.
    /// </summary>
    public void PlayerChoose_Technique_Effect(string PlayerChooose_Value)
    {
        PlayerChoose_GiveEffect = PlayerChooose_Value;
        Continue_Effect();
    }
    /// <summary>
    /// Heals the character named by PlayerChoose_GiveEffect. Any value other than "M" or "F1" logs
    /// nothing and heals no one.
    /// </summary>
    public void Continue_Effect()
    {
        if (PlayerChoose_GiveEffect == "M")
        {
            Debug.Log("Effect To M");
            TeamFormation_Script Increase_Cur_Hp_Point = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            // Random.Range with int arguments excludes the upper bound, so the heal is a whole
            // number from 150 through 199.
            Increase_Cur_Hp_Point.M_Increase_Cur_Hp_Point(Random.Range(150,200));
        }

        if (PlayerChoose_GiveEffect == "F1")
        {
            Debug.Log("Effect To F1");

            TeamFormation_Script Increase_Cur_Hp_Point = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Increase_Cur_Hp_Point.F1_Increase_Cur_Hp_Point(Random.Range(150, 200));
        }
    }
    /// <summary>
    /// Hides both characters' portal and particle objects so they are visible only during a cast.
    /// </summary>
    void Start()
    {
        Curing_Heal_Portal_M_TargetPosition.gameObject.SetActive(false);
        Curing_Heal_Particle_M.gameObject.SetActive(false);
        Curing_Heal_Portal_F1_TargetPosition.gameObject.SetActive(false);
        Curing_Heal_Particle_F1.gameObject.SetActive(false);
    }
	
	void Update ()
    {
       
    }
}
