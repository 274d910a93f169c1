/*
 * Plays scripted dialogue pages over a chat background. Read_Preview stores a sub-chapter key,
 * resets the page to 1 and clears the portraits and text, then starts Chat_At_Chapter 0.5 s later.
 * Each Click_Next raises Chat_Page and runs Chat_At_Chapter again, which picks the branch by the
 * key and the page by Chat_Page; these two fields are the only state linking the calls. Each
 * branch calls Close_Chat on the page after its last line, which hides the box and resets the
 * page.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Chat_Script : MonoBehaviour
{
    /// <summary>
    /// Matched against "1_1" to "1_5" in Chat_At_Chapter. Any other value matches no branch, so the
    /// box stays open with blank text.
    /// </summary>
    public string Preview_SubChapter = string.Empty;
    public Image BG_Chat;
    /// <summary>
    /// Background restored by Close_Chat and Start once a dialogue is over.
    /// </summary>
    public Sprite None_Hitam100_Sprite;
    public Text Chat_Text;
    public Text Character_Name;
    /// <summary>
    /// One-based page within the current branch. Close_Chat and Read_Preview set it back to 1.
    /// </summary>
    public int Chat_Page = 1;

    // Sprite for layers
    public Sprite Chapter_1;

    // Character
    public Image Chujitsuna_Senyum;
    public Image Chujitsuna_Bicara;
    public Image Chisana_Bicara;
    public Image Shizukana_Senyum;
    public Image Shizukana_Bicara;
    public Image Shizukana_Kedip_Bicara;

    /// <summary>
    /// Hides all six portrait images. It runs before a page's portrait is shown and on open, close
    /// and Start, so the previous page's portrait is gone before the next one appears.
    /// </summary>
    public void False_All_Character()
    {
        Chujitsuna_Senyum.gameObject.SetActive(false);
        Chujitsuna_Bicara.gameObject.SetActive(false);
        Chisana_Bicara.gameObject.SetActive(false);
        Shizukana_Senyum.gameObject.SetActive(false);
        Shizukana_Bicara.gameObject.SetActive(false);
        Shizukana_Kedip_Bicara.gameObject.SetActive(false);
    }

    /// <summary>
    /// The key must be stored before the coroutine starts, because Chat_At_Chapter reads the field
    /// rather than taking a parameter.
    /// </summary>
    public void Read_Preview(string Preview_SubChapter_Value)
    {
        Preview_SubChapter = Preview_SubChapter_Value;
        StartCoroutine(numerator_Read_Preview());
    }
    IEnumerator numerator_Read_Preview()
    {
        // The box becomes visible before the wait, so an empty panel shows for 0.5 s plus the
        // page's 0.3 s, about 0.8 s before the first line appears.
        BG_Chat.gameObject.SetActive(true);
        Chat_Page = 1;
        False_All_Character();
        Chat_Text.text = string.Empty;
        Character_Name.text = string.Empty;
        yield return new WaitForSeconds(0.5f);
        StartCoroutine(Chat_At_Chapter());
    }

    /// <summary>
    /// Undoes everything Read_Preview and the pages set, including the background sprite, so the
    /// next dialogue starts blank. Preview_SubChapter is kept.
    /// </summary>
    public void Close_Chat()
    {
        BG_Chat.gameObject.SetActive(false);
        BG_Chat.sprite = None_Hitam100_Sprite;
        False_All_Character();
        Character_Name.text = string.Empty;
        Chat_Text.text = string.Empty;
        Chat_Page = 1;
    }

    /// <summary>
    /// Each call starts a new Chat_At_Chapter. A page number past a branch's closing page matches
    /// nothing, so nothing changes.
    /// </summary>
    public void Click_Next()
    {
        Chat_Page++;
        StartCoroutine(Chat_At_Chapter());
    }

    /// <summary>
    /// Branches are independent ifs on the key and, inside each one, on Chat_Page. A regular page
    /// hides all portraits, waits 0.3 s, then shows one portrait with its name and line; the
    /// closing page calls Close_Chat with no wait. Example: with key "1_2", three Click_Next calls
    /// after Read_Preview reach page 4, which shows Chisana_Bicara with her line.
    /// </summary>
    IEnumerator Chat_At_Chapter()
    {
        if (Preview_SubChapter == "1_1")
        {
            // The background sprite is set on every page, including the closing page, where
            // Close_Chat then replaces it with None_Hitam100_Sprite.
            BG_Chat.sprite = Chapter_1;

            #region Page 1
            // Page 1 is drawn by the coroutine that Read_Preview starts, not by Click_Next.
            if (Chat_Page == 1)
            {
                False_All_Character();
                // The 0.3 s wait falls between hiding the portraits and setting the text, so the
                // previous line stays on screen without its speaker image during the gap.
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Senyum.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Wow so many torufuzar plant in here. What should we do now?";
            }
            #endregion

            #region Page 2
            if (Chat_Page == 2)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "I think we must go back to Chruch.";
            }
            #endregion

            #region Page 3
            if (Chat_Page == 3)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Aye, No we must beat them or they will follow us to the chruch. Let's beat them.";
            }
            #endregion

            #region Page 4
            // This page neither clears the portraits nor waits. The page 3 image,
            // Chujitsuna_Bicara, stays up, and only the name and line change, at once.
            if (Chat_Page == 4)
            {
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "I'll show my power Bad plants !! hi yaaaa";
            }
            #endregion

            #region Page 5
            if (Chat_Page == 5)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "Wait Chujitsuna Be carefull !!!";
            }
            #endregion

            #region Page 6
            if (Chat_Page == 6)
            {
                // Close_Chat resets Chat_Page to 1, so a later Read_Preview replays this dialogue
                // from the start.
                Close_Chat();
            }
            #endregion
        }

        // Same five-page layout as 1_1, but every page clears the portraits and waits.
        if (Preview_SubChapter == "1_2")
        {
            BG_Chat.sprite = Chapter_1;
            #region Page 1
            if (Chat_Page == 1)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "Oh no, So many Torufuzar plant in here, behind you chujitsuna !!";
            }
            #endregion

            #region Page 2
            if (Chat_Page == 2)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Chiyat !! huh that was close.";
            }
            #endregion

            #region Page 3
            if (Chat_Page == 3)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Senyum.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Argh we are sieged, what should we do ?";
            }
            #endregion

            #region Page 4
            if (Chat_Page == 4)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "We must beat them.";
            }
            #endregion

            #region Page 5
            if (Chat_Page == 5)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Allright then, let's fight bad plant i'll show my power.";
            }
            #endregion

            #region Page 6
            if (Chat_Page == 6)
            {
                Close_Chat();
            }
            #endregion
        }

        // Five visible pages, then the dialogue closes on page 6.
        if (Preview_SubChapter == "1_3")
        {
            BG_Chat.sprite = Chapter_1;
            #region Page 1
            if (Chat_Page == 1)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Aye We win !! let's going to adventure again.";
            }
            #endregion

            #region Page 2
            if (Chat_Page == 2)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "Okay, but where do you want to go ?";
            }
            #endregion

            #region Page 3
            if (Chat_Page == 3)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Senyum.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Hmmm ???";
            }
            #endregion

            #region Page 4
            if (Chat_Page == 4)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Let's us go inside mella forest, i think we can found that source of dark aura.";
            }
            #endregion

            #region Page 5
            if (Chat_Page == 5)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "Okay";
            }
            #endregion

            #region Page 6
            if (Chat_Page == 6)
            {
                Close_Chat();
            }
            #endregion
        }
        // Longest branch, with eleven visible pages that close on page 12. Shizukana portraits
        // appear here and in 1_5.
        if (Preview_SubChapter == "1_4")
        {
            BG_Chat.sprite = Chapter_1;
            #region Page 1
            if (Chat_Page == 1)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Senyum.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Tap_Tap_Tap_Tap ";
            }
            #endregion

            #region Page 2
            if (Chat_Page == 2)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "!!! Hey Chisana did you hear something behind us ?";
            }
            #endregion

            #region Page 3
            if (Chat_Page == 3)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "Yeah, i hear that";
            }
            #endregion

            #region Page 4
            if (Chat_Page == 4)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Shizukana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Shizukana";
                Chat_Text.text = "Hey, what are you two doing here ?";
            }
            #endregion

            #region Page 5
            if (Chat_Page == 5)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Owh, you suprised me !! i think you are monster that follow us. so it's you Shizukana longtime no see you. How you can be here ?";
            }
            #endregion

            #region Page 6
            if (Chat_Page == 6)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                // The only page that enables Shizukana_Kedip_Bicara.
                Shizukana_Kedip_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Shizukana";
                Chat_Text.text = "I'm sorry tee-hee. I follow you two to mella forest. and i looked at you two that you all strong you can beat all torufuzar plant. That's amazing";
            }
            #endregion

            #region Page 7
            if (Chat_Page == 7)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Yeah because i'm back and training for a long time ago. are you remember ?";
            }
            #endregion

            #region Page 8
            if (Chat_Page == 8)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Shizukana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Shizukana";
                Chat_Text.text = "Wow you have praticed so hard i think.";
            }
            #endregion

            #region Page 9
            if (Chat_Page == 9)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "by the way, why you following us ?";
            }
            #endregion

            #region Page 10
            if (Chat_Page == 10)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Shizukana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Shizukana";
                Chat_Text.text = "Yeah because i'm suprised because Chujitsuna back. hey may i join you two to adventure ?";
            }
            #endregion

            #region Page 11
            if (Chat_Page == 11)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Ofcouse, let's continue walk.";
            }
            #endregion

            #region Page 12
            // Here the closing page is 12, not 6 as in the other branches.
            if (Chat_Page == 12)
            {
                Close_Chat();
            }
            #endregion
        }
        // Five visible pages with Shizukana on page 2, closing on page 6.
        if (Preview_SubChapter == "1_5")
        {
            BG_Chat.sprite = Chapter_1;
            #region Page 1
            if (Chat_Page == 1)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "Wow, So Big Plant !";
            }
            #endregion

            #region Page 2
            if (Chat_Page == 2)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Shizukana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Shizukana";
                Chat_Text.text = "I'm so Scary, how can that plant grow big like that ?";
            }
            #endregion

            #region Page 3
            if (Chat_Page == 3)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "I think we must run away or we can be food for it.";
            }
            #endregion

            #region Page 4
            if (Chat_Page == 4)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chujitsuna_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chujitsuna";
                Chat_Text.text = "No, we must beat it as we can, don't worry i'm here i'll kill it by myself.";
            }
            #endregion

            #region Page 5
            if (Chat_Page == 5)
            {
                False_All_Character();
                yield return new WaitForSeconds(0.3f);
                Chisana_Bicara.gameObject.SetActive(true);
                Character_Name.text = "Chisana";
                Chat_Text.text = "It seems like she wants to be a food for that plant.";
            }
            #endregion

            #region Page 6
            if (Chat_Page == 6)
            {
                Close_Chat();
            }
            #endregion
        }
    }
    /// <summary>
    /// The box starts hidden on the blank background, the same state Close_Chat leaves, until
    /// Read_Preview opens it.
    /// </summary>
    void Start()
    {
        BG_Chat.gameObject.SetActive(false);
        BG_Chat.sprite = None_Hitam100_Sprite;
        Character_Name.text = string.Empty;
        Chat_Text.text = string.Empty;
        False_All_Character();
    }
    void Update()
    {

    }
}
