/*
 * Runs the Light Slash technique for one of two party members, "M" or "F1", and fills a
 * description panel for it. A caller passes the side to void_input_WhichCharacter, which stores it
 * in Which_Character and starts a timed coroutine. That coroutine rolls damage at once through
 * Damage_To_Enemy. It then locks the character's movement, spends magic, applies the light buff
 * and plays the animation. Next it shows the slash, target marker and damage number in turn, and
 * finally unlocks the character. Damage reads Atk, Pow, Critical, Luck and Element, which other
 * code pushes in through the void_Input_*_Main setters; Update keeps requesting them while they
 * are all zero, and Start hides every effect object so they appear only during the sequence.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One instance serves both sides: M and F1 have separate effect objects but share the stat fields,
/// so the last values set apply to whichever side casts next.
/// </summary>
public class Light_Slash_Animation_Script : MonoBehaviour
{

    /// <summary>
    /// Holds the Chujitsuna_TeamStatus component that is told when a technique starts and when it
    /// ends.
    /// </summary>
    public GameObject TeamStatus_GO;
    /// <summary>
    /// Holds the TeamFormation_Script used to spend magic, apply the light buff and request attack
    /// stats for both sides.
    /// </summary>
    public GameObject TeamFormation_GO;

    /// <summary>
    /// Besides being the camera, carries the Player_3d_Script that locks M's movement and the
    /// SFX_Click_Button that plays the slash sound.
    /// </summary>
    public GameObject Main_Camera;

        // ! ==  CHUJITSUNA == //

    public GameObject F1_GO;

    public GameObject M_Chujitsuna_3d;
    public GameObject F1_Chujitsuna_3d;
    /// <summary>
    /// Only the clip's name is used: it is played on both M's and F1's Animation components, so
    /// both models are driven by the same clip name.
    /// </summary>
    public AnimationClip Chujitsuna_Tech4;
    public GameObject Loading_MainMenu;
    public Image BG_Keterangan_Technique;
    public Image Technique_Image;
    public Sprite ThisSprite;
    public Text Text_Name;
    public Text Text_Power;
    public Text Text_Magic;
    public Text Text_Type;
    public Text Text_Spirit;
    public Text Text_Effect;

    /// <summary>
    /// Magic cost passed to the side's Decrease_Cur_Mp call; the panel shows a literal "25", so
    /// changing this value does not change the text.
    /// </summary>
    public int Tech_Magic = 25;

    /// <summary>
    /// Set to "M" or "F1" by void_input_WhichCharacter; any other value makes both the coroutine
    /// and the damage hand-off skip both sides.
    /// </summary>
    public string Which_Character = string.Empty;


    /// <summary>
    /// Weight used in every damage formula row; at 100, row 1's term (Magic_Pow*200)/100 adds 200.
    /// </summary>
    public int Magic_Pow = 100;

        // ! == GAME HUNTER TEAM == //
    public GameObject M_LightSlash_GO;
    /// <summary>
    /// Effect object shown at the start of M's sequence; its position is where M's slash object is
    /// placed.
    /// </summary>
    public GameObject M_LightSlash_Back;
    public GameObject F1_LightSlash_GO;
    public GameObject F1_LightSlash_Back;
    public GameObject M_LockTarget;
    public GameObject F1_LockTarget;

        // *=== MUNCULIN DAMAGE ==== //
    public GameObject M_Damage_GO;
    /// <summary>
    /// Damage display objects, one per side; each carries a Damage_Technique_White_Slash_Script
    /// that receives the rolled value and is shown for half a second during the sequence.
    /// </summary>
    public GameObject F1_Damage_GO;
    /// <summary>
    /// Latest rolls kept between calls: RandomDamage picks the formula row and RandomCritical is
    /// compared with Critical.
    /// </summary>
    public int RandomDamage,RandomCritical,RandomElement;
    /// <summary>
    /// Damage holds the last result; the other five are filled by the setters below and start at
    /// zero, which is the state Update checks for.
    /// </summary>
    public int Damage, Atk, Pow, Critical, Luck, Element;

    /// <summary>
    /// Opens the description panel and fills it through Read_This_Technique.
    /// </summary>
    public void Click_Keterangan_Technique()
    {
        BG_Keterangan_Technique.gameObject.SetActive(true);
        StartCoroutine(Read_This_Technique());
    }

        /// <summary>
        /// Shows the loading overlay, writes the fixed Light Slash details into the panel in the
        /// same frame, then hides the overlay after 0.5 seconds of scaled game time.
        /// </summary>
        IEnumerator Read_This_Technique()
        {
            Loading_MainMenu.gameObject.SetActive(true);
                Technique_Image.sprite = ThisSprite;
                Text_Name.text = "Light_Slash";
                Text_Power.text = "100";
                Text_Magic.text = "25";
                Text_Type.text = "Light";
                Text_Spirit.text = "15";
                Text_Effect.text = "Increase your Light Resist by 10% for 20 seconds.";

            yield return new WaitForSeconds(0.5f);
            Loading_MainMenu.gameObject.SetActive(false);
        }

    /// <summary>
    /// Entry point for casting. Each call starts a new, independent coroutine, so two quick calls
    /// run two overlapping sequences.
    /// </summary>
    public void void_input_WhichCharacter(string Which_Character_Value)
    {
        Which_Character = Which_Character_Value;
        StartCoroutine(numerator_Technique_Play());
    }

    /// <summary>
    /// The whole run takes about 3 seconds from the call: 0.5 s, then 1.5 s until the slash
    /// appears, then 0.5 s of damage number and 0.5 s more before clean-up.
    /// </summary>
    IEnumerator numerator_Technique_Play()
    {
        // Damage is rolled and handed to the display before any wait, while the display object is
        // still inactive; it is activated about 2 seconds later.
        Damage_To_Enemy();
        yield return new WaitForSeconds (0.5f);
        // Which_Character is read after the wait, so a call that changes it in the meantime
        // decides which branch runs here.
        if(Which_Character == "M")
        {
            // Paired with void_Tidak_Mengeluarkan_Tech at the end of this branch; new steps must
            // keep both calls paired.
            Player_3d_Script Tidak_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
            Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            NoDamageAnimation.Character_Mengeluarkan_Tech();

            TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            // Spends Tech_Magic (25 by default) from M's magic.
            Decrease_Mp.M_Decrease_Cur_Mp(Tech_Magic);

            TeamFormation_Script Increase_Lgt = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            // The arguments 10 and 20 match the panel's "10% for 20 seconds" text.
            Increase_Lgt.M_Increase_Lgt_Percent(10, 20);

            M_LightSlash_Back.gameObject.SetActive(true);
            // Moves the slash to the back effect's position before it is activated 1.5 s later, so
            // it appears there and not at its last spot.
            M_LightSlash_GO.transform.position = M_LightSlash_Back.transform.position;
            // Plays the clip by name on M's model's Animation component.
            M_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech4.name);

            // Gives the animation 1.5 s before the slash, marker and sound appear.
            yield return new WaitForSeconds (1.5f);
            M_LockTarget.gameObject.SetActive(true);
            M_LightSlash_GO.gameObject.SetActive(true);

            SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
            Play_Sound.Play_EnergyShot_B();

            // Shows the number for 0.5 s; the lock marker and slash stay visible for another 0.5 s
            // after it hides.
            M_Damage_GO.gameObject.SetActive(true);
            yield return new WaitForSeconds (0.5f);
            M_Damage_GO.gameObject.SetActive(false);
            yield return new WaitForSeconds (0.5f);
            M_LockTarget.gameObject.SetActive(false);
            M_LightSlash_GO.gameObject.SetActive(false);

            // Undoes the two "technique started" calls from the top of this branch, in the same
            // order.
            Player_3d_Script Sudah_BisaIdledanJalan = Main_Camera.GetComponent<Player_3d_Script>();
            Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();
        }

        // Same sequence as for M, but with F1's movement component, F1's magic and buff calls and
        // F1's effect objects; the status object and sound come from the same places as for M.
        if(Which_Character == "F1")
        {
            F1_Movement Tidak_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
            Tidak_BisaIdledanJalan.void_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus NoDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            NoDamageAnimation.Character_Mengeluarkan_Tech();

            TeamFormation_Script Decrease_Mp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Decrease_Mp.F1_Decrease_Cur_Mp(Tech_Magic);

            TeamFormation_Script Increase_Lgt = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            Increase_Lgt.F1_Increase_Lgt_Percent(10, 20);

            F1_LightSlash_Back.gameObject.SetActive(true);
            F1_LightSlash_GO.transform.position = F1_LightSlash_Back.transform.position;
            F1_Chujitsuna_3d.GetComponent<Animation>().Play(Chujitsuna_Tech4.name);

            yield return new WaitForSeconds (1.5f);
            F1_LockTarget.gameObject.SetActive(true);
            F1_LightSlash_GO.gameObject.SetActive(true);

            SFX_Click_Button Play_Sound = Main_Camera.GetComponent<SFX_Click_Button>();
            Play_Sound.Play_EnergyShot_B();

            F1_Damage_GO.gameObject.SetActive(true);
            yield return new WaitForSeconds (0.5f);
            F1_Damage_GO.gameObject.SetActive(false);
            yield return new WaitForSeconds (0.5f);
            F1_LockTarget.gameObject.SetActive(false);
            F1_LightSlash_GO.gameObject.SetActive(false);

            F1_Movement Sudah_BisaIdledanJalan = F1_GO.GetComponent<F1_Movement>();
            Sudah_BisaIdledanJalan.void_Tidak_Mengeluarkan_Tech();

            Chujitsuna_TeamStatus CanDamageAnimation = TeamStatus_GO.GetComponent<Chujitsuna_TeamStatus>();
            CanDamageAnimation.Character_Tidak_Mengeluarkan_Tech();

        }
        
    }

    /// <summary>
    /// The five setters below only store their value; nothing is recalculated until the next
    /// Damage_To_Enemy call.
    /// </summary>
    public void void_Input_Atk_Main(int Input_Atk_Value)
    {
        Atk = Input_Atk_Value;
    }

    public void void_Input_Pow_Main(int Input_Pow_Value)
    {
        Pow = Input_Pow_Value;
    }

    public void void_Input_Critical_Main(int Input_Critical_Value)
    {
        Critical = Input_Critical_Value;
    }

    public void void_Input_Luck_Main(int Input_Luck_Value)
    {
        Luck = Input_Luck_Value;
    }

    public void void_Input_Element_Main(int Input_Element_Value)
    {
        Element = Input_Element_Value;
    }

    public void void_Input_Magic_Pow_Main(int Input_Magic_Pow_Value)
    {
        Magic_Pow = 100; 
    }

    /// <summary>
    /// Picks one of a set of damage formulas by a random row, adds an optional critical bonus, and
    /// hands a value to the side's damage display.
    /// </summary>
    public void Damage_To_Enemy()
    {
        // Random.Range with ints excludes the upper bound, so this gives 1 to 50 and the critical
        // roll gives 1 to 99.
        RandomDamage = Random.Range (1, 51);
        RandomCritical = Random.Range(1, 100);

        if(RandomDamage == 1)
        {
            // Each row has the form Atk + Atk*a/100 + Pow*p/100 + Magic_Pow*m/100 +
            // Element*(10..49)/100, and every term is truncated by integer division. With Atk 40,
            // Pow 50, Magic_Pow 100, Element 20 and an element roll of 30: 40 + 40 + 16 + 200 + 6
            // = 302.
            Damage = Atk + ((Atk*100)/100) + ((Pow*32)/100) + ((Magic_Pow*200)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 2)
        {
            Damage = Atk + ((Atk*185)/100) + ((Pow*30)/100) + ((Magic_Pow*180)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 3)
        {
            Damage = Atk + ((Atk*112)/100) + ((Pow*50)/100) + ((Magic_Pow*165)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 4)
        {
            Damage = Atk + ((Atk*130)/100) + ((Pow*25)/100) + ((Magic_Pow*140)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 5)
        {
            Damage = Atk + ((Atk*110)/100) + ((Pow*48)/100) + ((Magic_Pow*230)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 6)
        {
            Damage = Atk + ((Atk*230)/100) + ((Pow*38)/100) + ((Magic_Pow*165)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 7)
        {
            Damage = Atk + ((Atk*125)/100) + ((Pow*50)/100) + ((Magic_Pow*188)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 8)
        {
            Damage = Atk + ((Atk*115)/100) + ((Pow*46)/100) + ((Magic_Pow*125)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 9)
        {
            Damage = Atk + ((Atk*220)/100) + ((Pow*30)/100) + ((Magic_Pow*200)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 10)
        {
            Damage = Atk + ((Atk*108)/100) + ((Pow*45)/100) + ((Magic_Pow*190)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 11)
        {
            Damage = Atk + ((Atk*300)/100) + ((Pow*30)/100) + ((Magic_Pow*222)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 12)
        {
            Damage = Atk + ((Atk*250)/100) + ((Pow*65)/100) + ((Magic_Pow*186)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 13)
        {
            // This row's Pow weight is 0, so Pow adds nothing here.
            Damage = Atk + ((Atk*90)/100) + ((Pow*0)/100) + ((Magic_Pow*210)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 14)
        {
            Damage = Atk + ((Atk*222)/100) + ((Pow*85)/100) + ((Magic_Pow*230)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 15)
        {
            Damage = Atk + ((Atk*124)/100) + ((Pow*120)/100) + ((Magic_Pow*160)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 16)
        {
            Damage = Atk + ((Atk*169)/100) + ((Pow*115)/100) + ((Magic_Pow*250)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 17)
        {
            Damage = Atk + ((Atk*240)/100) + ((Pow*148)/100) + ((Magic_Pow*145)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 18)
        {
            Damage = Atk + ((Atk*321)/100) + ((Pow*132)/100) + ((Magic_Pow*180)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 19)
        {
            Damage = Atk + ((Atk*270)/100) + ((Pow*20)/100) + ((Magic_Pow*230)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 20)
        {
            Damage = Atk + ((Atk*115)/100) + ((Pow*40)/100) + ((Magic_Pow*280)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 21)
        {
            Damage = Atk + ((Atk*123)/100) + ((Pow*50)/100) + ((Magic_Pow*323)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 22)
        {
            Damage = Atk + ((Atk*224)/100) + ((Pow*100)/100) + ((Magic_Pow*220)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 23)
        {
            Damage = Atk + ((Atk*325)/100) + ((Pow*55)/100) + ((Magic_Pow*245)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 24)
        {
            Damage = Atk + ((Atk*185)/100) + ((Pow*65)/100) + ((Magic_Pow*290)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 25)
        {
            Damage = Atk + ((Atk*298)/100) + ((Pow*40)/100) + ((Magic_Pow*300)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 26)
        {
            Damage = Atk + ((Atk*103)/100) + ((Pow*25)/100) + ((Magic_Pow*132)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 27)
        {
            Damage = Atk + ((Atk*80)/100) + ((Pow*20)/100) + ((Magic_Pow*268)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 28)
        {
            Damage = Atk + ((Atk*167)/100) + ((Pow*30)/100) + ((Magic_Pow*210)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 29)
        {
            Damage = Atk + ((Atk*240)/100) + ((Pow*56)/100) + ((Magic_Pow*185)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 30)
        {
            Damage = Atk + ((Atk*215)/100) + ((Pow*25)/100) + ((Magic_Pow*230)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 31)
        {
            Damage = Atk + ((Atk*100)/100) + ((Pow*200)/100) + ((Magic_Pow*345)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 32)
        {
            Damage = Atk + ((Atk*190)/100) + ((Pow*45)/100) + ((Magic_Pow*300)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 33)
        {
            Damage = Atk + ((Atk*230)/100) + ((Pow*50)/100) + ((Magic_Pow*285)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 34)
        {
            Damage = Atk + ((Atk*220)/100) + ((Pow*80)/100) + ((Magic_Pow*340)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 35)
        {
            Damage = Atk + ((Atk*206)/100) + ((Pow*25)/100) + ((Magic_Pow*165)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 36)
        {
            Damage = Atk + ((Atk*330)/100) + ((Pow*50)/100) + ((Magic_Pow*265)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 37)
        {
            Damage = Atk + ((Atk*225)/100) + ((Pow*80)/100) + ((Magic_Pow*290)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 35)
        {
            Damage = Atk + ((Atk*150)/100) + ((Pow*100)/100) + ((Magic_Pow*250)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 36)
        {
            Damage = Atk + ((Atk*135)/100) + ((Pow*20)/100) + ((Magic_Pow*100)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 37)
        {
            Damage = Atk + ((Atk*238)/100) + ((Pow*40)/100) + ((Magic_Pow*175)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 38)
        {
            Damage = Atk + ((Atk*262)/100) + ((Pow*45)/100) + ((Magic_Pow*397)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 39)
        {
            Damage = Atk + ((Atk*343)/100) + ((Pow*40)/100) + ((Magic_Pow*448)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 40)
        {
            Damage = Atk + ((Atk*280)/100) + ((Pow*45)/100) + ((Magic_Pow*135)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 41)
        {
            Damage = Atk + ((Atk*252)/100) + ((Pow*40)/100) + ((Magic_Pow*265)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 42)
        {
            Damage = Atk + ((Atk*153)/100) + ((Pow*40)/100) + ((Magic_Pow*438)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 43)
        {
            Damage = Atk + ((Atk*266)/100) + ((Pow*70)/100) + ((Magic_Pow*350)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 44)
        {
            Damage = Atk + ((Atk*311)/100) + ((Pow*122)/100) + ((Magic_Pow*279)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 45)
        {
            Damage = Atk + ((Atk*200)/100) + ((Pow*66)/100) + ((Magic_Pow*400)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 46)
        {
            Damage = Atk + ((Atk*140)/100) + ((Pow*45)/100) + ((Magic_Pow*255)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 47)
        {
            Damage = Atk + ((Atk*160)/100) + ((Pow*35)/100) + ((Magic_Pow*421)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 48)
        {
            Damage = Atk + ((Atk*258)/100) + ((Pow*45)/100) + ((Magic_Pow*331)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 49)
        {
            Damage = Atk + ((Atk*290)/100) + ((Pow*28)/100) + ((Magic_Pow*316)/100) + ((Element*Random.Range(10,50))/100);
        }

        if(RandomDamage == 50)
        {
            Damage = Atk + ((Atk*210)/100) + ((Pow*40)/100) + ((Magic_Pow*258)/100) + ((Element*Random.Range(10,50))/100);
        }
        
        if(RandomDamage == 51)
        {
            Damage = Atk + ((Atk*316)/100) + ((Pow*65)/100) + ((Magic_Pow*300)/100) + ((Element*Random.Range(10,50))/100);
        }

        // The chance of a critical is Critical out of 99: Critical 20 hits on rolls 1 to 20, 0
        // never hits, and 99 or more always does.
        if(RandomCritical <= Critical)
        {
            Debug.Log("Critical_Damage");
            // The bonus is Luck times 25 to 99 percent, truncated: Luck 40 with a roll of 50 adds
            // 20.
            Damage = Damage + ((Luck * Random.Range(25,100))/100);
            Debug.Log(Damage.ToString());
        }

        // Passes this roll's Damage, critical bonus included, to the display object.
        if(Which_Character == "M")
        {
                Damage_Technique_White_Slash_Script TheDamageNow = M_Damage_GO.GetComponent<Damage_Technique_White_Slash_Script>();
                TheDamageNow.Input_Damage(Damage);
        }

        if(Which_Character == "F1")
        {
                Damage_Technique_White_Slash_Script TheDamageNow = F1_Damage_GO.GetComponent<Damage_Technique_White_Slash_Script>();
                TheDamageNow.Input_Damage(Damage);
        }
    } //! Menambah Damage

    // Start is called before the first frame update
    void Start()
    {
        // Hides every effect, marker and damage object so that only the technique sequence shows
        // them.
        M_LightSlash_GO.gameObject.SetActive(false);
        M_LightSlash_Back.gameObject.SetActive(false);

        F1_LightSlash_GO.gameObject.SetActive(false);
        F1_LightSlash_Back.gameObject.SetActive(false);

        M_LockTarget.gameObject.SetActive(false);
        F1_LockTarget.gameObject.SetActive(false);

        M_Damage_GO.gameObject.SetActive(false);
        F1_Damage_GO.gameObject.SetActive(false);        
    }

    // Update is called once per frame
    void Update()
    {
        // Runs every frame. While all five stats are still zero, it asks TeamFormation_Script for
        // both sides' attack values; once any of them is non-zero the requests stop.
        if(Atk == 0 && Pow == 0 && Critical == 0 && Luck ==0 && Element == 0)
        {
            TeamFormation_Script AttackZone = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            AttackZone.M_Transfer_Attack_And_Power_To_AttackZone();

            TeamFormation_Script AttackZone_2 = TeamFormation_GO.GetComponent<TeamFormation_Script>();
            AttackZone_2.F1_Transfer_Attack_And_Power_To_AttackZone();
        }
    } //! Input Value
}
