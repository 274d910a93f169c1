/*
 * Runs one character's inn room: switching tabs, rotating idle chat lines, and the gift flow that
 * befriends her. Check_Material posts the username and password to five URLs in sequence, reading
 * one "have character" flag and four material counts. It then updates the UI and passes each count
 * with its required amount to one of four material scripts on All_Materials_Info.
 * Click_Give_It_To_Her relies on the counts cached by the last Check_Material. If all four counts
 * are enough, it posts the "Have" flag, tells each material script to consume its items, and
 * re-reads the state.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

using UnityEngine.UI;

public class Shizukana_Inn_System_Script : MonoBehaviour
{
    public Image BG_Character_Room;
    public Button AboutHer_Button;
    public Button BeFriend_Button;
    public Button Ability_Button;
    public Button Present_Button;

    //(2) about her
    public Image BG_Character_About_Her;

    //(3) BeFriend
    public Image BG_Character_BeFriend;

    //(4) Ability
    public Image BG_Character_Ability;

    //(5) Chatting
    public Text Character_Chat_Text;
    /// <summary>
    /// Random_Chat picks the line that Update shows. bool_Random lets Update start a new chat
    /// coroutine only when no coroutine is waiting, and Chat_Active enables the rotation as a
    /// whole.
    /// </summary>
    public int Random_Chat = 1; public bool Chat_Active , bool_Random = true;

    //(6) Request - Need to giveit to her.
    public Button Give_Her_Button;

    //(7) Connect Server
    public InputField txtUser, txtPassword;

    /// <summary>
    /// One form and one request object are reused for every server call. Each call replaces both
    /// before it is sent.
    /// </summary>
    WWW php_login; WWWForm php_form;
    public string Read_Character_Have_URL , Write_Character_Have_URL;
    public string Read_Character_Material_1_URL , Read_Character_Material_2_URL , Read_Character_Material_3_URL , Read_Character_Material_4_URL;
    public string Have_Character = string.Empty;

    //(8) Need Material to give her present
    public GameObject All_Materials_Info;
    public Text Character_BeFriend_Text;

    public Text Text_Cur_Material_1; public int Cur_Material_1;
    public Text Text_Max_Material_1; public int Max_Material_1;

    public Text Text_Cur_Material_2; public int Cur_Material_2;
    public Text Text_Max_Material_2; public int Max_Material_2;

    public Text Text_Cur_Material_3; public int Cur_Material_3;
    public Text Text_Max_Material_3; public int Max_Material_3;

    public Text Text_Cur_Material_4; public int Cur_Material_4;
    public Text Text_Max_Material_4; public int Max_Material_4;

    public Image Loading_Inn;

    /// <summary>
    /// Opens the room view with its four option buttons.
    /// </summary>
    public void Go_To_Room()
    {
        BG_Character_Room.gameObject.SetActive(true);
        AboutHer_Button.gameObject.SetActive(true);
        BeFriend_Button.gameObject.SetActive(true);
        Ability_Button.gameObject.SetActive(true);
        Present_Button.gameObject.SetActive(true);
    }

    /// <summary>
    /// The three tab methods each show one panel and hide the other two.
    /// </summary>
    public void Click_About_Her()
    {
        BG_Character_About_Her.gameObject.SetActive(true);
        BG_Character_BeFriend.gameObject.SetActive(false);
        BG_Character_Ability.gameObject.SetActive(false);
    }
    public void Click_BeFriend()
    {
        BG_Character_About_Her.gameObject.SetActive(false);
        BG_Character_BeFriend.gameObject.SetActive(true);
        BG_Character_Ability.gameObject.SetActive(false);
    }
    public void Click_Ablility()
    {
        BG_Character_About_Her.gameObject.SetActive(false);
        BG_Character_BeFriend.gameObject.SetActive(false);
        BG_Character_Ability.gameObject.SetActive(true);
    }

    /// <summary>
    /// Clearing Chat_Active stops Update from starting new chat coroutines. The text keeps the last
    /// line shown.
    /// </summary>
    public void Exit_Room()
    {
        Chat_Active = false;
        BG_Character_Room.gameObject.SetActive(false);
        BG_Character_About_Her.gameObject.SetActive(false);
        BG_Character_BeFriend.gameObject.SetActive(false);
        BG_Character_Ability.gameObject.SetActive(true);

        //(*)
        BG_Character_Room.gameObject.SetActive(false);
        AboutHer_Button.gameObject.SetActive(false);
        BeFriend_Button.gameObject.SetActive(false);
        Ability_Button.gameObject.SetActive(false);
    }

    public void void_Chat_Active()
    {
        Chat_Active = true;
        bool_Random = true;
        Random_Chat = 1;
    }
    /// <summary>
    /// bool_Random is cleared before the first yield, inside StartCoroutine itself, so Update
    /// cannot start a second coroutine in the same frame. The line index is drawn from 1 through 9,
    /// and the wait lasts 7 through 17 whole seconds, because both int ranges exclude their upper
    /// bound.
    /// </summary>
    IEnumerator numerator_Random_Chat()
    {
        bool_Random = false;
        Random_Chat = UnityEngine.Random.Range(1, 10);
        yield return new WaitForSeconds(UnityEngine.Random.Range(7, 18)); 
        bool_Random = true;
    }

    //(8) Need Material to give her present
    public void Click_Mat_1()
    {
        // Each of the four material buttons opens the selection view of its own material script on
        // All_Materials_Info.
        LovePinkFlower_Script Select_Mat = All_Materials_Info.GetComponent<LovePinkFlower_Script>();
        Select_Mat.Open_Material_Select();
    }
    public void Click_Mat_2()
    {
        DarkenLoveFlower_Script Select_Mat = All_Materials_Info.GetComponent<DarkenLoveFlower_Script>();
        Select_Mat.Open_Material_Select();
    }
    public void Click_Mat_3()
    {
        ShintaraLoveFlower_Script Select_Mat = All_Materials_Info.GetComponent<ShintaraLoveFlower_Script>();
        Select_Mat.Open_Material_Select();
    }
    public void Click_Mat_4()
    {
        WhiteRabbit_HairBand_Script Select_Mat = All_Materials_Info.GetComponent<WhiteRabbit_HairBand_Script>();
        Select_Mat.Open_Material_Select();
    }

    /// <summary>
    /// Starts the server read that refreshes ownership and material counts.
    /// </summary>
    public void Check_Material()
    {
        StartCoroutine(numerator_Read_Material_Character());
    }
    /// <summary>
    /// The required amounts come from the UI texts, and the current amounts come from the server.
    /// The five requests run one after another, each waiting for the previous response.
    /// </summary>
    IEnumerator numerator_Read_Material_Character()
    {
        // If parsing fails, the out value is set to 0. For example, "5" gives 5, while an empty or
        // non-numeric text gives 0, which means that material is not required.
        int.TryParse(Text_Max_Material_1.text, out Max_Material_1);
        int.TryParse(Text_Max_Material_2.text, out Max_Material_2);
        int.TryParse(Text_Max_Material_3.text, out Max_Material_3);
        int.TryParse(Text_Max_Material_4.text, out Max_Material_4);

        Loading_Inn.gameObject.SetActive(true);

        //(1) Player Have Character ?
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        // Sends the credentials as POST fields. Yielding on the request suspends the coroutine
        // until the response or an error arrives.
        php_login = new WWW(Read_Character_Have_URL, php_form);
        yield return php_login;
        // The raw response body is kept and compared against the exact string "Have" below.
        Have_Character = php_login.text;

        //(2) Check  Material , Read Out Player Material
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Character_Material_1_URL, php_form);
        yield return php_login;

        // A non-numeric or error response parses as 0, so that material counts as none held.
        int.TryParse(php_login.text, out Cur_Material_1);

        //(3)
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Character_Material_2_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Cur_Material_2);

        //(4)
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Character_Material_3_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Cur_Material_3);

        //(5)
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Character_Material_4_URL, php_form);
        yield return php_login;
        int.TryParse(php_login.text, out Cur_Material_4);

        // Keeps the loading overlay up for one more second before the results are applied.
        yield return new WaitForSeconds(1.0f);

        // The match is exact and case-sensitive. Anything else, including surrounding whitespace
        // or an empty response, shows the give button.
        if (Have_Character == "Have")
        {
            Give_Her_Button.gameObject.SetActive(false);
            Character_BeFriend_Text.text = "We are friend now. Thanks for your gifts.";
        }
        if (Have_Character != "Have")
        {
            Give_Her_Button.gameObject.SetActive(true);
        }

        Text_Cur_Material_1.text = Cur_Material_1.ToString();
        Text_Cur_Material_2.text = Cur_Material_2.ToString();
        Text_Cur_Material_3.text = Cur_Material_3.ToString();
        Text_Cur_Material_4.text = Cur_Material_4.ToString();

        // Each material script receives its current count and required count.
        LovePinkFlower_Script Min_Material = All_Materials_Info.GetComponent<LovePinkFlower_Script>();
        Min_Material.Give_Her(Cur_Material_1, Max_Material_1);

        DarkenLoveFlower_Script Min_Material2 = All_Materials_Info.GetComponent<DarkenLoveFlower_Script>();
        Min_Material2.Give_Her(Cur_Material_2, Max_Material_2);

        ShintaraLoveFlower_Script Min_Material3 = All_Materials_Info.GetComponent<ShintaraLoveFlower_Script>();
        Min_Material3.Give_Her(Cur_Material_3, Max_Material_3);

        WhiteRabbit_HairBand_Script Min_Material4 = All_Materials_Info.GetComponent<WhiteRabbit_HairBand_Script>();
        Min_Material4.Give_Her(Cur_Material_4, Max_Material_4);

        Loading_Inn.gameObject.SetActive(false);
    }
    /// <summary>
    /// Uses the counts from the last Check_Material, not fresh server values. Example: with counts
    /// 3, 2, 1, 1 against requirements 3, 2, 2, 1, the third check fails and only a log is written.
    /// </summary>
    public void Click_Give_It_To_Her()
    {
        if (Cur_Material_1 >= Max_Material_1 && Cur_Material_2 >= Max_Material_2 && Cur_Material_3 >= Max_Material_3 && Cur_Material_4 >= Max_Material_4)
        {
            StartCoroutine(numerator_Give_It_To_Her());
        }
        else
        {
            Debug.Log("Materials not enough");
        }
    }
    /// <summary>
    /// Marks the character as owned on the server, consumes the materials, then refreshes the room.
    /// </summary>
    IEnumerator numerator_Give_It_To_Her()
    {
        Loading_Inn.gameObject.SetActive(true);

        // The flag is sent as a query parameter, while the credentials go as POST fields.
        string param_Have = Write_Character_Have_URL + "?var=Have";
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(param_Have, php_form);
        yield return php_login;

        // On a request error, the overlay is hidden and the coroutine ends before any material
        // script is told to consume items.
        if (!string.IsNullOrEmpty(php_login.error))
        {
            Debug.Log("Give request failed: " + php_login.error);
            Loading_Inn.gameObject.SetActive(false);
            yield break;
        }

        // Each material script's Start_Give is called in turn, one per material.
        LovePinkFlower_Script Lost_Mat = All_Materials_Info.GetComponent<LovePinkFlower_Script>();
        Lost_Mat.Start_Give();

        DarkenLoveFlower_Script Lost_Mat2 = All_Materials_Info.GetComponent<DarkenLoveFlower_Script>();
        Lost_Mat2.Start_Give();

        ShintaraLoveFlower_Script Lost_Mat3 = All_Materials_Info.GetComponent<ShintaraLoveFlower_Script>();
        Lost_Mat3.Start_Give();

        WhiteRabbit_HairBand_Script Lost_Mat4 = All_Materials_Info.GetComponent<WhiteRabbit_HairBand_Script>();
        Lost_Mat4.Start_Give();

        // Waits 8 s before re-reading, so the refreshed state reflects the give.
        yield return new WaitForSeconds(8.0f);

        // Check_Material starts its own coroutine, and this coroutine does not wait for it to
        // finish.
        Check_Material();

        Click_About_Her();

        Loading_Inn.gameObject.SetActive(false);
    }

    /// <summary>
    /// Hides the room, its buttons and all three tab panels, and turns chat off at startup.
    /// </summary>
    void Start()
    {
        BG_Character_Room.gameObject.SetActive(false);
        AboutHer_Button.gameObject.SetActive(false);
        BeFriend_Button.gameObject.SetActive(false);
        Ability_Button.gameObject.SetActive(false);
        Present_Button.gameObject.SetActive(false);

        Random_Chat = 1; Chat_Active = false;

        BG_Character_About_Her.gameObject.SetActive(false);
        BG_Character_Ability.gameObject.SetActive(false);
        BG_Character_BeFriend.gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs every frame and rewrites the chat text from Random_Chat even when the value has not
    /// changed.
    /// </summary>
    void Update()
    {
        // Starts a new random wait only when chat is active and no previous wait is pending.
        if (Chat_Active && bool_Random == true)
        {
            StartCoroutine(numerator_Random_Chat());
        }
        if (Random_Chat == 1)
        {
            Character_Chat_Text.text = "Hello, May i help you ?";
        }
        if (Random_Chat == 2)
        {
            Character_Chat_Text.text = "Hello, May i help you ?";
        }
        if (Random_Chat == 3)
        {
            Character_Chat_Text.text = "You Need Something ? if you need just let me know i think i can help you.";
        }
        if (Random_Chat == 4)
        {
            Character_Chat_Text.text = "I have a goodday today, how about you ?";
        }
        if (Random_Chat == 5)
        {
            Character_Chat_Text.text = "Work, Work, Work, Tee-hee. hee.";
        }
        if (Random_Chat == 6)
        {
            Character_Chat_Text.text = "Sorry my bedroom's little dirty, i don't have time for tidy it.";
        }
        if (Random_Chat == 7)
        {
            Character_Chat_Text.text = "Shizukana the little white rabbit ? why often everyone said that to me.";
        }
        if (Random_Chat == 8)
        {
            Character_Chat_Text.text = "Chocolate 's my favorite food.";
        }
        if (Random_Chat == 9)
        {
            Character_Chat_Text.text = "Master, i have little time let's walk together.";
        }
        if (Random_Chat == 10)
        {
            Character_Chat_Text.text = "Master, i have little time let's walk together.";
        }
    }
}
