/*
 * Runs sub-chapter 1_1 from entry to reward claim. Load_SubChapter blacks out the screen and
 * resets the three enemies, then a coroutine shows the terrain, places the player and F1_GO, and
 * starts the "1_1" defeat-all mission on Mission_GO. When Mission_Defeat_All_Enemy_Script calls
 * Void_Finish_Mission, rewards are rolled into the shared fields and the victory screen is filled
 * in. Experience goes to TeamFormation_Script, and items are handed out one slot at a time.
 * Cur_Claim and the bool_Got_Item flags carry the claim state between numerator_Gain_Items and
 * void_Next_Items.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Chapter_1_1_Location : MonoBehaviour
{
    public GameObject Enemy_1;
    public GameObject Enemy_2;
    public GameObject Enemy_3;
    public GameObject TerrainLocation_1;
    public GameObject Player3d;
    public GameObject F1_GO;
    public Image Loading_FullBlack;
    public GameObject MainMenu_System_GO;
    public Button Inn_Button;
    public Button GiveUp_Button;
    public GameObject Mission_GO;
    public Image BG_Victory;
    public Button Victory_Ok_Button;

    // Got EXP
    public int Got_Exp;
    public Text Got_Exp_Text;

    // Got Silver
    public int Got_Silver;
    public Text Got_Silver_Text;

    // Got Gold
    public int Got_Gold;
    public Text Got_Gold_Text;

    // Up To 4 Items
    public int Random_Got_Item_1;
    public int Random_Got_Item_2;
    public int Random_Got_Item_3;
    public int Random_Got_Item_4;
    public Image Got_Item_1_Image;
    public Image Got_Item_2_Image;
    public Image Got_Item_3_Image;
    public Image Got_Item_4_Image;

    /// <summary>
    /// Sprite shown in a reward slot whose roll missed.
    /// </summary>
    public Sprite None_Item;
    public Sprite Sprite_Item_1;
    public Sprite Sprite_Item_2;
    public Sprite Sprite_Item_3;
    public Sprite Sprite_Item_4;
    /// <summary>
    /// Set from the rolls in numerator_Finish_Mission and read by numerator_Gain_Items to decide
    /// whether a slot grants its item or is skipped.
    /// </summary>
    public bool bool_Got_Item_1;
    public bool bool_Got_Item_2;
    public bool bool_Got_Item_3;
    public bool bool_Got_Item_4;

    /// <summary>
    /// Index of the reward slot being claimed, from 1 to 4; the value 5 means every slot has been
    /// passed and claiming ends.
    /// </summary>
    public int Cur_Claim = 1;
    public GameObject Gain_Items_GO;
    public GameObject Player_Canvas;
    public Canvas Gain_Canvas;
    public GameObject TeamFormation_GO;

    /// <summary>
    /// Each of the three enemy objects must carry an Enemy005Controller. Load_SubChapter calls this
    /// before the terrain is shown.
    /// </summary>
    public void Restore_Enemy()
    {
        Enemy005Controller Restore_Enemy1 = Enemy_1.GetComponent<Enemy005Controller>();
        Restore_Enemy1.Restore_Enemy();
        Enemy005Controller Restore_Enemy2 = Enemy_2.GetComponent<Enemy005Controller>();
        Restore_Enemy2.Restore_Enemy();
        Enemy005Controller Restore_Enemy3 = Enemy_3.GetComponent<Enemy005Controller>();
        Restore_Enemy3.Restore_Enemy();
    }

    /// <summary>
    /// The black overlay goes up first, so the enemy reset and the coroutine's teleports happen
    /// behind it; Inn is hidden and Give Up is shown while the area is active.
    /// </summary>
    public void Load_SubChapter()
    {
        Loading_FullBlack.gameObject.SetActive(true);
        MainMenu_System Close_MainMenu = MainMenu_System_GO.GetComponent<MainMenu_System>();
        Close_MainMenu.Close_MainMenu_And_Button();
         Restore_Enemy();
        Inn_Button.gameObject.SetActive(false);
        GiveUp_Button.gameObject.SetActive(true);
        StartCoroutine(numerator_Load_SubChapter());
    }

    /// <summary>
    /// The black screen stays for 0.5 + 0.5 + 2 = 3 s in total. The terrain is enabled before the
    /// player is moved onto it, and F1_GO is placed 0.98 units behind the player on z (139.02
    /// against 138.04). The mission starts only after the overlay is removed.
    /// </summary>
    IEnumerator numerator_Load_SubChapter()
    {
        yield return new WaitForSeconds(0.5f);
        TerrainLocation_1.gameObject.SetActive(true);
        yield return new WaitForSeconds(0.5f);
        Player3d.transform.position = new Vector3(1554.28f, 21.343f, 139.02f);
        Player3d.transform.rotation = Quaternion.Euler(0f, -8.115001f, 0f);
        F1_GO.transform.position = new Vector3(1554.28f, 21.343f, 138.04f);
        yield return new WaitForSeconds(2f);
        Loading_FullBlack.gameObject.SetActive(false);
        Send_Mission();
    }

    public void Send_Mission()
    {
        Mission_Defeat_All_Enemy_Script Mission = Mission_GO.GetComponent<Mission_Defeat_All_Enemy_Script>();
        Mission.Start_Mission("1_1");
    }

    /// <summary>
    /// Only hides the terrain; the mission counters are not touched here.
    /// </summary>
    public void Player_Quit()
    {
        TerrainLocation_1.gameObject.SetActive(false);
    }

    /// <summary>
    /// Called by Mission_Defeat_All_Enemy_Script once the 1_1 target is met. The Ok button is
    /// hidden here and only shown again about 2.5 s later by numerator_Finish_Mission.
    /// </summary>
    public void Void_Finish_Mission()
    {
        Player_Canvas.gameObject.SetActive(false);
        Victory_Ok_Button.gameObject.SetActive(false);
        Gain_Items_Script GainItem = Gain_Items_GO.GetComponent<Gain_Items_Script>();
        GainItem.Event_SubChapter("1_1");

        Gain_Items_Script From_Event = Gain_Items_GO.GetComponent<Gain_Items_Script>();
        From_Event.void_From_Event();

        // Claiming restarts at slot 1 and every flag is cleared before the new rolls, so nothing
        // from an earlier win carries over.
        Cur_Claim = 1;

        bool_Got_Item_1 = false;
        bool_Got_Item_2 = false;
        bool_Got_Item_3 = false;
        bool_Got_Item_4 = false;

        // The integer Random.Range excludes its upper bound: experience is 2 to 4, silver 50 to
        // 299, gold 1 to 9, and each item roll 1 to 99.
        Got_Exp = Random.Range(2, 5);
        Got_Silver = Random.Range(50, 300);
        Got_Gold = Random.Range(1, 10);
        Random_Got_Item_1 = Random.Range(1, 100);
        Random_Got_Item_2 = Random.Range(1, 100);
        Random_Got_Item_3 = Random.Range(1, 100);
        Random_Got_Item_4 = Random.Range(1, 100);
        StartCoroutine(numerator_Finish_Mission());
    }
    /// <summary>
    /// After 0.5 s the victory screen appears and silver and gold go to MainMenu_System. Experience
    /// is sent by a separate coroutine another 0.5 s later.
    /// </summary>
    IEnumerator numerator_Finish_Mission()
    {
        yield return new WaitForSeconds(0.5f);
        BG_Victory.gameObject.SetActive(true);
        MainMenu_System Write_Silver = MainMenu_System_GO.GetComponent<MainMenu_System>();
        Write_Silver.Write_Got_Silver(Got_Silver);
        MainMenu_System Write_Gold = MainMenu_System_GO.GetComponent<MainMenu_System>();
        Write_Gold.Write_Got_Gold(Got_Gold);
        StartCoroutine(M_F1_F2_Gain_Exp());
        Got_Exp_Text.text = Got_Exp.ToString();
        Got_Silver_Text.text = Got_Silver.ToString();
        Got_Gold_Text.text = Got_Gold.ToString();

        // A slot wins when its roll is at or under its threshold: 75, 65, 55 and 45 out of 99
        // values. For example, a value of 60 would pass slots 1 and 2 but fail slots 3 and 4.
        if (Random_Got_Item_1 <= 75)
        {
            Got_Item_1_Image.sprite = Sprite_Item_1;
            bool_Got_Item_1 = true;
        }
        else
        {
            Got_Item_1_Image.sprite = None_Item;
            bool_Got_Item_1 = false;
        }

        if (Random_Got_Item_2 <= 65)
        {
            Got_Item_2_Image.sprite = Sprite_Item_2;
            bool_Got_Item_2 = true;
        }
        else
        {
            Got_Item_2_Image.sprite = None_Item;
            bool_Got_Item_2 = false;
        }

        if (Random_Got_Item_3 <= 55)
        {
            Got_Item_3_Image.sprite = Sprite_Item_3;
            bool_Got_Item_3 = true;
        }
        else
        {
            Got_Item_3_Image.sprite = None_Item;
            bool_Got_Item_3 = false;
        }

        if (Random_Got_Item_4 <= 45)
        {
            Got_Item_4_Image.sprite = Sprite_Item_4;
            bool_Got_Item_4 = true;
        }
        else
        {
            Got_Item_4_Image.sprite = None_Item;
            bool_Got_Item_4 = false;
        }
        // All four flags are set before claiming starts. numerator_Gain_Items then waits 0.5 s
        // before slot 1, while the Ok button appears after 2 s whatever the claim progress.
        StartCoroutine(numerator_Gain_Items());
        yield return new WaitForSeconds(2f);
        Victory_Ok_Button.gameObject.SetActive(true);
    }

    /// <summary>
    /// Advances to the next slot and processes it. numerator_Gain_Items also calls this to skip
    /// slots whose roll missed.
    /// </summary>
    public void void_Next_Items()
    {
        Cur_Claim++;
        StartCoroutine(numerator_Gain_Items());
    }

    /// <summary>
    /// Handles only the slot in Cur_Claim. A granted slot stops and waits for the next
    /// void_Next_Items call, while a missed slot recurses at once and adds 0.5 s per skip. Example:
    /// with flags true, false, true, false, slot 1 gives MagicIron; the next advance skips 2 and
    /// grants VerdandiRing at 3; the following one lands on 4, which missed, so Done_Claim runs.
    /// </summary>
    IEnumerator numerator_Gain_Items()
    {
        yield return new WaitForSeconds(0.5f);
        if (Cur_Claim == 1 && bool_Got_Item_1 == true)
        {
            Gain_Items_Script Event_Magic_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            // The integer range (1, 3) grants 1 or 2 MagicIron.
            Event_Magic_Iron.Event_Gain_Materials_Item("MagicIron", Random.Range(1, 3));
            Gain_Items_Script Magic_Iron = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Magic_Iron.Event_Claim_Materials("MagicIron");
        }

        if (Cur_Claim == 1 && bool_Got_Item_1 == false)
        {
            void_Next_Items();
            yield break;
        }


        if (Cur_Claim == 2 && bool_Got_Item_2 == true)
        {
            Gain_Items_Script Event_Hydra_Protection = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Event_Hydra_Protection.void_Gain_Equipment_Item("Armor", "Hydra_Protection");

        }

        if (Cur_Claim == 2 && bool_Got_Item_2 == false)
        {
            void_Next_Items();
            yield break;
        }


        if (Cur_Claim == 3 && bool_Got_Item_3 == true)
        {
            Gain_Items_Script Event_Verdandi_Ring = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Event_Verdandi_Ring.void_Gain_Equipment_Item("Ring", "VerdandiRing");
        }

        if (Cur_Claim == 3 && bool_Got_Item_3 == false)
        {
            void_Next_Items();
            yield break;
        }


        if (Cur_Claim == 4 && bool_Got_Item_4 == true)
        {
            Gain_Items_Script Event_Bronze = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            // The range (1, 2) can only yield 1, so Bronze comes as a single unit.
            Event_Bronze.Event_Gain_Materials_Item("Bronze", Random.Range(1, 2));
            Gain_Items_Script Bronze = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Bronze.Event_Claim_Materials("Bronze");
        }

        if (Cur_Claim == 4 && bool_Got_Item_4 == false)
        {
            Done_Claim();
        }

        // A granted slot 4 does not end claiming by itself; the following advance to 5 does.
        if (Cur_Claim == 5)
        {
            Done_Claim();
        }
    }

    /// <summary>
    /// Hides the gain canvas and hands control to Gain_Items_Script.void_From_Shop.
    /// </summary>
    public void Done_Claim()
    {
        Gain_Canvas.gameObject.SetActive(false);
        Gain_Items_Script Shop = Gain_Items_GO.GetComponent<Gain_Items_Script>();
        Shop.void_From_Shop();
    }

    /// <summary>
    /// Waits 0.5 s after being started, then passes the rolled Got_Exp to TeamFormation_Script.
    /// </summary>
    IEnumerator M_F1_F2_Gain_Exp()
    {
        yield return new WaitForSeconds(0.5f);
        TeamFormation_Script Give_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Give_Exp.M_F1_F2_TransferExp_To_Character(Got_Exp);
    }

    /// <summary>
    /// The terrain stays hidden until Load_SubChapter enables it.
    /// </summary>
    void Start()
    {
        TerrainLocation_1.gameObject.SetActive(false);

    }
    void Update()
    {

    }
}
