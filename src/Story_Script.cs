/*
 * Opens a story panel and posts the login fields to a URL to fetch chapter 1 progress.
 * StoryButton_1 then shows an open or locked sprite depending on that progress. Clicking chapter 1
 * when progress is above 0 hands off to Void_Read_History on the Chapter_1_Script of Chapter_1_GO.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Story_Script : MonoBehaviour {

	public Image BG_Story;
	public Image Loading_Story;

	public GameObject Chapter_1_GO;

	public Button StoryButton_1;

	public InputField txtUser;
	public InputField txtPassword;

	WWW php_login;
	WWWForm php_form;

	public Sprite Open_Chapter_1_Sprite;
	public Sprite Locked_Chapter_1_Sprite;

	public int Cur_Page = 1;
	public int Max_Page = 1;

	public int Chapter_1 = 0;
	public string Read_PlayerData_Chapter_1_URL;

	public void Click_Story()
	{
		BG_Story.gameObject.SetActive (true);
		StartCoroutine (Read_Player_Story ());
		// Although this runs after StartCoroutine, the coroutine first waits 0.3 s, so its page
		// check sees 1.
		Cur_Page = 1;
	}

	public void Close_Story()
	{
		BG_Story.gameObject.SetActive (false);
	}

	IEnumerator Read_Player_Story()
	{
		Loading_Story.gameObject.SetActive (true);

		yield return new WaitForSeconds (0.3f);

		if (Cur_Page == 1) {

			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_PlayerData_Chapter_1_URL, php_form);
			yield return php_login;

			// A non-numeric reply leaves 0, which shows the locked sprite.
			int.TryParse (php_login.text, out Chapter_1);
		}


		Done_Read ();
	}

	public void Click_Chapter_1()
	{
		// Uses the value from the last read; before any read the field is 0, so the click does
		// nothing.
		if (Chapter_1 > 0) {
			Chapter_1_Script competition;
			competition = Chapter_1_GO.GetComponent<Chapter_1_Script> ();
			competition.Void_Read_History();
		}
	}

	public void Done_Read()
	{
		
		if (Cur_Page == 1) 
		{
			// Negative values match neither branch and leave the sprite unchanged.
			if (Chapter_1 == 0) 
			{
				StoryButton_1.image.sprite = Locked_Chapter_1_Sprite;
			}

			if (Chapter_1 > 0) 
			{
				StoryButton_1.image.sprite = Open_Chapter_1_Sprite;
			}
		}

		Loading_Story.gameObject.SetActive (false);
	}
		

	// Use this for initialization
	void Start () 
	{
		BG_Story.gameObject.SetActive (false);
		Loading_Story.gameObject.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
