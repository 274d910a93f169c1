/*
 * Runs one support technique that either of two party members, "M" or "F1", can cast. A button
 * call picks the caster and starts a timed coroutine. The coroutine locks that caster's movement
 * script, flags the team status component, spends MP through TeamFormation_Script, plays the
 * assist clip and shows portal and particle objects for about three seconds. It then passes the
 * technique name to Effect_Select_Character_Script and releases the locks. A separate call naming
 * the chosen target applies a random wind resist bonus and an HP restore through
 * TeamFormation_Script, and an info panel method fills UI texts with fixed values.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Sky_Blessing_Animation_Script : MonoBehaviour {
    public GameObject TeamStatus_GO;
    public GameObject TeamFormation_GO;
    public GameObject Main_Camera;

    public GameObject F1_GO;

    public GameObject M_Chujitsuna_3d;
    public GameObject F1_Chujitsuna_3d;
    public AnimationClip Chujitsuna_Tech2_Assist;

    public GameObject Loading_MainMenu;
    public Image BG_Keterangan_Technique;
    public Image Technique_Image;
    public UnityEngine.Sprite ThisSprite;
    public Text Text_Name;
    public Text Text_Power;
    public Text Text_Magic;
    public Text Text_Type;
    public Text Text_Spirit;
    public Text Text_Effect;

    /// <summary>
    /// MP cost handed to the caster's decrease call; a value set in the Inspector replaces this
    /// default. The info panel's magic text is a separate literal, so it does not follow this
    /// field.
    /// </summary>
    public int Tech_Magic = 180;

    public GameObject Sky_Blessing_Portal_M;
    public GameObject Sky_Blessing_Particle_M;
    public GameObject Sky_Blessing_Particle2_M;

    /// <summary>
    /// Caster code set by void_input_WhichCharacter and read only after the coroutine's first wait;
    /// only "M" and "F1" start a cast, and any other value makes the coroutine end after that wait
    /// with no effect.
    /// </summary>
    public string Which_Character = string.Empty;
    public GameObject Sky_Blessing_Portal_F1;
    public GameObject Sky_Blessing_Particle_F1;
    public GameObject Sky_Blessing_Particle2_F1;

    public GameObject Technique_Effect_GO;

    /// <summary>
    /// Target code read by Continue_Effect; as with Which_Character, only "M" and "F1" do anything.
    /// </summary>
    public string PlayerChoose_GiveEffect = string.Empty;

    public void Click_Keterangan_Technique() {
        // Shows the panel first, then the coroutine fills it while the loading overlay is up.
        BG_Keterangan_Technique.gameObject.SetActive(true);
        StartCoroutine(Read_This_Technique());
    }
    /// <summary>
    /// Fills every field with literals instead of reading Tech_Magic or other fields, and keeps the
    /// loading overlay visible for half a second.
    /// </summary>
    IEnumerator Read_This_Technique() {
        Loading_MainMenu.gameObject.SetActive(true);
        Technique_Image.sprite = ThisSprite;

        Text_Name.text = "Sky_Blessing";
        Text_Power.text = "0";
        Text_Magic.text = "180";
        Text_Type.text = "Light";
        Text_Spirit.text = "60";
        Text_Effect.text = "Select 1 character Got blessing of sky for 40s, chance restore hp 1-3% and increase wind resist by 5 - 10%. ";

        yield return new WaitForSeconds(0.5f);
        Loading_MainMenu.gameObject.SetActive(false);
    }

    //Function for Techniquebutton for Chujitsuna
    public void void_input_WhichCharacter(string Which_Character_Value) {        
        // Stored before the coroutine starts because the coroutine reads this field only after its
        // half-second wait, so a second call inside that wait changes the caster the first
        // coroutine uses.
        Which_Character = Which_Character_Value;
        StartCoroutine(numerator_Technique_Play());
    }
    /// <summary>
    /// Both branches keep the same order: lock movement and flag team status, spend MP, play the
    /// clip, show the portal and first particle, wait 1 s for the second particle, wait 2 s more,
    /// hide all three, request the target choice, then unlock. The unlock calls come after the 3 s
    /// of effects, so the caster stays locked for the whole visual.
    /// </summary>
    IEnumerator numerator_Technique_Play() {
        yield return new WaitForSeconds(0.5f);
        if ( Which_Character == "M") {
            Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
            Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            NoDamageAnimation.Character_Mengeluarkan_Tech();

            TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic);
            // Plays by the clip's name, so the Animation component on this model must hold a clip
            // with that same name.
            M_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech2_Assist.name);

            //Technique Effect
            SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
            Play_Sound.Play_Il_BarrierOn02();

            Sky_Blessing_Portal_M.gameObject.SetActive(true);
            Sky_Blessing_Particle_M.gameObject.SetActive(true);

            yield return new WaitForSeconds(1.0f);
            Sky_Blessing_Particle2_M.gameObject.SetActive(true);

            yield return new WaitForSeconds(2.0f);
            Sky_Blessing_Portal_M.gameObject.SetActive(false);
            Sky_Blessing_Particle_M.gameObject.SetActive(false);
            Sky_Blessing_Particle2_M.gameObject.SetActive(false);

            //Function Technique Effect, Give Effect to
            Technique_Effect();

            // These two calls mirror the two lock calls at the start of the branch and must stay
            // paired with them.
            Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
            Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
        }
        
    
        // Same sequence as the "M" branch, but the lock goes through F1_GO's F1_Movement and the
        // MP call and effect objects are the F1 ones; the team status calls are shared.
        if (Which_Character == "F1") {
            F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
            Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            NoDamageAnimation.Character_Mengeluarkan_Tech();
            TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic);
            F1_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech2_Assist.name);

            //Technique Effect
            SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
            Play_Sound.Play_Il_BarrierOn02();

            Sky_Blessing_Portal_F1.gameObject.SetActive(true);
            Sky_Blessing_Particle_F1.gameObject.SetActive(true);

            yield return new WaitForSeconds(1.0f);
            Sky_Blessing_Particle2_F1.gameObject.SetActive(true);

            yield return new WaitForSeconds(2.0f);
            Sky_Blessing_Portal_F1.gameObject.SetActive(false);
            Sky_Blessing_Particle_F1.gameObject.SetActive(false);
            Sky_Blessing_Particle2_F1.gameObject.SetActive(false);

            //Function Technique Effect, Give Effect to
            Technique_Effect();

            F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
            Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
        }
    }
    /// <summary>
    /// 
    /// Function Technique Effect, Give Effect to
    /// 
    /// </summary>
    public void Technique_Effect() {
        // Hands only the technique name to Effect_Select_Character_Script; the target is applied
        // separately through PlayerChoose_Technique_Effect, which nothing in this class calls.
        Effect_Select_Character_Script Effect_This_Technique = Technique_Effect_GO.GetComponent<Effect_Select_Character_Script>();
        Effect_This_Technique.void_GiveEffectTo("Sky_Blessing");
    }
    /// <summary>
    /// Player Finish choose which Character to get blessing of sky
    /// </summary>
    public void PlayerChoose_Technique_Effect(string PlayerChooose_Value) {
        // Stores the target and applies the effect at once; Continue_Effect can also be called on
        // its own to reapply it to the last stored target.
        PlayerChoose_GiveEffect = PlayerChooose_Value;
        Continue_Effect();
    }
    public void Continue_Effect() {
        //value of the technique Sky_Blessing
        if (PlayerChoose_GiveEffect == "M") {
            Debug.Log("Effect To M");
            //Increase Wind Resist
            TeamFormation_Script Increase_Win_Percent = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            // Random.Range with integer arguments picks a fresh bonus on every call; 40 is passed
            // through unchanged.
            Increase_Win_Percent.M_Increase_Win_Percent(Random.Range(5,10), 40);

            //Restore cur hp
            TeamFormation_Script M_Cur_Hp_Percent = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            // Fixed arguments, identical for both targets.
            M_Cur_Hp_Percent.M_Cur_Hp_Percent_CDT(0, 4, 40,5,25);            
        }

        // A separate if rather than else; the two codes cannot both match, so at most one branch
        // runs.
        if (PlayerChoose_GiveEffect == "F1") {
            Debug.Log("Effect To F1");
            //Increase Wind Resist
            TeamFormation_Script Increase_Win_Percent = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Increase_Win_Percent.F1_Increase_Win_Percent(Random.Range(5, 10), 40);

            //Restore cur hp
            TeamFormation_Script M_Cur_Hp_Percent = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            M_Cur_Hp_Percent.F1_Cur_Hp_Percent_CDT(0, 4, 40, 5, 25);
        }
    }
    // Use this for initialization
    void Start () {
        // Hides all six effect objects at startup so they appear only inside a cast.
        Sky_Blessing_Portal_M.gameObject.SetActive(false);
        Sky_Blessing_Particle_M.gameObject.SetActive(false);
        Sky_Blessing_Particle2_M.gameObject.SetActive(false);

        Sky_Blessing_Portal_F1.gameObject.SetActive(false);
        Sky_Blessing_Particle_F1.gameObject.SetActive(false);
        Sky_Blessing_Particle2_F1.gameObject.SetActive(false);
    }
    // Update is called once per frame
    void Update () {
	
	}
}
