/*
 * Runs a dialogue with one character. Callers set the Talk_To key and show the talk button through
 * Enter_Zone_Talk and clear it through Exit_Zone_Talk. Click_Talk opens the canvas after a short
 * delay, and numerator_Talking writes a randomly chosen line for the current page. Pages advance
 * through Click_Next_Talk or the two answer handlers, which store the player's choice in
 * Answer_Player for page 3. Done_Talk hides the dialogue and resets the page. Choosing restore
 * calls into the team formation component.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Talk_Script : MonoBehaviour {

    //   Talk System   //
        public Button Talk_Button;
        public Canvas Talk_Canvas;
        public Text Talk_CharacterName , Talk_Text;
        /// <summary>
        /// Key of the character in range. An empty string means none, and only "MidoriYuki"
        /// produces dialogue.
        /// </summary>
        public string Talk_To = string.Empty;
        /// <summary>
        /// Pages count from 1. Update clamps this value to Max_page_Talk.
        /// </summary>
        public int Cur_Page_Talk = 1;
        /// <summary>
        /// Stays 1 until numerator_Talking sets it to 3 for the MidoriYuki dialogue.
        /// </summary>
        public int Max_page_Talk = 1;
        /// <summary>
        /// The player's page-2 choice, read on page 3: "Talk" or "Restore_Hp".
        /// </summary>
        public string Answer_Player;
        public Button Next_Button;
        public Image MidoriYuki_Talk , BG_Button_MidoriYuki_Talk;
        /// <summary>
        /// Must carry a TeamFormation_Script, which is fetched when the player picks the restore
        /// answer.
        /// </summary>
        public GameObject TeamFormation_GO;

        public void Exit_Zone_Talk(){
            Talk_To = string.Empty;
            // Hiding the button stops a new dialogue from being opened out of range.
            Talk_Button.gameObject.SetActive(false);
        }

        public void Enter_Zone_Talk(string Talk_To_Value){
            Talk_To = Talk_To_Value;
            Talk_Button.gameObject.SetActive(true);
        }

        public void Click_Talk(){
            StartCoroutine(numerator_Click_Talk());
        }

        IEnumerator numerator_Click_Talk()
        {
            // The half-second wait comes before Talk_To is checked. If Exit_Zone_Talk runs during
            // the wait, Talk_To is empty and nothing opens.
            yield return new WaitForSeconds(0.5f);
            if (Talk_To == "MidoriYuki")
            {
                Talk_Canvas.gameObject.SetActive(true);
                Talk_CharacterName.gameObject.SetActive(true);
                Talk_Text.gameObject.SetActive(true);
                // Resetting to page 1 makes a reopened dialogue start from the greeting.
                Cur_Page_Talk = 1;
                StartCoroutine(numerator_Talking());
            }
        }

        public void Close_Talk(){
            Done_Talk();
        }

        void Start () 
        {
            // Clears Talk_To and hides the talk button so the scene starts with no character in
            // range.
            Exit_Zone_Talk();
            Done_Talk();
            // Done_Talk hid the Next button, and this line enables it again afterwards.
            Next_Button.gameObject.SetActive(true);
        }

        void Update () 
        {
            // Example: clicking Next on page 3 makes the page 4. The next Update sets it back to
            // 3, so the coroutine, which reads the page only after its 0.3 s wait, replays page 3.
            if(Cur_Page_Talk > Max_page_Talk){
                Cur_Page_Talk = Max_page_Talk;
            }    
        }

        /// <summary>
        /// Clears both texts and resets the page to 1. It does not touch Talk_To or Answer_Player,
        /// so a later page 3 still sees the last answer.
        /// </summary>
        public void Done_Talk(){
            Talk_Canvas.gameObject.SetActive(false);
            MidoriYuki_Talk.gameObject.SetActive(false);
            BG_Button_MidoriYuki_Talk.gameObject.SetActive(false);
            Talk_CharacterName.gameObject.SetActive(false);
            Talk_Text.gameObject.SetActive(false);
            Talk_CharacterName.text = string.Empty;
            Talk_Text.text = string.Empty;
            Cur_Page_Talk = 1;
            Next_Button.gameObject.SetActive(false);
        }
        
        public void Click_Next_Talk(){
            // The page is raised at once but read only after the coroutine's 0.3 s wait.
            Cur_Page_Talk ++ ;
            StartCoroutine(numerator_Talking());
        }

        IEnumerator numerator_Talking() // การพูด
        {
            // รอเวล 0.3 วิ //
            yield return new WaitForSeconds(0.3f);

            // Yuki Talk //
            if (Talk_To == "MidoriYuki")
            {
                // Sets the page limit that the Update clamp uses.
                Max_page_Talk = 3;
                MidoriYuki_Talk.gameObject.SetActive(true);
                Talk_CharacterName.text = ("MidoriYuki");

                if (Cur_Page_Talk == 1)
                {
                    // Page 1 is the only page that leaves Next usable.
                    Next_Button.gameObject.SetActive(true);
                    int Random_MidoriYuki_Talk_1 = Random.Range(1,4);
            
                    // The roll is made before this pause, and the text changes only after it.
                    yield return new WaitForSeconds(0.2f);
                    if (Random_MidoriYuki_Talk_1 == 1)
                    {
                        Talk_Text.text = ("Hello Master, how are you today ?");
                    }
                    if (Random_MidoriYuki_Talk_1 == 2)
                    {
                        Talk_Text.text = ("zzz... Sorry i'm asleep");
                    }
                    if (Random_MidoriYuki_Talk_1 == 3)
                    {
                        Talk_Text.text = ("Today's goodday Master");
                    }
                    if (Random_MidoriYuki_Talk_1 == 4)
                    {
                        Talk_Text.text = ("Hello Master.");
                    }
                }
                if (Cur_Page_Talk == 2)
                {
                    // Page 2 hides Next, so the player can only advance through one of the answer
                    // buttons shown below.
                    Next_Button.gameObject.SetActive(false);
                    int Random_MidoriYuki_Talk_2 = Random.Range(1,3);
            
                    yield return new WaitForSeconds(0.2f);
                    if (Random_MidoriYuki_Talk_2 == 1)
                    {
                        Talk_Text.text = ("May I help you Master ?");
                    }
                    if (Random_MidoriYuki_Talk_2 == 2)
                    {
                        Talk_Text.text = ("You need something from me ?");
                    }
                    if (Random_MidoriYuki_Talk_2 == 3)
                    {
                        Talk_Text.text = ("Please, Master break here for little time.");
                    }
                    // The answer buttons appear after the page-2 line has been written.
                    BG_Button_MidoriYuki_Talk.gameObject.SetActive(true);
                }
                if (Cur_Page_Talk == 3)
                {
                    // If neither answer has been stored, page 3 writes nothing and leaves the
                    // page-2 text in place.
                    if (Answer_Player == "Talk")
                    {
                        // Both the answer buttons and Next are hidden, so page 3 ends the exchange
                        // until Close_Talk or Done_Talk is called.
                        BG_Button_MidoriYuki_Talk.gameObject.SetActive(false);
                        Next_Button.gameObject.SetActive(false);
                        int Random_MidoriYuki_Talk_3 = Random.Range(1,5);
                        yield return new WaitForSeconds(0.2f);
                        if (Random_MidoriYuki_Talk_3 == 1)
                        {
                            Talk_Text.text = ("Master can free restore your team hp here.");
                        }
                        if (Random_MidoriYuki_Talk_3 == 2)
                        {
                            Talk_Text.text = ("Mushroom Forest is so beautifull. I want live in there with master ? master want live with me ? hahaha just kidding.");
                        }
                        if (Random_MidoriYuki_Talk_3 == 3)
                        {
                            Talk_Text.text = ("I have much potions in my hosptital master wanna one ?");
                        }
                        if (Random_MidoriYuki_Talk_3 == 4)
                        {
                            Talk_Text.text = ("I'm always happy if i meet master.");
                        }
                        if (Random_MidoriYuki_Talk_3 == 5)
                        {
                            Talk_Text.text = ("Please becarefull at outside so many strong monsters in there.");
                        }
                    }
                    if (Answer_Player == "Restore_Hp")
                    {
                        BG_Button_MidoriYuki_Talk.gameObject.SetActive(false);
                        Next_Button.gameObject.SetActive(false);
                        int Random_MidoriYuki_Talk_3 = Random.Range(1,2);
                        TeamFormation_Script Restore_Hp_Mp_Revive  = TeamFormation_GO.GetComponent<TeamFormation_Script>(); // ดึงค่า จาก สคริปส์ Restore_Hp_Mp_Revive
                        // Restoring happens as soon as page 3 runs, before the pause and the reply
                        // text.
                        Restore_Hp_Mp_Revive.void_Restore_M_F1(); // อัพเดท ค่า รีสโต พลังชีวิต
                        yield return new WaitForSeconds(0.2f);
                        if (Random_MidoriYuki_Talk_3 == 1)
                        {
                            Talk_Text.text = ("Okay master !! Please wait.................................. Done.");
                        }
                        if (Random_MidoriYuki_Talk_3 == 2)
                        {
                            Talk_Text.text = ("Okay master !! ................... Done thank you for coming.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Answer_Player is set after Click_Next_Talk starts the coroutine. The coroutine reads it
        /// only after its 0.3 s wait, so page 3 still sees this choice.
        /// </summary>
        public void MidoriYuki_Click_Talk(){
            Click_Next_Talk();
            Answer_Player = "Talk";
        }

        /// <summary>
        /// Like MidoriYuki_Click_Talk, but it selects the restore reply, which heals the team.
        /// </summary>
        public void MidoriYuki_Restore_Hp(){
            Click_Next_Talk();
            Answer_Player = "Restore_Hp";
        }
}
