/*
 * Runs sub-chapter "1_5". Loading covers the screen, closes the main menu, resets ten enemies and
 * swaps the Inn button for Give Up. A coroutine then enables the terrain, positions the player and
 * F1_GO and starts the mission. On finish, experience, silver, gold and four drop rolls are drawn
 * and currency is paid. A claim sequence driven by Cur_Claim then hands out MagicIron, Weird_Weed,
 * SpiderFang and BronzeBall for the slots that won, before Done_Claim hides the gain canvas.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Chapter_1_5_Location : MonoBehaviour {

    /// <summary>
    /// Current claim slot: values 1 to 4 select a slot, 5 closes the sequence, and values above 5
    /// match no branch in numerator_Gain_Items.
    /// </summary>
    public int Cur_Claim = 1;

    public GameObject Enemy_1, Enemy_2, Enemy_3, Enemy_4, Enemy_5, Enemy_6, Enemy_7, Enemy_8, Enemy_9, Enemy_10, TerrainLocation_1, Player3d, F1_GO;
    public Image Loading_FullBlack;
    public GameObject MainMenu_System_GO;
    public Button Inn_Button, GiveUp_Button;
    public GameObject Mission_GO;
    public Image BG_Victory;
    public Button Victory_Ok_Button;
    /// <summary>
    /// Random_Got_Item_N keep the 1 to 99 rolls that numerator_Finish_Mission compares against the
    /// slot thresholds.
    /// </summary>
    public int Got_Exp, Got_Silver, Got_Gold, Random_Got_Item_1, Random_Got_Item_2, Random_Got_Item_3, Random_Got_Item_4;
    public Text Got_Exp_Text, Got_Silver_Text, Got_Gold_Text;
    public Image Got_Item_1_Image, Got_Item_2_Image, Got_Item_3_Image, Got_Item_4_Image;
    public Sprite None_Item, Sprite_Item_1, Sprite_Item_2, Sprite_Item_3, Sprite_Item_4;
    public bool bool_Got_Item_1, bool_Got_Item_2, bool_Got_Item_3, bool_Got_Item_4;
    public GameObject Gain_Items_GO, Player_Canvas;
    public Canvas Gain_Canvas;
    public GameObject TeamFormation_GO;

    /// <summary>
    /// Resets the ten enemies in order; a missing Enemy005Controller on any of them throws and
    /// stops the remaining resets.
    /// </summary>
    public void Restore_Enemy()
    {
        Enemy005Controller RestoreEnemy_1 = Enemy_1.GetComponent<Enemy005Controller>();
        RestoreEnemy_1.Restore_Enemy();

        Enemy005Controller RestoreEnemy_2 = Enemy_2.GetComponent<Enemy005Controller>();
        RestoreEnemy_2.Restore_Enemy();

        Enemy005Controller RestoreEnemy_3 = Enemy_3.GetComponent<Enemy005Controller>();
        RestoreEnemy_3.Restore_Enemy();

        Enemy005Controller RestoreEnemy_4 = Enemy_4.GetComponent<Enemy005Controller>();
        RestoreEnemy_4.Restore_Enemy();

        Enemy005Controller RestoreEnemy_5 = Enemy_5.GetComponent<Enemy005Controller>();
        RestoreEnemy_5.Restore_Enemy();

        Enemy005Controller RestoreEnemy_6 = Enemy_6.GetComponent<Enemy005Controller>();
        RestoreEnemy_6.Restore_Enemy();

        Enemy005Controller RestoreEnemy_7 = Enemy_7.GetComponent<Enemy005Controller>();
        RestoreEnemy_7.Restore_Enemy();

        Enemy005Controller RestoreEnemy_8 = Enemy_8.GetComponent<Enemy005Controller>();
        RestoreEnemy_8.Restore_Enemy();

        Enemy005Controller RestoreEnemy_9 = Enemy_9.GetComponent<Enemy005Controller>();
        RestoreEnemy_9.Restore_Enemy();

        Enemy005Controller RestoreEnemy_10 = Enemy_10.GetComponent<Enemy005Controller>();
        RestoreEnemy_10.Restore_Enemy();
    }

    public void Load_SubChapter() // set Loading.isActive, start the mission
    {
        Loading_FullBlack.gameObject.SetActive(true);

        MainMenu_System OpenORCloseMainMenu = MainMenu_System_GO.GetComponent<MainMenu_System>();
        OpenORCloseMainMenu.Close_MainMenu_And_Button();

        Restore_Enemy();

        Inn_Button.gameObject.SetActive(false);
        GiveUp_Button.gameObject.SetActive(true);

        StartCoroutine(numerator_Load_SubChapter());
    }

    IEnumerator numerator_Load_SubChapter()
    {
        yield return new WaitForSeconds(0.5f);

        // The terrain is enabled 0.5 s in, and the player is moved onto it 0.5 s after that.
        TerrainLocation_1.gameObject.SetActive(true);
        yield return new WaitForSeconds(0.5f);

        // Set Player position
        Player3d.transform.position = new Vector3(1554.280f, 21.343f, 139.020f);
        Player3d.transform.rotation = Quaternion.Euler(0.0f, -8.115001f, 0.0f);
        F1_GO.transform.position = new Vector3(1554.280f, 21.343f, 138.040f);

        // The overlay stays for another 2 s, and the mission starts only once the screen is
        // visible.
        yield return new WaitForSeconds(2f);
        Loading_FullBlack.gameObject.SetActive(false);

        Send_Mission();
    }

    public void Send_Mission()
    {
        Mission_Defeat_All_Enemy_Script GO_Start_Mission = Mission_GO.GetComponent<Mission_Defeat_All_Enemy_Script>();
        // Mission key "1_5", the same key this class passes to Event_SubChapter.
        GO_Start_Mission.Start_Mission("1_5");
    }

    /// <summary>
    /// Disables only the terrain; buttons and enemies are left untouched.
    /// </summary>
    public void Player_Quit()
    {
        TerrainLocation_1.gameObject.SetActive(false);
    }

    public void Void_Finish_Mission()
    {
        Player_Canvas.gameObject.SetActive(false);
        Victory_Ok_Button.gameObject.SetActive(false);

        Gain_Items_Script GO_Event_SubChapter = Gain_Items_GO.GetComponent<Gain_Items_Script>();
        GO_Event_SubChapter.Event_SubChapter("1_5");

        Gain_Items_Script GO_void_Event = Gain_Items_GO.GetComponent<Gain_Items_Script>();
        GO_void_Event.void_From_Event();

        // The counter and flags are reset before the rolls, so a previous reward sequence cannot
        // leave stale slots.
        Cur_Claim = 1;

        bool_Got_Item_1 = false;
        bool_Got_Item_2 = false;
        bool_Got_Item_3 = false;
        bool_Got_Item_4 = false;

        // Exp is 4 or 5, silver 100 to 299 and gold 1 to 11, since integer Random.Range excludes
        // its maximum.
        Got_Exp = Random.Range(4, 6);
        Got_Silver = Random.Range(100, 300);
        Got_Gold = Random.Range(1, 12);

        Random_Got_Item_1 = Random.Range(1, 100);
        Random_Got_Item_2 = Random.Range(1, 100);
        Random_Got_Item_3 = Random.Range(1, 100);
        Random_Got_Item_4 = Random.Range(1, 100);

        StartCoroutine(numerator_Finish_Mission());
    }

    /// <summary>
    /// Currency is written through MainMenu_System right after the 0.5 s delay, while experience
    /// waits 0.5 s more in its own coroutine.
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

        // Thresholds differ per slot: out of rolls 1 to 99, slot 1 wins on 1 to 60, slot 2 on 1 to
        // 90, slot 3 on 1 to 50 and slot 4 on 1 to 35. For example, a roll of 40 wins slots 1 to 3
        // but not slot 4.
        if (Random_Got_Item_1 <= 60)
        {
            Got_Item_1_Image.sprite = Sprite_Item_1;
            bool_Got_Item_1 = true;
        }
        else
        {
            Got_Item_1_Image.sprite = None_Item;
            bool_Got_Item_1 = false;
        }

        if (Random_Got_Item_2 <= 90)
        {
            Got_Item_2_Image.sprite = Sprite_Item_2;
            bool_Got_Item_2 = true;
        }
        else
        {
            Got_Item_2_Image.sprite = None_Item;
            bool_Got_Item_2 = false;
        }

        if (Random_Got_Item_3 <= 50)
        {
            Got_Item_3_Image.sprite = Sprite_Item_3;
            bool_Got_Item_3 = true;
        }
        else
        {
            Got_Item_3_Image.sprite = None_Item;
            bool_Got_Item_3 = false;
        }

        if (Random_Got_Item_4 <= 35)
        {
            Got_Item_4_Image.sprite = Sprite_Item_4;
            bool_Got_Item_4 = true;
        }
        else
        {
            Got_Item_4_Image.sprite = None_Item;
            bool_Got_Item_4 = false;
        }

        // The OK button is enabled 2 s after the claim sequence starts, whatever its progress.
        StartCoroutine(numerator_Gain_Items());

        yield return new WaitForSeconds(2f);
        Victory_Ok_Button.gameObject.SetActive(true);
    }

    /// <summary>
    /// Moves Cur_Claim forward and starts a new claim run; for a won slot this call must come from
    /// outside, since numerator_Gain_Items does not advance after claiming.
    /// </summary>
    public void void_Next_Items()
    {
        Cur_Claim = Cur_Claim + 1;
        StartCoroutine(numerator_Gain_Items());
    }

    /// <summary>
    /// Each run waits 0.5 s and acts on one slot. Example with flags true, false, false, false:
    /// MagicIron is claimed and the run stops. An outside void_Next_Items sets 2, which is lost and
    /// advances to 3, also lost. That advances to 4, which is lost and calls Done_Claim about 1.5 s
    /// after the outside call.
    /// </summary>
    IEnumerator numerator_Gain_Items()
    {
        yield return new WaitForSeconds(0.5f);

        if (Cur_Claim == 1 && bool_Got_Item_1 == true)
        {
            Gain_Items_Script Item_1 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            // The MagicIron amount is 1 or 2.
            Item_1.Event_Gain_Materials_Item("MagicIron", Random.Range(1, 3));

            Gain_Items_Script Claim_Item_1 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Claim_Item_1.Event_Claim_Materials("MagicIron");
        }

        if (Cur_Claim == 1 && bool_Got_Item_1 == false)
        {
            void_Next_Items();
            yield break;
        }

        if (Cur_Claim == 2 && bool_Got_Item_2 == true)
        {
            Gain_Items_Script Item_2 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Item_2.Event_Gain_Materials_Item("Weird_Weed", Random.Range(1, 2));

            Gain_Items_Script Claim_Item_2 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Claim_Item_2.Event_Claim_Materials("Weird_Weed");
        }

        if (Cur_Claim == 2 && bool_Got_Item_2 == false)
        {
            void_Next_Items();
            yield break;
        }

        if (Cur_Claim == 3 && bool_Got_Item_3 == true)
        {
            Gain_Items_Script Item_3 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            // The upper bound 2 is excluded, so exactly one SpiderFang is granted.
            Item_3.Event_Gain_Materials_Item("SpiderFang", Random.Range(1, 2));

            Gain_Items_Script Claim_Item_3 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Claim_Item_3.Event_Claim_Materials("SpiderFang");
        }

        if (Cur_Claim == 3 && bool_Got_Item_3 == false)
        {
            void_Next_Items();
            yield break;
        }

        if (Cur_Claim == 4 && bool_Got_Item_4 == true)
        {
            Gain_Items_Script Item_4 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Item_4.Event_Gain_Materials_Item("BronzeBall", Random.Range(1, 2));

            Gain_Items_Script Claim_Item_4 = Gain_Items_GO.GetComponent<Gain_Items_Script>();
            Claim_Item_4.Event_Claim_Materials("BronzeBall");
        }

        // Slot 4 has no following slot, so a loss closes the sequence instead of advancing.
        if (Cur_Claim == 4 && bool_Got_Item_4 == false)
        {
            Done_Claim();
        }

        // Reached by a void_Next_Items call made after slot 4 was claimed.
        if (Cur_Claim == 5)
        {
            Done_Claim();
        }
    }

    /// <summary>
    /// Hides Gain_Canvas and calls Gain_Items_Script.void_From_Shop; it can be reached from slot 4
    /// or from slot 5.
    /// </summary>
    public void Done_Claim()
    {
        Gain_Canvas.gameObject.SetActive(false);

        Gain_Items_Script GO_void = Gain_Items_GO.GetComponent<Gain_Items_Script>();
        GO_void.void_From_Shop();
    }

    /// <summary>
    /// Transfers whatever Got_Exp holds when the 0.5 s wait ends.
    /// </summary>
    IEnumerator M_F1_F2_Gain_Exp()
    {
        yield return new WaitForSeconds(0.5f);

        TeamFormation_Script Give_Exp = TeamFormation_GO.GetComponent<TeamFormation_Script>();
        Give_Exp.M_F1_F2_TransferExp_To_Character(Got_Exp); //เพิ่ม exp ให้ตัวละคร
    }

    /// <summary>
    /// Keeps the terrain hidden until a sub-chapter load enables it.
    /// </summary>
    void Start()
    {
        TerrainLocation_1.gameObject.SetActive(false);
    }

    void Update()
    {

    }
}
