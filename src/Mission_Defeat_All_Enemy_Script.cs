/*
 * Tracks a defeat-all mission as a dark-aura counter against a target set per sub-chapter.
 * Start_Mission stores the key, then after 0.5 s shows the counter and sets the target. Each
 * Increase_Dark_Aura call adds one, and reaching the target starts Finish_Mission. Finish_Mission
 * checks again after 0.5 s and calls Void_Finish_Mission on the matching Chapter_1_x_Location
 * component of Chapter_1_GO. Surrunder_Mission hides the counter and resets the counter, target
 * and key.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class Mission_Defeat_All_Enemy_Script : MonoBehaviour
{
    public Image Dark_Aura_Symbol;
    public Text Cur_Dark_Aura_Text;
    public int Cur_Dark_Aura;
    public Text Max_Dark_Aura_Text;
    /// <summary>
    /// The default of 1 applies until a sub-chapter sets its target, and Surrunder_Mission restores
    /// it.
    /// </summary>
    public int Max_Dark_Aura = 1;
    public string SubChapter = string.Empty;
    /// <summary>
    /// Must carry the location component that matches the active key, because Finish_Mission
    /// fetches it by type.
    /// </summary>
    public GameObject Chapter_1_GO;
    public Image BG_Victory;
    public Image BG_Defeat;

    public void Start_Mission(string SubChapter_Value)
    {
        SubChapter = SubChapter_Value;
        StartCoroutine(numerator_Start_Mission());
    }

    /// <summary>
    /// Called once per defeated enemy. Only the kill that reaches the target schedules the finish
    /// check, so two kills within its wait finish the mission once.
    /// </summary>
    public void Increase_Dark_Aura()
    {
        Cur_Dark_Aura++;
        StartCoroutine(numerator_Refresh_Dark_Aura());
        if (Cur_Dark_Aura == Max_Dark_Aura) StartCoroutine(Finish_Mission());
    }
    /// <summary>
    /// The text lags the counter by 0.5 s and shows the values at the moment it writes, not those
    /// from when it was started.
    /// </summary>
    IEnumerator numerator_Refresh_Dark_Aura()
    {
        yield return new WaitForSeconds(0.5f);
        Cur_Dark_Aura_Text.text = Cur_Dark_Aura.ToString();
        Max_Dark_Aura_Text.text = Max_Dark_Aura.ToString();
    }

    IEnumerator numerator_Start_Mission()
    {
        yield return new WaitForSeconds(0.5f);
        Dark_Aura_Symbol.gameObject.SetActive(true);
        Cur_Dark_Aura_Text.gameObject.SetActive(true);
        Max_Dark_Aura_Text.gameObject.SetActive(true);

        // Targets: 1_1 needs 3 kills, 1_2 needs 9, 1_3 needs 8, and 1_4 and 1_5 need 10. An
        // unknown key leaves the counter and target unchanged.
        if (SubChapter == "1_1")
        {
            Cur_Dark_Aura = 0;
            Max_Dark_Aura = 3;
        }

        if (SubChapter == "1_2")
        {
            Cur_Dark_Aura = 0;
            Max_Dark_Aura = 9;
        }

        if (SubChapter == "1_3")
        {
            Cur_Dark_Aura = 0;
            Max_Dark_Aura = 8;
        }

        if (SubChapter == "1_4")
        {
            Cur_Dark_Aura = 0;
            Max_Dark_Aura = 10;
        }

        if (SubChapter == "1_5")
        {
            Cur_Dark_Aura = 0;
            Max_Dark_Aura = 10;
        }

        yield return new WaitForSeconds(0.5f);
        StartCoroutine(numerator_Refresh_Dark_Aura());
    }

    IEnumerator Finish_Mission()
    {
        // The counter is checked again after the wait. A surrender in this window empties
        // SubChapter, so no branch matches.
        yield return new WaitForSeconds(0.5f);

        if (SubChapter == "1_1" && Cur_Dark_Aura >= Max_Dark_Aura)
        {
            Chapter_1_1_Location Defeat_Enemy = Chapter_1_GO.GetComponent<Chapter_1_1_Location>();
            Defeat_Enemy.Void_Finish_Mission();
        }

        if (SubChapter == "1_2" && Cur_Dark_Aura >= Max_Dark_Aura)
        {
            Chapter_1_2_Location Defeat_Enemy = Chapter_1_GO.GetComponent<Chapter_1_2_Location>();
            Defeat_Enemy.Void_Finish_Mission();
        }

        if (SubChapter == "1_3" && Cur_Dark_Aura >= Max_Dark_Aura)
        {
            Chapter_1_3_Location Defeat_Enemy = Chapter_1_GO.GetComponent<Chapter_1_3_Location>();
            Defeat_Enemy.Void_Finish_Mission();
        }
        if (SubChapter == "1_4" && Cur_Dark_Aura >= Max_Dark_Aura)
        {
            Chapter_1_4_Location Defeat_Enemy = Chapter_1_GO.GetComponent<Chapter_1_4_Location>();
            Defeat_Enemy.Void_Finish_Mission();
        }

        if (SubChapter == "1_5" && Cur_Dark_Aura >= Max_Dark_Aura)
        {
            Chapter_1_5_Location Defeat_Enemy = Chapter_1_GO.GetComponent<Chapter_1_5_Location>();
            Defeat_Enemy.Void_Finish_Mission();
        }
    }
    /// <summary>
    /// The counter and both result screens start hidden; numerator_Start_Mission reveals the
    /// counter.
    /// </summary>
    void Start()
    {
        BG_Defeat.gameObject.SetActive(false);
        BG_Victory.gameObject.SetActive(false);

        Dark_Aura_Symbol.gameObject.SetActive(false);
        Cur_Dark_Aura_Text.gameObject.SetActive(false);
        Max_Dark_Aura_Text.gameObject.SetActive(false);
    }

    void Update()
    {

    }

    /// <summary>
    /// A later Increase_Dark_Aura brings the counter to the reset target of 1 and starts
    /// Finish_Mission, but the empty key matches no sub-chapter branch.
    /// </summary>
    public void Surrunder_Mission()
    {
        Dark_Aura_Symbol.gameObject.SetActive(false);
        Cur_Dark_Aura_Text.gameObject.SetActive(false);
        Max_Dark_Aura_Text.gameObject.SetActive(false);

        Cur_Dark_Aura = 0;
        Max_Dark_Aura = 1;
        SubChapter = string.Empty;
        StartCoroutine(numerator_Refresh_Dark_Aura());
    }

}
