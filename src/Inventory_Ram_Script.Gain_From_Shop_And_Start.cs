/*
 * Sends a chosen shop or reward item to a server-side inventory slot for the current account, as
 * part of Inventory_Ram_Script. void_Gain_Equipment_From_Shop records which item is pending and
 * clears Gain_From_Event. Click_Place_Here then starts numerator_Gain_Fiture, which waits a
 * second, picks the slot address matching Selected_Item (1 to 45), and posts the user name,
 * password and item name there. If the request returns without error and the item did not come
 * from an event, the Gain_Items_Script on Gain_Items_GO is told the shop claim is done, the
 * loading overlay is hidden and Gain_Mode is cleared. The methods share Gain_Equip_Name,
 * Selected_Item, Gain_From_Event, php_form and php_login, so the item name must be stored before
 * the coroutine reaches its request.
 */
using BayatGames.SaveGameFree;
using BayatGames.SaveGameFree.Examples;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public partial class Inventory_Ram_Script : MonoBehaviour
{

    /// <summary>
    /// Prepares a shop purchase for placement: it shows the loading overlay, marks the pending item
    /// as not coming from an event, and stores its name. Nothing is sent here;
    /// numerator_Gain_Fiture reads the stored name once Click_Place_Here starts it.
    /// </summary>
    public void void_Gain_Equipment_From_Shop(string Gain_Equip_Name_Value)
    {
        Loading_MainMenu.gameObject.SetActive(true);
        // Clearing the flag is what makes numerator_Gain_Fiture, after a successful request,
        // notify Gain_Items_Script, hide the overlay and leave Gain Mode. With the flag true,
        // those three steps are skipped.
        Gain_From_Event = false;

        // Kept in a field because the coroutine reads it only after its one-second wait, so a
        // later call made before that point replaces the name that gets sent.
        Gain_Equip_Name = Gain_Equip_Name_Value;
    }

    /// <summary>
    /// Starts placing the pending item into the slot numbered by Selected_Item, with the overlay up
    /// while the coroutine waits and posts. Each call starts a separate coroutine, so repeated
    /// clicks send repeated requests.
    /// </summary>
    public void Click_Place_Here()
    {
        Loading_MainMenu.gameObject.SetActive(true);
        // The coroutine belongs to this MonoBehaviour, so deactivating its GameObject or
        // destroying the component stops it part-way, possibly with the overlay still showing.
        StartCoroutine(numerator_Gain_Fiture());

    }

    /// <summary>
    /// Coroutine that maps Selected_Item to one of 45 slot addresses, posts the account fields and
    /// item name there, and reports success to Gain_Items_Script. The branches differ only in which
    /// Write_Player_Inventory_Slot_N field supplies the base address. Success means only that the
    /// request finished with no error; the response body is never read.
    /// </summary>
    IEnumerator numerator_Gain_Fiture()
	{
        // WaitForSeconds counts scaled time, so with Time.timeScale at 0 the coroutine would not
        // resume. Selected_Item and Gain_Equip_Name are read after this delay, so they must hold
        // their final values by then. For any Selected_Item outside 1 to 45 no branch matches, no
        // request is sent, and the overlay shown by Click_Place_Here stays active.
        yield return new WaitForSeconds(1);

        

        // Slot 1. The branches form one if/else chain over the same field, so at most one runs,
        // and only for values 1 through 45.
        if (Selected_Item == 1)
		{
            // Builds the address from the slot's base plus a var query value. For example, a base
            // of S and an item name of Helm give S?var=Helm. The name is appended as given, with
            // no encoding.
            string Place_Equipment = (Write_Player_Inventory_Slot_1 + "?var=" + Gain_Equip_Name);
            // A fresh form is built for each request and kept in the shared field. The two fields
            // below travel in the POST body, while the item name goes in the URL.
            php_form = new WWWForm();
            // The user name is read from the txtUser text field as it is when the request is
            // built.
            php_form.AddField("unity_user", txtUser.text);
            // The password is read the same way from txtPassword, so the server receives both
            // values with every slot request.
            php_form.AddField("unity_pass", txtPassword.text);
            // Passing a form makes WWW send a POST to the built address, and the request begins
            // when the object is constructed.
            php_login = new WWW(Place_Equipment, php_form);
            // Yielding the WWW suspends the coroutine until the download completes or fails.
            yield return php_login;
            // On any network or HTTP error, the overlay is hidden and the coroutine ends, so
            // Done_Claim_From_Shop is not called and Gain_Mode keeps its value. Because php_login
            // is a field, this check reads whichever request was assigned to it last.
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

            // For event-sourced items, a successful request ends here: the overlay, Gain_Mode and
            // Gain_Items_Script are left as they are.
            if (Gain_From_Event == false)
			{
                // The component is looked up on each success rather than cached, so Gain_Items_GO
                // must carry a Gain_Items_Script when this runs.
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                // The shop-claim side is notified only after the server call succeeded, so a
                // failed placement never completes the claim from here.
                Gain_Items.Done_Claim_From_Shop();
                // The overlay is hidden after the notification, so it covers the whole round trip
                // including the callback.
                Loading_MainMenu.gameObject.SetActive(false);
                // Leaving Gain Mode ends the placement. Nothing here clears Gain_Equip_Name, so
                // another Click_Place_Here would send the same item name again.
                Gain_Mode = false;
            }

            
            
		}

        else if (Selected_Item == 2)
        {
            // Slot 2: same request and follow-up as slot 1, but the base address comes from
            // Write_Player_Inventory_Slot_2.
            string Place_Equipment = (Write_Player_Inventory_Slot_2 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }
            
        }

        else if (Selected_Item == 3)
        {
            // Slot 3 reads Write_Player_Inventory_Slot_3. Everything after the URL, from form to
            // notification, matches slot 1.
            string Place_Equipment = (Write_Player_Inventory_Slot_3 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }
            
        }

        else if (Selected_Item == 4)
        {
            // Slot 4: the base address is read from Write_Player_Inventory_Slot_4 when this line
            // runs, which is after the one-second delay.
            string Place_Equipment = (Write_Player_Inventory_Slot_4 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 5)
        {
            // Slot 5 posts to Write_Player_Inventory_Slot_5 followed by ?var= and the stored name.
            string Place_Equipment = (Write_Player_Inventory_Slot_5 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 6)
        {
            // Slot 6. Only the Write_Player_Inventory_Slot_N field differs between branches, so
            // any change to the request must be repeated in all 45 of them.
            string Place_Equipment = (Write_Player_Inventory_Slot_6 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }
        }

        else if (Selected_Item == 7)
        {
            // Slot 7 uses Write_Player_Inventory_Slot_7. With a base of S and the name Ring, the
            // request goes to S?var=Ring.
            string Place_Equipment = (Write_Player_Inventory_Slot_7 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 8)
        {
            // Slot 8 targets Write_Player_Inventory_Slot_8, with the same two form fields.
            string Place_Equipment = (Write_Player_Inventory_Slot_8 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            // As in every branch, an error here hides the overlay and stops without touching
            // Gain_Mode or the claim.
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 9)
        {
            // Slot 9 targets Write_Player_Inventory_Slot_9.
            string Place_Equipment = (Write_Player_Inventory_Slot_9 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 10)
        {
            // Slot 10 uses Write_Player_Inventory_Slot_10. A Selected_Item of 10 reaches this
            // branch only after the nine earlier comparisons fail.
            string Place_Equipment = (Write_Player_Inventory_Slot_10 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 11)
        {
            // Slot 11 uses Write_Player_Inventory_Slot_11.
            string Place_Equipment = (Write_Player_Inventory_Slot_11 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            // Gain_From_Event is read after the request returns, so a change to it during the wait
            // decides whether this branch notifies.
            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 12)
        {
            // Slot 12 uses Write_Player_Inventory_Slot_12.
            string Place_Equipment = (Write_Player_Inventory_Slot_12 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 13)
        {
            // Slot 13 uses Write_Player_Inventory_Slot_13.
            string Place_Equipment = (Write_Player_Inventory_Slot_13 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 14)
        {
            // Slot 14 uses Write_Player_Inventory_Slot_14.
            string Place_Equipment = (Write_Player_Inventory_Slot_14 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 15)
        {
            // Slot 15 uses Write_Player_Inventory_Slot_15.
            string Place_Equipment = (Write_Player_Inventory_Slot_15 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 16)
        {
            // Slot 16 uses Write_Player_Inventory_Slot_16. The user and password fields are read
            // again here, not reused from an earlier request.
            string Place_Equipment = (Write_Player_Inventory_Slot_16 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 17)
        {
            // Slot 17 uses Write_Player_Inventory_Slot_17.
            string Place_Equipment = (Write_Player_Inventory_Slot_17 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 18)
        {
            // Slot 18 uses Write_Player_Inventory_Slot_18.
            string Place_Equipment = (Write_Player_Inventory_Slot_18 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 19)
        {
            // Slot 19 uses Write_Player_Inventory_Slot_19.
            string Place_Equipment = (Write_Player_Inventory_Slot_19 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 20)
        {
            // Slot 20 uses Write_Player_Inventory_Slot_20.
            string Place_Equipment = (Write_Player_Inventory_Slot_20 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                // Same notification as slot 1, made only after a request with no error for a
                // non-event item.
                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 21)
        {
            // Slot 21 uses Write_Player_Inventory_Slot_21.
            string Place_Equipment = (Write_Player_Inventory_Slot_21 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 22)
        {
            // Slot 22 uses Write_Player_Inventory_Slot_22.
            string Place_Equipment = (Write_Player_Inventory_Slot_22 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 23)
        {
            // Slot 23 uses Write_Player_Inventory_Slot_23.
            string Place_Equipment = (Write_Player_Inventory_Slot_23 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 24)
        {
            // Slot 24 uses Write_Player_Inventory_Slot_24.
            string Place_Equipment = (Write_Player_Inventory_Slot_24 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 25)
        {
            // Slot 25 uses Write_Player_Inventory_Slot_25.
            string Place_Equipment = (Write_Player_Inventory_Slot_25 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 26)
        {
            // Slot 26 uses Write_Player_Inventory_Slot_26.
            string Place_Equipment = (Write_Player_Inventory_Slot_26 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 27)
        {
            // Slot 27 uses Write_Player_Inventory_Slot_27.
            string Place_Equipment = (Write_Player_Inventory_Slot_27 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 28)
        {
            // Slot 28 uses Write_Player_Inventory_Slot_28.
            string Place_Equipment = (Write_Player_Inventory_Slot_28 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 29)
        {
            // Slot 29 uses Write_Player_Inventory_Slot_29.
            string Place_Equipment = (Write_Player_Inventory_Slot_29 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 30)
        {
            // Slot 30 uses Write_Player_Inventory_Slot_30. A Selected_Item of 30 is tested against
            // every earlier value first.
            string Place_Equipment = (Write_Player_Inventory_Slot_30 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 31)
        {
            // Slot 31 uses Write_Player_Inventory_Slot_31.
            string Place_Equipment = (Write_Player_Inventory_Slot_31 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 32)
        {
            // Slot 32 uses Write_Player_Inventory_Slot_32.
            string Place_Equipment = (Write_Player_Inventory_Slot_32 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 33)
        {
            // Slot 33 uses Write_Player_Inventory_Slot_33.
            string Place_Equipment = (Write_Player_Inventory_Slot_33 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 34)
        {
            // Slot 34 uses Write_Player_Inventory_Slot_34.
            string Place_Equipment = (Write_Player_Inventory_Slot_34 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 35)
        {
            // Slot 35 uses Write_Player_Inventory_Slot_35.
            string Place_Equipment = (Write_Player_Inventory_Slot_35 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 36)
        {
            // Slot 36 uses Write_Player_Inventory_Slot_36.
            string Place_Equipment = (Write_Player_Inventory_Slot_36 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 37)
        {
            // Slot 37 uses Write_Player_Inventory_Slot_37.
            string Place_Equipment = (Write_Player_Inventory_Slot_37 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 38)
        {
            // Slot 38 uses Write_Player_Inventory_Slot_38.
            string Place_Equipment = (Write_Player_Inventory_Slot_38 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 39)
        {
            // Slot 39 uses Write_Player_Inventory_Slot_39.
            string Place_Equipment = (Write_Player_Inventory_Slot_39 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 40)
        {
            // Slot 40 uses Write_Player_Inventory_Slot_40.
            string Place_Equipment = (Write_Player_Inventory_Slot_40 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 41)
        {
            // Slot 41 uses Write_Player_Inventory_Slot_41.
            string Place_Equipment = (Write_Player_Inventory_Slot_41 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 42)
        {
            // Slot 42 uses Write_Player_Inventory_Slot_42.
            string Place_Equipment = (Write_Player_Inventory_Slot_42 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 43)
        {
            // Slot 43 uses Write_Player_Inventory_Slot_43.
            string Place_Equipment = (Write_Player_Inventory_Slot_43 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 44)
        {
            // Slot 44 uses Write_Player_Inventory_Slot_44.
            string Place_Equipment = (Write_Player_Inventory_Slot_44 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }

        else if (Selected_Item == 45)
        {
            // Slot 45 is the highest value handled. Write_Player_Inventory_Slot_45 supplies the
            // base, and any larger Selected_Item falls through the whole chain with nothing sent.
            string Place_Equipment = (Write_Player_Inventory_Slot_45 + "?var=" + Gain_Equip_Name);
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;
            // If the last slot's request fails, the overlay is hidden and the coroutine ends here,
            // the same as in every other branch.
            if (!string.IsNullOrEmpty(php_login.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


            // For the last slot too, success with an event-sourced item skips the notification and
            // leaves the overlay showing.
            if (Gain_From_Event == false)
            {
                Gain_Items_Script Gain_Items = Gain_Items_GO.GetComponent<Gain_Items_Script>();

                // After this call, hiding the overlay and clearing Gain_Mode are the coroutine's
                // final steps for slot 45.
                Gain_Items.Done_Claim_From_Shop();
                Loading_MainMenu.gameObject.SetActive(false);
                Gain_Mode = false;
            }

        }
    }

    // Start is called before the first frame update
    void Start()
    {
        // BG_Cauntion_Delete and Place_Button are hidden when the object first starts, so both
        // stay hidden until other code activates them.
        BG_Cauntion_Delete.gameObject.gameObject.SetActive(false);
        Place_Button.gameObject.SetActive(false);
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
