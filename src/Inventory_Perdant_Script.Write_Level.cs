/*
 * Sends an incremented item level to a server. A coroutine picks one of 45 cases by Selected_Item,
 * shows Loading_MainMenu and adds one to Lv_Item. It then posts the user name and password to that
 * case's own URL field, with the new level as the var query value. On a network error it undoes
 * the increment and hides the overlay. On success it calls that case's Click_Button_N_Item, hides
 * the overlay, waits seven seconds and shows Button_Echance. Lv_Item, php_form and php_login are
 * class fields shared with the rest of the class.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.Advertisements;

public partial class Inventory_Perdant_Script : MonoBehaviour {
	/// <summary>
	/// Must be run with StartCoroutine, because calling it directly only creates the iterator.
	/// Selected_Item and Lv_Item must already hold the chosen case and its current level. A
	/// Selected_Item outside 1 to 45, including 0 or a negative value, matches no branch. The
	/// coroutine then ends at once with no overlay, no request and no change to Lv_Item.
	/// </summary>
	IEnumerator numerator_Write_Level_Item (){		
		// Branches are tested in order from 1 upward. Each differs only in which
		// Write_Player_Inventory_Lv_N field gives the URL and which Click_Button_N_Item is called
		// after success.
		if (Selected_Item == 1) {
			// The overlay stays active for the whole request and is deactivated again on both the
			// error path and the success path.
			Loading_MainMenu.gameObject.SetActive (true);
			// Incremented before the request so the new value goes into the URL; if Lv_Item was 3,
			// the server is sent 4.
			Lv_Item = Lv_Item + 1;
			// The level travels in the query string while the credentials go in the POST body. For
			// example, with Lv_Item now 4 the address becomes the field's value followed by
			// ?var=4.
			string param_Have = Write_Player_Inventory_Lv_1 + "?var=" + Lv_Item;
			// A new form is built on each run and stored in the php_form field, replacing whatever
			// a previous run left there.
			php_form = new WWWForm ();
			// Passing a WWWForm to WWW makes the request a POST. Both values come straight from
			// the text fields with no check for empty input.
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			// Creating the WWW object starts the transfer immediately. It is kept in the php_login
			// field, which is also what the error check below reads.
			php_login = new WWW (param_Have, php_form);
			// Suspends the coroutine until the transfer finishes, whether it succeeds or fails.
			yield return php_login;
			// The response text is not read here; success is judged only by an empty or null error
			// string. On failure the level goes back, e.g. from 4 to 3, the overlay is hidden, and
			// the coroutine stops before the handler, the pause and Button_Echance.
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			// Called only after a request without error, with Lv_Item already at the new level.
			Click_Button_1_Item ();
			// The overlay goes off before the pause, so the seven-second wait below runs with
			// Loading_MainMenu inactive.
			Loading_MainMenu.gameObject.SetActive (false);
			// WaitForSeconds counts scaled game time, so with Time.timeScale at 0 this pause does
			// not elapse.
			yield return new WaitForSeconds (7.0f);
			// This coroutine only ever activates Button_Echance, and only on success after the
			// seven-second wait.
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 2) {
			// Case 2 repeats the case 1 sequence with Write_Player_Inventory_Lv_2 and
			// Click_Button_2_Item; Lv_Item 0 goes out as ?var=1.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_2 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_2_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 3) {
			// Case 3 uses Write_Player_Inventory_Lv_3. A failed request with Lv_Item 5 raises it
			// to 6 and then puts it back to 5.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_3 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_3_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 4) {
			// Case 4: Click_Button_4_Item runs only after php_login reports no error, so a failed
			// write leaves this handler uncalled.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_4 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_4_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 5) {
			// Case 5 posts to Write_Player_Inventory_Lv_5. Starting with Lv_Item 9, the query is
			// ?var=10, and Lv_Item stays 10 on success.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_5 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_5_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 6) {
			// Case 6: the overlay is activated first and deactivated on either outcome, as in
			// every other branch.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_6 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_6_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 7) {
			// Case 7 reads its base address from Write_Player_Inventory_Lv_7. Success leads to
			// Click_Button_7_Item, then the seven-second pause.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_7 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_7_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 8) {
			// Case 8: with Lv_Item 1 the request carries ?var=2, and an error string of any length
			// rolls it back to 1.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_8 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_8_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 9) {
			// Case 9: only this branch runs when Selected_Item is 9, because the else-if chain
			// stops at the first match.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_9 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_9_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 10) {
			// Case 10 uses the two-digit fields Write_Player_Inventory_Lv_10 and
			// Click_Button_10_Item; Lv_Item 2 is sent as ?var=3.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_10 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_10_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 11) {
			// Case 11: the credentials are the same for every case; only the target address and
			// the handler called afterward change.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_11 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_11_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 12) {
			// Case 12 posts to Write_Player_Inventory_Lv_12. Button_Echance is activated about
			// seven seconds after Click_Button_12_Item returns.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_12 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_12_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 13) {
			// Case 13: Lv_Item 7 becomes 8 for the request. If php_login.error is empty it stays
			// 8; otherwise it returns to 7.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_13 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_13_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 14) {
			// Case 14 replaces the php_form and php_login fields like the other branches, so
			// afterwards they hold this request's values.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_14 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_14_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 15) {
			// Case 15 uses Write_Player_Inventory_Lv_15. The yield break on error skips
			// Click_Button_15_Item, the pause and the button.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_15 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_15_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 16) {
			// Case 16: with Lv_Item 11 the address ends in ?var=12, and Click_Button_16_Item then
			// sees Lv_Item as 12.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_16 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_16_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 17) {
			// Case 17 keeps the shared order: overlay on, increment, post, wait, error check,
			// handler, overlay off, pause, button.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_17 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_17_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 18) {
			// Case 18 posts to Write_Player_Inventory_Lv_18. A failed request costs no pause,
			// since the branch ends before the seven-second wait.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_18 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_18_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 19) {
			// Case 19: Lv_Item 14 goes out as ?var=15. After an error the field is back at 14 and
			// the overlay is hidden.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_19 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_19_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 20) {
			// Case 20 takes its URL from Write_Player_Inventory_Lv_20. On success it calls
			// Click_Button_20_Item with Lv_Item already raised.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_20 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_20_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 21) {
			// Case 21: the level is concatenated as plain text into the query, so Lv_Item 20
			// produces ?var=21 with no encoding step.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_21 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_21_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 22) {
			// Case 22 uses Write_Player_Inventory_Lv_22, and the overlay is active only while the
			// request is in flight.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_22 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_22_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 23) {
			// Case 23: with Lv_Item 0 the first request sends level 1, and on failure Lv_Item
			// returns to 0.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_23 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_23_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 24) {
			// Case 24 posts to Write_Player_Inventory_Lv_24. Success is decided solely by
			// php_login.error being null or empty.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_24 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_24_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 25) {
			// Case 25: Click_Button_25_Item runs before the overlay is deactivated, so any work it
			// does happens while Loading_MainMenu is still active.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_25 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_25_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 26) {
			// Case 26 uses Write_Player_Inventory_Lv_26. Lv_Item 25 becomes 26 for the query and
			// stays there when the write succeeds.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_26 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_26_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 27) {
			// Case 27: Button_Echance is reactivated only on this success path, after
			// Click_Button_27_Item and the seven-second pause.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_27 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_27_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 28) {
			// Case 28 reads Write_Player_Inventory_Lv_28 when the URL is built, so any change to
			// that field before this point takes effect.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_28 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_28_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 29) {
			// Case 29: with Lv_Item 3 the server receives ?var=4, and an error rolls it back to 3
			// before the coroutine ends.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_29 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_29_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 30) {
			// Case 30 posts to Write_Player_Inventory_Lv_30 and calls Click_Button_30_Item only
			// when the error string is empty.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_30 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_30_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 31) {
			// Case 31: each successful run adds exactly one level, so two successful runs from
			// Lv_Item 6 end at 8.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_31 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_31_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 32) {
			// Case 32 uses Write_Player_Inventory_Lv_32, and the user and password text fields are
			// read again for this request.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_32 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_32_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 33) {
			// Case 33: Lv_Item 99 goes out as ?var=100, because this coroutine checks no upper
			// limit on the level.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_33 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_33_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 34) {
			// Case 34 posts to Write_Player_Inventory_Lv_34. After an error the overlay is hidden
			// and nothing else changes.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_34 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_34_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 35) {
			// Case 35: the seven-second wait starts once Click_Button_35_Item has returned and the
			// overlay is off.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_35 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_35_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 36) {
			// Case 36 uses Write_Player_Inventory_Lv_36. Lv_Item 12 is sent as ?var=13 and kept at
			// 13 on success.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_36 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_36_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 37) {
			// Case 37: besides the URL field, Click_Button_37_Item is the only call that belongs
			// to this case alone.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_37 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_37_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 38) {
			// Case 38 posts to Write_Player_Inventory_Lv_38. On error Lv_Item returns to its value
			// before this run, e.g. 18.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_38 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_38_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 39) {
			// Case 39: with Lv_Item 39 the query is ?var=40. Success leaves 40, and failure
			// restores 39.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_39 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_39_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 40) {
			// Case 40 uses Write_Player_Inventory_Lv_40 and Click_Button_40_Item, and
			// Button_Echance is activated after the pause.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_40 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_40_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 41) {
			// Case 41: the request waits on php_login, so this branch may span many frames before
			// the error check runs.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_41 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_41_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 42) {
			// Case 42 posts to Write_Player_Inventory_Lv_42. Lv_Item 41 becomes 42 for both the
			// query and the handler.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_42 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_42_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 43) {
			// Case 43: a failed request deactivates the overlay and returns Lv_Item to its earlier
			// value, e.g. from 8 back to 7.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_43 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_43_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 44) {
			// Case 44 uses Write_Player_Inventory_Lv_44, and the pause and the Button_Echance step
			// run only after success.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_44 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_44_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			Button_Echance.gameObject.SetActive (true);
		}
		else if (Selected_Item == 45) {
			// Case 45 is the highest value handled. A Selected_Item of 46 or more skips this
			// branch too, and the coroutine does nothing.
			Loading_MainMenu.gameObject.SetActive (true);
			Lv_Item = Lv_Item + 1;
			string param_Have = Write_Player_Inventory_Lv_45 + "?var=" + Lv_Item;
			php_form = new WWWForm ();
			php_form.AddField ("unity_user", txtUser.text);
			php_form.AddField ("unity_pass", txtPassword.text);
			php_login = new WWW (param_Have, php_form);
			yield return php_login;
			if (!string.IsNullOrEmpty(php_login.error)) { Lv_Item = Lv_Item - 1; Loading_MainMenu.gameObject.SetActive(false); yield break; }
			Click_Button_45_Item ();
			Loading_MainMenu.gameObject.SetActive (false);
			yield return new WaitForSeconds (7.0f);
			// After the last branch the coroutine simply ends, yielding no value and reporting no
			// result to its caller.
			Button_Echance.gameObject.SetActive (true);
		}
	}
}
