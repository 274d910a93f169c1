/*
 * Runs a chapter menu with five sub-chapter buttons split over two pages. Void_Read_History shows
 * a loading image and posts the user name and password from the input fields to the place URL.
 * Only a reply of exactly "Lyrasia_Field" opens the chapter; any other reply shows a wrong-place
 * notice for five seconds. Opening the chapter, or turning a page, posts the same fields to the
 * chapter URL and parses the reply into SubChapter. It then shows page 1's three buttons or page
 * 2's two, each with an open or locked sprite. The Click_1_x handlers reuse that stored SubChapter
 * to decide whether to pass a key to the SubChapter_Script on Story_GO.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Chapter_1_Script : MonoBehaviour {

	public Image Title_Image;
	public Image BG_Chapter;
	public Image Loading_Story;
	public Button Prev_Button;
	public Button Next_Button;
	/// <summary>
	/// Page 1 holds sub-chapters 1–3 and page 2 holds 4–5. False_Button compares this value against
	/// Max_Page to show or hide the arrows.
	/// </summary>
	public int Cur_Page = 1;
	public int Max_Page = 2;

	/// <summary>
	/// Holds the raw reply text from the place request and is cleared before each check.
	/// </summary>
	public string Player_Location_Now = string.Empty;
	public string Read_PlayerData_Place_URL;

	public Image BG_Wrong_Place;
	public Text Wrong_Place_Text;

	/// <summary>
	/// Highest unlocked sub-chapter, parsed from the server reply. For example, a reply of "3"
	/// opens buttons 1–3 and locks 4 and 5.
	/// </summary>
	public int SubChapter;
	/// <summary>
	/// Both coroutines share this request and form, assigning a new instance for each request.
	/// </summary>
	WWW php_login;
	WWWForm php_form;
	public InputField txtUser;
	public InputField txtPassword;
	public string Read_PlayerData_Chapter_1_URL;

	public Button SubChapter_1_Button;
	public Button SubChapter_2_Button;
	public Button SubChapter_3_Button;
	public Button SubChapter_4_Button;
	public Button SubChapter_5_Button;

	public Text SubChapter_1_Text;
	public Text SubChapter_2_Text;
	public Text SubChapter_3_Text;
	public Text SubChapter_4_Text;
	public Text SubChapter_5_Text;

	public Sprite Open_SubChapter;
	public Sprite Locked_SubChapter;

	public GameObject Story_GO;

	public void Close_Chapter()
	{
		BG_Chapter.gameObject.SetActive (false);
		False_All_Button ();
	}

	public void Void_Read_History()
	{
		Loading_Story.gameObject.SetActive (true);
		Check_Location ();
	}

	public void Click_Next_Page()
	{
		// Nothing here bounds the page. It stays in range only because False_Button hides Next at
		// Max_Page and Prev at page 1.
		Cur_Page += 1;
		False_Button ();
		// Progress is fetched from the server again on every page turn rather than reusing the
		// stored SubChapter.
		StartCoroutine (numerator_Read_History ());
	}

	public void Click_Prev_Page()
	{
		Cur_Page -= 1;
		False_Button ();
		StartCoroutine (numerator_Read_History ());
	}

	public void Check_Location()
	{
		Player_Location_Now = string.Empty;
		StartCoroutine (numerator_Check_Location ());
	}

	IEnumerator numerator_Check_Location()
	{
		yield return new WaitForSeconds (0.5f);

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_Place_URL, php_form);
		yield return php_login;

		// The reply is compared as an exact string, so different case or extra whitespace counts
		// as the wrong place.
		Player_Location_Now = php_login.text;

		yield return new WaitForSeconds (0.5f);

		if (Player_Location_Now == "Lyrasia_Field") {
			// The coroutine runs only up to its request yield before Cur_Page is reset on the next
			// line, so its page checks run afterwards and see page 1.
			StartCoroutine (numerator_Read_History ());
			Cur_Page = 1;
			False_Button ();
			False_All_Button ();
		} else {
			StartCoroutine (numerator_Wrong_Place ());
		}

	}

	IEnumerator numerator_Wrong_Place()
	{
		// Hides the loading image that Void_Read_History turned on.
		Loading_Story.gameObject.SetActive (false);
		BG_Wrong_Place.gameObject.SetActive (true);
		Wrong_Place_Text.text = "You must go to Lyrasia_Field to start this story.";
		yield return new WaitForSeconds (5);
		BG_Wrong_Place.gameObject.SetActive (false);
		Wrong_Place_Text.text = string.Empty;
	}

	public void False_Button()
	{
		// Four independent checks. With Max_Page 2, page 1 shows Next and hides Prev, and page 2
		// hides Next and shows Prev.
		if (Cur_Page >= Max_Page) {
			Next_Button.gameObject.SetActive (false);
		}

		if (Cur_Page < Max_Page) {
			Next_Button.gameObject.SetActive (true);
		}

		if (Cur_Page == 1) {
			Prev_Button.gameObject.SetActive (false);
		}

		if (Cur_Page != 1) {
			Prev_Button.gameObject.SetActive (true);
		}
	}

	public void False_All_Button()
	{
		SubChapter_1_Button.gameObject.SetActive (false);
		SubChapter_2_Button.gameObject.SetActive (false);
		SubChapter_3_Button.gameObject.SetActive (false);
		SubChapter_4_Button.gameObject.SetActive (false);
		SubChapter_5_Button.gameObject.SetActive (false);

		SubChapter_1_Text.gameObject.SetActive (false);
		SubChapter_2_Text.gameObject.SetActive (false);
		SubChapter_3_Text.gameObject.SetActive (false);
		SubChapter_4_Text.gameObject.SetActive (false);
		SubChapter_5_Text.gameObject.SetActive (false);
	}

	IEnumerator numerator_Read_History()
	{
		Loading_Story.gameObject.SetActive (true);
		BG_Chapter.gameObject.SetActive (true);
		// Hides every sub-chapter button first, so buttons from the other page don't stay visible.
		False_All_Button ();

		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
		yield return php_login;

		// TryParse writes 0 when the reply isn't an integer, which locks every button.
		int.TryParse (php_login.text, out SubChapter);

		if (Cur_Page == 1) {

			SubChapter_1_Button.gameObject.SetActive (true);
			SubChapter_2_Button.gameObject.SetActive (true);
			SubChapter_3_Button.gameObject.SetActive (true);

			SubChapter_1_Text.gameObject.SetActive (true);
			SubChapter_2_Text.gameObject.SetActive (true);
			SubChapter_3_Text.gameObject.SetActive (true);

			// Button n gets the open sprite when SubChapter is n or more.
			if (SubChapter >= 1) {
				SubChapter_1_Button.image.sprite = Open_SubChapter;
			} else {
				SubChapter_1_Button.image.sprite = Locked_SubChapter;
			}

			if (SubChapter >= 2) {
				SubChapter_2_Button.image.sprite = Open_SubChapter;
			} else {
				SubChapter_2_Button.image.sprite = Locked_SubChapter;
			}

			if (SubChapter >= 3) {
				SubChapter_3_Button.image.sprite = Open_SubChapter;
			} else {
				SubChapter_3_Button.image.sprite = Locked_SubChapter;
			}

		}

		if (Cur_Page == 2) {
			SubChapter_4_Button.gameObject.SetActive (true);
			SubChapter_5_Button.gameObject.SetActive (true);

			SubChapter_4_Text.gameObject.SetActive (true);
			SubChapter_5_Text.gameObject.SetActive (true);

			if (SubChapter >= 4) {
				SubChapter_4_Button.image.sprite = Open_SubChapter;
			} else {
				SubChapter_4_Button.image.sprite = Locked_SubChapter;
			}

			if (SubChapter >= 5) {
				SubChapter_5_Button.image.sprite = Open_SubChapter;
			} else {
				SubChapter_5_Button.image.sprite = Locked_SubChapter;
			}

		}

		// The loading image is hidden only after the request finishes and the buttons are set.
		Loading_Story.gameObject.SetActive (false);

	}

	public void Click_1_1()
	{
		// Locked buttons stay visible and clickable; this check against the stored SubChapter
		// makes them do nothing.
		if (SubChapter >= 1) {
			SubChapter_Script competition;
			competition = Story_GO.GetComponent<SubChapter_Script> ();
			competition.Read_SubChapter ("1_1");
		}
	}

	public void Click_1_2()
	{
		if (SubChapter >= 2) {
			SubChapter_Script competition;
			competition = Story_GO.GetComponent<SubChapter_Script> ();
			competition.Read_SubChapter ("1_2");
		}
	}

	public void Click_1_3()
	{
		if (SubChapter >= 3) {
			SubChapter_Script competition;
			competition = Story_GO.GetComponent<SubChapter_Script> ();
			competition.Read_SubChapter ("1_3");
		}
	}

	public void Click_1_4()
	{
		if (SubChapter >= 4) {
			SubChapter_Script competition;
			competition = Story_GO.GetComponent<SubChapter_Script> ();
			competition.Read_SubChapter ("1_4");
		}
	}

	public void Click_1_5()
	{
		if (SubChapter >= 5) {
			SubChapter_Script competition;
			competition = Story_GO.GetComponent<SubChapter_Script> ();
			competition.Read_SubChapter ("1_5");
		}
	}

	// Use this for initialization
	void Start () {
		// Starts with the panels hidden and progress at 0, so every click handler ignores input
		// until a read completes.
		BG_Wrong_Place.gameObject.SetActive (false);
		Wrong_Place_Text.text = string.Empty;
		BG_Chapter.gameObject.SetActive (false);
		SubChapter = 0;
		False_All_Button ();
	}
	
	// Update is called once per frame
	void Update () {
		
	}

}
