/*
 * Runs a paged help panel. Each topic button sets Player_Click to a topic key and resets Cur_Page
 * to 1, and the arrow buttons step Cur_Page up or down. Every change starts
 * numerator_Load_HelpPage, which after a delay sets Max_Page for the topic and gives Help_Tab the
 * sprite for the current page. CheckMaxPage then shows or hides the arrows from Cur_Page and
 * Max_Page, and that is what keeps paging inside the topic's range. Start hides the panel, and
 * Click_Help_Button opens it on the Get_Silver topic.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Help_Script : MonoBehaviour {

	public Image BG_Help;
	public Image Help_Tab;
	public Button Prev_Help;
	public Button Next_Help;

	public Sprite Sprite_None;
	public Sprite Sprite_Get_Silver;
	public Sprite Sprite_Get_Gold;
	public Sprite Sprite_Get_Diamond;
	public Sprite Sprite_Get_Equipment;
	public Sprite Sprite_Echance_1;
	public Sprite Sprite_Echance_2;
	public Sprite Sprite_Echance_3;
	public Sprite Sprite_Echance_4;
	public Sprite Sprite_HowToPlay_1;
	public Sprite Sprite_HowToPlay_2;
	public Sprite Sprite_HowToPlay_3;
	public Sprite Sprite_HowToPlay_4;
	public Sprite Sprite_HowToPlay_5;
	public Sprite Sprite_HowToPlay_6;
	public Sprite Sprite_Bug;
	public Sprite Sprite_Support;

	/// <summary>
	/// Topic key, compared by exact string in numerator_Load_HelpPage. A value that matches none of
	/// its branches leaves the tab unchanged.
	/// </summary>
	public string Player_Click = "Get_Silver";
	public int Cur_Page = 1;
	public int Max_Page = 1;

	public void Click_Next_Help()
	{
		// There is no bound check here. The Next arrow is hidden by CheckMaxPage once Cur_Page
		// reaches Max_Page.
		Cur_Page ++;
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_Prev_Help()
	{
		// This also relies on CheckMaxPage, which hides Prev on page 1.
		Cur_Page --;
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_Help_Button()
	{
		BG_Help.gameObject.SetActive(true);
		// Opening the panel always lands on the first silver page, not on the topic last viewed.
		Click_GetSilver();
	}

	public void Close_Help_Button()
	{
		BG_Help.gameObject.SetActive(false);
	}

	public void Click_GetSilver()
	{
		Cur_Page = 1;
		Player_Click = "Get_Silver";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_GetGold()
	{
		Cur_Page = 1;
		Player_Click = "Get_Gold";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_GetDiamond()
	{
		Cur_Page = 1;
		Player_Click = "Get_Diamond";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_GetEquipment()
	{
		Cur_Page = 1;
		Player_Click = "Get_Equipment";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_Echance_Help()
	{
		Cur_Page = 1;
		Player_Click = "Echance";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_HowToPlay_Help()
	{
		Cur_Page = 1;
		Player_Click = "HowToPlay";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_Bug_Help()
	{
		Cur_Page = 1;
		Player_Click = "Bug";
		StartCoroutine(numerator_Load_HelpPage());
	}

	public void Click_Support_Help()
	{
		Cur_Page = 1;
		Player_Click = "Support";
		StartCoroutine(numerator_Load_HelpPage());
	}

	/// <summary>
	/// Waits 0.3 s, then another 0.3 s inside the matching branch, so the new sprite appears about
	/// 0.6 s after the click. Each topic branch sets Max_Page before calling CheckMaxPage, because
	/// that call reads it. Example: Echance page 2 sets Max_Page to 4, CheckMaxPage shows both
	/// arrows, and Help_Tab gets Sprite_Echance_2. If Cur_Page has no matching page, neither the
	/// sprite nor the arrows change.
	/// </summary>
	IEnumerator numerator_Load_HelpPage()
	{
		yield return new WaitForSeconds(0.3f);
		if (Player_Click == "Get_Silver")
		{
			Max_Page = 1;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Get_Silver;}
		}

		if (Player_Click == "Get_Gold")
		{
			Max_Page = 1;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Get_Gold;}
		}

		if (Player_Click == "Get_Diamond")
		{
			Max_Page = 1;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Get_Diamond;}
		}

		if (Player_Click == "Get_Equipment")
		{
			Max_Page = 1;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Get_Equipment;}
		}

		if (Player_Click == "Echance")
		{
			Max_Page = 4;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Echance_1;}
			if (Cur_Page == 2) {CheckMaxPage(); Help_Tab.sprite = Sprite_Echance_2;}
			if (Cur_Page == 3) {CheckMaxPage(); Help_Tab.sprite = Sprite_Echance_3;}
			if (Cur_Page == 4) {CheckMaxPage(); Help_Tab.sprite = Sprite_Echance_4;}
		}

		if (Player_Click == "HowToPlay")
		{
			Max_Page = 6;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_HowToPlay_1;}
			if (Cur_Page == 2) {CheckMaxPage(); Help_Tab.sprite = Sprite_HowToPlay_2;}
			if (Cur_Page == 3) {CheckMaxPage(); Help_Tab.sprite = Sprite_HowToPlay_3;}
			if (Cur_Page == 4) {CheckMaxPage(); Help_Tab.sprite = Sprite_HowToPlay_4;}
			if (Cur_Page == 5) {CheckMaxPage(); Help_Tab.sprite = Sprite_HowToPlay_5;}
			if (Cur_Page == 6) {CheckMaxPage(); Help_Tab.sprite = Sprite_HowToPlay_6;}
		}

		if (Player_Click == "Bug")
		{
			Max_Page = 1;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Bug;}
		}

		if (Player_Click == "Support")
		{
			Max_Page = 1;
			yield return new WaitForSeconds(0.3f);
			if (Cur_Page == 1) {CheckMaxPage(); Help_Tab.sprite = Sprite_Support;}
		}
	}

	/// <summary>
	/// Each pair of checks covers both outcomes, so every call sets the arrow state in full. On a
	/// one-page topic Cur_Page equals both 1 and Max_Page, so both arrows are hidden.
	/// </summary>
	public void CheckMaxPage()
	{
		if (Cur_Page == Max_Page) {Next_Help.gameObject.SetActive(false);}
		if (Cur_Page != Max_Page) {Next_Help.gameObject.SetActive(true);}

		if (Cur_Page == 1) {Prev_Help.gameObject.SetActive(false);}
		if (Cur_Page != 1) {Prev_Help.gameObject.SetActive(true);}
	}

	void Start () 
	{
		// Sets the same key as the field default, so a topic is set before any click.
		Player_Click = "Get_Silver";
		BG_Help.gameObject.SetActive(false);
	}
	
	void Update () 
	{
	
	}
}
