/*
 * Runs the inn panel for swapping which character fills the main slot ("M") or the first friend
 * slot ("F1"). A slot button opens the panel and POSTs the login fields from txtUser and
 * txtPassword to read URLs, one request after another. The replies give the current occupant of
 * each slot and whether two characters are owned, and owned characters get a red heart. A party
 * button then writes the chosen name into the target slot and refreshes the formation. If that
 * character already sits in the other slot, a failure banner shows instead. The party buttons
 * depend on the fields filled by the read coroutine, so they do nothing until it has stored
 * "Have".
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public class Change_System_Script : MonoBehaviour {
	
	public GameObject Calling_System_GO;
	
	public GameObject InnSystem_GO;
	
	/// <summary>
	/// Shared by every coroutine here, and each new request replaces the previous reference.
	/// </summary>
	private WWW php_login;
	
	private WWWForm php_form;
	
	public string Write_PlayerData_MainCharacter_URL;
	
	public string Write_PlayerData_Friend1_URL;
	
	public string Read_PlayerData_MainCharacter_URL;
	
	public string Read_PlayerData_Friend1_URL;
	
	/// <summary>
	/// These two reads return text that is compared to the exact string "Have" to decide ownership.
	/// </summary>
	public string Read_Player_Shizukana_Have_URL;
	
	public string Read_Player_Chujitsuna_Have_URL;
	
	public Image Love_Have_1;
	public Image Love_Have_2;
	
	public Sprite Black_Love;
	
	public Sprite Red_Love;
	
	public Image BG_Change_Character;
	
	public Image BG_Shizukana_Inn_Change;
	
	public Image BG_Chujitsuna_Inn_Change;
	
	public Image Loading_Inn;
	
	public InputField txtUser;
	
	public InputField txtPassword;
	
	public GameObject TeamFormation_GO;
	
	public Image BG_Failed_Party;
	
	/// <summary>
	/// Only page 1 loads ownership and colours the hearts; any other value skips those reads and
	/// leaves both hearts black.
	/// </summary>
	public int ChangeCharacter_Page = 1;
	
	/// <summary>
	/// Either "M" or "F1", and it picks which write URL the party buttons use; removal only acts on
	/// "F1".
	/// </summary>
	public string TargetCharacter = "M";
	
	/// <summary>
	/// Raw reply text of the slot reads, compared to exact character names so one character cannot
	/// fill both slots.
	/// </summary>
	public string Cur_M_Character = string.Empty;
	public string Cur_F1_Character = string.Empty;
	
	public string Have_Shizukana = string.Empty;
	public string Have_Chujitsuna = string.Empty;
	
	/// <summary>
	/// The first two mirror the ownership replies and are what Give_Love tests.
	/// </summary>
	public string Character_1 = string.Empty;
	public string Character_2 = string.Empty;
	public string Character_3 = string.Empty;
	public string Character_4 = string.Empty;
	
	public void False_All_BG_Inn_Change () {
		BG_Shizukana_Inn_Change.gameObject.SetActive (false);
		BG_Chujitsuna_Inn_Change.gameObject.SetActive (false);
	}
	
	public void Click_Change_M () {
		TargetCharacter = "M";
		ChangeCharacter_Page = 1;
		StartCoroutine (numerator_Read_Character_Change());
	}
	
	public void Click_Change_F1 () {
		TargetCharacter = "F1";
		ChangeCharacter_Page = 1;
		StartCoroutine (numerator_Read_Character_Change());
	}
	
	/// <summary>
	/// Hands off to the inn component's Click_Inn_Button before hiding the hearts and the panel.
	/// </summary>
	public void Close_Change () {
		Inn_System_Script Close_Change_Sound = InnSystem_GO.GetComponent <Inn_System_Script>();
		Close_Change_Sound.Click_Inn_Button ();
		Love_Have_1.gameObject.SetActive (false);
		Love_Have_2.gameObject.SetActive (false);
		BG_Change_Character.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// Shows both hearts black, waits 0.3 s and shows the loading image. It reads the main slot and
	/// then the friend slot, waits 1 s, then on page 1 reads each ownership flag in turn. After a
	/// further 0.5 s it colours the hearts.
	/// </summary>
	IEnumerator numerator_Read_Character_Change () {
		BG_Change_Character.gameObject.SetActive (true);
		Love_Have_1.gameObject.SetActive (true);
		Love_Have_2.gameObject.SetActive (true);
		Love_Have_1.sprite = Black_Love;
		Love_Have_2.sprite = Black_Love;
		yield return new WaitForSeconds (0.3f);
		False_All_BG_Inn_Change ();
		Loading_Inn.gameObject.SetActive (true);
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_MainCharacter_URL, php_form);
		// Yielding a WWW suspends the coroutine until the request finishes, and .text is the
		// response body.
		yield return php_login;
		Cur_M_Character = php_login.text;
		
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Read_PlayerData_Friend1_URL, php_form);
		yield return php_login;
		Cur_F1_Character = php_login.text;
		yield return new WaitForSeconds (1f);
		if (ChangeCharacter_Page == 1) {
			BG_Shizukana_Inn_Change.gameObject.SetActive (true);
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_Player_Shizukana_Have_URL, php_form);
			yield return php_login;
			Have_Shizukana = php_login.text;
			Character_1 = php_login.text;
			
			BG_Chujitsuna_Inn_Change.gameObject.SetActive (true);
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (Read_Player_Chujitsuna_Have_URL, php_form);
			yield return php_login;
			Have_Chujitsuna = php_login.text;
			Character_2 = php_login.text;
			
			yield return new WaitForSeconds (0.5f);
			Give_Love ();
		}
		Loading_Inn.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// The match is exact and case-sensitive. A reply of "Have" gives Red_Love, while an empty
	/// reply, error text or "have" gives Black_Love.
	/// </summary>
	public void Give_Love () {
		if (Character_1 == "Have") {
			Love_Have_1.sprite = Red_Love;
		} else {
			Love_Have_1.sprite = Black_Love;
		}
		
		if (Character_2 == "Have") {
			Love_Have_2.sprite = Red_Love;
		} else {
			Love_Have_2.sprite = Black_Love;
		}
	}
	
	public void Click_Shizukana_Party () {
		StartCoroutine (numerator_Click_Shizukana_Party());
	}
	
	/// <summary>
	/// Nothing happens unless ownership was read as "Have". For example, with TargetCharacter "M"
	/// and Cur_F1_Character "Shizukana", no write is sent and the banner shows.
	/// </summary>
	IEnumerator numerator_Click_Shizukana_Party () {
		if (Have_Shizukana == "Have") {
			Loading_Inn.gameObject.SetActive (true);
			if (TargetCharacter == "M") {
				if (Cur_F1_Character != "Shizukana") {
					Debug.Log ("Change_Character_Shizukana_To_M");
					// The character name goes in the query parameter "var", and the credentials
					// still travel in the POST body.
					string Set_Character = Write_PlayerData_MainCharacter_URL + "?var=Shizukana";
					php_form = new WWWForm ();
					php_form.AddField ("unity_user", txtUser.text);
					php_form.AddField ("unity_pass", txtPassword.text);
					php_login = new WWW (Set_Character, php_form);
					yield return php_login;
					// The refresh is started rather than awaited, so the loading image hides right
					// after the write while the refresh is still running.
					StartCoroutine (numerator_Refresh_Character());
				} else {
					StartCoroutine (numerator_Failed_Party());
				}			
			}
			
			// Both blocks test the same field, so at most one of them runs.
			if (TargetCharacter == "F1") {
				if (Cur_M_Character != "Shizukana") {
					Debug.Log ("Change_Character_Shizukana_To_F1");
					string Set_Character = Write_PlayerData_Friend1_URL + "?var=Shizukana";
					php_form = new WWWForm ();
					php_form.AddField ("unity_user", txtUser.text);
					php_form.AddField ("unity_pass", txtPassword.text);
					php_login = new WWW (Set_Character, php_form);
					yield return php_login;
					StartCoroutine (numerator_Refresh_Character());
				} else {
					StartCoroutine (numerator_Failed_Party());
				}			
			}
			Loading_Inn.gameObject.SetActive (false);
		}
	}
	
	public void Click_Chujitsuna_Party () {
		StartCoroutine (numerator_Click_Chujitsuna_Party());
	}
	
	/// <summary>
	/// Same flow as the Shizukana button, using Have_Chujitsuna and the name "Chujitsuna".
	/// </summary>
	IEnumerator numerator_Click_Chujitsuna_Party () {
		if (Have_Chujitsuna == "Have") {
			Loading_Inn.gameObject.SetActive (true);
			if (TargetCharacter == "M") {
				if (Cur_F1_Character != "Chujitsuna") {
					Debug.Log ("Change_Character_Chujitsuna_To_M");
					string Set_Character = Write_PlayerData_MainCharacter_URL + "?var=Chujitsuna";
					php_form = new WWWForm ();
					php_form.AddField ("unity_user", txtUser.text);
					php_form.AddField ("unity_pass", txtPassword.text);
					php_login = new WWW (Set_Character, php_form);
					yield return php_login;
					StartCoroutine (numerator_Refresh_Character());
				} else {
					StartCoroutine (numerator_Failed_Party());
				}			
			}
			
			if (TargetCharacter == "F1") {
				if (Cur_M_Character != "Chujitsuna") {
					Debug.Log ("Change_Character_Chujitsuna_To_F1");
					string Set_Character = Write_PlayerData_Friend1_URL + "?var=Chujitsuna";
					php_form = new WWWForm ();
					php_form.AddField ("unity_user", txtUser.text);
					php_form.AddField ("unity_pass", txtPassword.text);
					php_login = new WWW (Set_Character, php_form);
					yield return php_login;
					StartCoroutine (numerator_Refresh_Character());
				} else {
					StartCoroutine (numerator_Failed_Party());
				}			
			}
			Loading_Inn.gameObject.SetActive (false);
		}
	}
	
	/// <summary>
	/// Calls Direct_Calling on the calling component, waits 0.5 s, then asks the formation
	/// component to re-read.
	/// </summary>
	IEnumerator numerator_Refresh_Character () {
		Calling_System_Script Moving_F1 = Calling_System_GO.GetComponent <Calling_System_Script>();
		Moving_F1.Direct_Calling ();
		yield return new WaitForSeconds (0.5f);
		TeamFormation_Script Refresh_Character = TeamFormation_GO.GetComponent <TeamFormation_Script>();
		Refresh_Character.Read_TeamFormation ();
	}
	
	/// <summary>
	/// Only the friend slot can be emptied; with "M" selected, the click is ignored.
	/// </summary>
	public void Click_Remove_Character () {
		if (TargetCharacter == "F1") {
			StartCoroutine (numerator_Remove_Character());
		}
	}
	
	IEnumerator numerator_Remove_Character () {
		Loading_Inn.gameObject.SetActive (true);
		// An empty "var" value is sent to the friend-slot write URL.
		string Set_Character = Write_PlayerData_Friend1_URL + "?var=";
		php_form = new WWWForm ();
		php_form.AddField ("unity_user", txtUser.text);
		php_form.AddField ("unity_pass", txtPassword.text);
		php_login = new WWW (Set_Character, php_form);
		yield return php_login;
		
		// The formation is re-read straight after the write, before the 1 s pause that keeps the
		// loading image up.
		TeamFormation_Script Refresh_Character = TeamFormation_GO.GetComponent <TeamFormation_Script>();
		Refresh_Character.Read_TeamFormation ();
		
		yield return new WaitForSeconds (1f);
		Loading_Inn.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// The banner stays for 3 s, and if two failures overlap, the first coroutine to finish hides
	/// it.
	/// </summary>
	IEnumerator numerator_Failed_Party () {
		BG_Failed_Party.gameObject.SetActive (true);
		yield return new WaitForSeconds (3f);
		BG_Failed_Party.gameObject.SetActive (false);
	}
	
	// Use this for initialization
	void Start () {
		// Everything starts hidden, so the panel only appears through Click_Change_M or
		// Click_Change_F1.
		BG_Failed_Party.gameObject.SetActive (false);
		Love_Have_1.gameObject.SetActive (false);
		Love_Have_2.gameObject.SetActive (false);
		BG_Change_Character.gameObject.SetActive (false);
		ChangeCharacter_Page = 1;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
