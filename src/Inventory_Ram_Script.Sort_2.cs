/*
 * Moves one inventory item into a chosen storage slot through a web request, then restores the
 * inventory screen. The coroutine reads state set elsewhere on this object: Sort_1_Name for the
 * item, Sort_2_Position for the target slot, and txtUser and txtPassword for the login, so the
 * caller must set the first two before starting it. It has to be run through StartCoroutine,
 * because calling the iterator method on its own only creates the enumerator and runs none of its
 * body. Each run replaces the shared php_form and php_login fields, posts once, clears Sort_Mode,
 * waits, hides the loading screen, shows the inventory buttons and asks the Inventory_Script on
 * Inventory_GO to reload.
 */
using UnityEngine;
using System.Collections;

public partial class Inventory_Ram_Script : MonoBehaviour {



    /// <summary>
    /// Sends the item named by Sort_1_Name to the storage slot chosen by Sort_2_Position, then
    /// returns the screen to its normal inventory state. Valid positions are 1 to 45, and each one
    /// is tied to its own Write_Player_Inventory_Slot_N address. Any other value, including 0 or a
    /// negative number, matches no branch. In that case nothing is sent, Sort_Mode keeps its value
    /// and this routine never hides the loading screen. All 45 blocks repeat the same steps and
    /// differ only in the slot address. A change to the order or content of the steps must be made
    /// in every block, or the slots will start to behave differently.
    /// </summary>
    IEnumerator numerator_Doing_Sort_For_Sort_2(){




        // The checks form an else chain, so only the block of the position read at the start
        // runs, even if other code sets Sort_2_Position during the request or the wait.
        if(Sort_2_Position == 1){

            // The slot's base address decides where the item goes, and the item name is put into
            // the query string exactly as Sort_1_Name holds it. For example, a base B and a name
            // Sword give a request to B?var=Sword.
            string Place_Equipment = Write_Player_Inventory_Slot_1 + "?var=" + Sort_1_Name;

            // A new form is built for each request. User and password are taken from txtUser and
            // txtPassword as they read at this moment, not from a stored copy, so whatever the
            // fields show now is what gets sent.
            php_form = new WWWForm();
            // The field names unity_user and unity_pass are sent exactly as written, so a change
            // here changes what the endpoint receives. If txtUser is null, reading its text throws
            // before any request exists, and the coroutine stops with Sort_Mode and the loading
            // screen left as they were.
            php_form.AddField("unity_user",txtUser.text);
            // The text is not checked, so an empty password field still adds unity_pass with an
            // empty value and the request goes out anyway.
            php_form.AddField("unity_pass",txtPassword.text); 
            // Because a form is supplied, Unity's WWW sends a POST. User and password travel in
            // the request body, while the item name travels in the URL.
            php_login = new WWW(Place_Equipment, php_form);
            // Suspends until the request has finished. php_login is a shared field, but the yield
            // takes the object assigned on the line above, so a later reassignment by another run
            // does not change what this run waits on. The response text and any error are not
            // read: the steps below run the same way whether the server accepted the move or the
            // request failed.
            yield return php_login;

            // Sort mode is cleared only after the request has completed. While the request is in
            // flight, the screen stays in sort mode.
            Sort_Mode = false;          

            // Keeps the loading screen up for another half second after the reply before the
            // controls come back. WaitForSeconds uses scaled time, so with Time.timeScale at 0 the
            // routine stops here and the loading screen stays up.
            yield return new WaitForSeconds(0.5f);

            // The loading screen is hidden and the inventory buttons come back before the reload.
            // If the reload below throws, the buttons are already visible again.
            Loading_MainMenu.gameObject.SetActive(false);
            // If Loading_MainMenu is null or destroyed, the line above throws and this line never
            // runs, so the inventory buttons stay hidden and the reload is skipped.
            BG_Button_Inventory.gameObject.SetActive(true);
            // Materials_Button comes back in the same frame as the background button, so the two
            // reappear together.
            Materials_Button.gameObject.SetActive(true);

            // Inventory_GO must carry an Inventory_Script. Otherwise GetComponent returns null and
            // the call on the next line throws a NullReferenceException. The reload only starts
            // once the server has answered, so it runs after the write for this slot has been sent
            // and finished.
            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            // Open_Inventory_Ram is called directly, not yielded, so this routine does not wait
            // for anything that call starts. The coroutine ends as soon as the call returns.
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        // From here on, each block repeats the steps and ordering of position 1. Only the slot
        // address changes with the number.
        else if(Sort_2_Position == 2){
            // Position 2 targets Write_Player_Inventory_Slot_2. The name is fixed into this string
            // here, so a later change to Sort_1_Name does not affect this request.
            string Place_Equipment = Write_Player_Inventory_Slot_2 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            // Sort_Mode turns false before the half-second wait, so for that half second it is
            // already off while the loading screen still covers the inventory.
            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 3){
            // Position 3 uses Write_Player_Inventory_Slot_3. If Sort_1_Name is null, C#
            // concatenation treats it as empty, and the URL ends in ?var= with no value.
            string Place_Equipment = Write_Player_Inventory_Slot_3 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            // The routine resumes on a later frame once the transfer is done, whether the server
            // answered or the connection failed.
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 4){
            // Position 4 uses Write_Player_Inventory_Slot_4. If that field is null, concatenation
            // treats it as empty, so the URL is just ?var= followed by the name.
            string Place_Equipment = Write_Player_Inventory_Slot_4 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // The routine resumes on the first frame after 0.5 seconds of scaled time. At 30
            // frames per second, that falls between 0.5 and about 0.533 seconds.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 5){
            // Position 5 uses Write_Player_Inventory_Slot_5. The chain tests values in rising
            // order, so this block is reached only after the checks for 1 to 4 have failed.
            string Place_Equipment = Write_Player_Inventory_Slot_5 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            // GetComponent runs anew on each run instead of using a stored reference. If
            // Inventory_GO carries several Inventory_Script components, the first one found is
            // used.
            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 6){
            // Position 6 uses Write_Player_Inventory_Slot_6. For a name Ring the URL is that
            // address plus ?var=Ring, while the user and password go in the form body.
            string Place_Equipment = Write_Player_Inventory_Slot_6 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // If the GameObject running this coroutine is deactivated during the request or this
            // wait, Unity stops the coroutine, and the loading screen and buttons stay as they
            // were.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 7){
            // Position 7 uses Write_Player_Inventory_Slot_7, and no other slot address is touched
            // during the run.
            string Place_Equipment = Write_Player_Inventory_Slot_7 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            // With only text fields, WWWForm encodes the body as
            // application/x-www-form-urlencoded, and the request is sent with that content type.
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 8){
            // Position 8 uses Write_Player_Inventory_Slot_8. For a name Helmet the request goes to
            // that address plus ?var=Helmet.
            string Place_Equipment = Write_Player_Inventory_Slot_8 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            // Sort_Mode has already been cleared by the time any later step throws, so such an
            // exception skips only the screen restore and the reload.
            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 9){
            // Position 9 uses Write_Player_Inventory_Slot_9, the last single-digit slot. Positions
            // 10 to 45 follow with the same layout.
            string Place_Equipment = Write_Player_Inventory_Slot_9 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            // Deactivating the GameObject runs OnDisable on any scripts it holds, and the object
            // is kept for reuse rather than destroyed.
            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 10){
            // Position 10 uses Write_Player_Inventory_Slot_10. For a name Bow the URL is that
            // address plus ?var=Bow, and var is the only query parameter this code adds.
            string Place_Equipment = Write_Player_Inventory_Slot_10 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            // If Inventory_GO has been destroyed, the GetComponent call above throws a
            // MissingReferenceException and this call never runs.
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 11){
            // Position 11 uses Write_Player_Inventory_Slot_11. Apart from that address, every step
            // matches the block for position 10.
            string Place_Equipment = Write_Player_Inventory_Slot_11 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            // The yield hands control back to Unity on each frame while the request runs, so the
            // rest of the game keeps updating during the transfer.
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 12){
            // Position 12 uses Write_Player_Inventory_Slot_12. With Sort_1_Name set to Gem, the
            // URL is that address followed by ?var=Gem.
            string Place_Equipment = Write_Player_Inventory_Slot_12 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            // Nothing yields between the position check and the creation of the WWW, so the user
            // and password read here are the values present in the frame the routine started.
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 13){
            // Position 13 uses Write_Player_Inventory_Slot_13. Only an exact match selects a
            // block, and there is no rounding or clamping to a nearby slot.
            string Place_Equipment = Write_Player_Inventory_Slot_13 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            // This routine only ever hides Loading_MainMenu and never activates it.
            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 14){
            // Position 14 uses Write_Player_Inventory_Slot_14. For a name Shield the URL becomes
            // that address plus ?var=Shield.
            string Place_Equipment = Write_Player_Inventory_Slot_14 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            // As long as the request has not finished, the routine stays paused here, and
            // Sort_Mode and the loading screen remain unchanged.
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 15){
            // Position 15 uses Write_Player_Inventory_Slot_15, reached after fourteen failed
            // checks.
            string Place_Equipment = Write_Player_Inventory_Slot_15 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            // After the request ends, php_form keeps pointing at this run's form until the next
            // run replaces it.
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 16){
            // Position 16 uses Write_Player_Inventory_Slot_16. With the name Cape, the target is
            // that address followed by ?var=Cape.
            string Place_Equipment = Write_Player_Inventory_Slot_16 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // Because this wait uses scaled time, a Time.timeScale of 2 makes it last about 0.25
            // real seconds, and 0.5 makes it last about one real second.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 17){
            // Position 17 uses Write_Player_Inventory_Slot_17. The value after ?var= is the text
            // of Sort_1_Name, so for Axe the URL ends in ?var=Axe.
            string Place_Equipment = Write_Player_Inventory_Slot_17 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            // If any of these three SetActive calls throws, the calls after it in this block and
            // the reload do not run.
            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 18){
            // Position 18 uses Write_Player_Inventory_Slot_18, and the block matches position 17
            // except for that field.
            string Place_Equipment = Write_Player_Inventory_Slot_18 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            // Creating the WWW starts the transfer at once. The yield on the next line only waits
            // for it and does not start it.
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 19){
            // Position 19 uses Write_Player_Inventory_Slot_19. For the name Staff, the URL is that
            // address with ?var=Staff added.
            string Place_Equipment = Write_Player_Inventory_Slot_19 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            // This is the last step of the run for position 19, and the coroutine finishes right
            // after it.
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 20){
            // Position 20 uses Write_Player_Inventory_Slot_20. If both the address and Sort_1_Name
            // are null, the URL is only ?var=, and the WWW is created with that text.
            string Place_Equipment = Write_Player_Inventory_Slot_20 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            // This is an assignment, not a toggle, so running the block twice in a row still
            // leaves Sort_Mode false.
            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 21){
            // Position 21 uses Write_Player_Inventory_Slot_21. For the name Boots, the request
            // goes to that address followed by ?var=Boots.
            string Place_Equipment = Write_Player_Inventory_Slot_21 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            // The password is read in the same frame as the user name, so both values come from
            // the same moment.
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 22){
            // Position 22 uses Write_Player_Inventory_Slot_22, matched after twenty-one earlier
            // checks have failed.
            string Place_Equipment = Write_Player_Inventory_Slot_22 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // The half second begins only after the reply. A reply after 0.3 seconds therefore
            // keeps the loading screen up for at least 0.8 seconds in total.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 23){
            // Position 23 uses Write_Player_Inventory_Slot_23. With the name Amulet, that address
            // gets ?var=Amulet appended.
            string Place_Equipment = Write_Player_Inventory_Slot_23 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            // Deactivating the loading screen's GameObject also hides its children, and scripts on
            // them stop receiving Update until it is shown again.
            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 24){
            // Position 24 uses Write_Player_Inventory_Slot_24, and every step below is the same as
            // for position 23.
            string Place_Equipment = Write_Player_Inventory_Slot_24 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            // Other code that reads php_login during this pause sees whichever request was
            // assigned last, which is this run's unless another run started after it.
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 25){
            // Position 25 uses Write_Player_Inventory_Slot_25. For the name Dagger, the request
            // URL is that address plus ?var=Dagger.
            string Place_Equipment = Write_Player_Inventory_Slot_25 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            // The component is fetched right before use, so one added to Inventory_GO after the
            // routine started is still found here.
            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 26){
            // Position 26 uses Write_Player_Inventory_Slot_26. For the name Lance, the URL ends in
            // ?var=Lance.
            string Place_Equipment = Write_Player_Inventory_Slot_26 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            // Without the form argument the WWW would send a GET with no body, and the user and
            // password fields would not reach the server.
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 27){
            // Position 27 uses Write_Player_Inventory_Slot_27, with Sort_1_Name as the only value
            // in the query string.
            string Place_Equipment = Write_Player_Inventory_Slot_27 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // Unity applies Time.timeScale frame by frame during this wait, so changing it partway
            // through changes how long the rest of the wait lasts.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 28){
            // Position 28 uses Write_Player_Inventory_Slot_28. For the name Orb, the request goes
            // to that address followed by ?var=Orb.
            string Place_Equipment = Write_Player_Inventory_Slot_28 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            // BG_Button_Inventory is turned on before Materials_Button. If this reference is
            // unassigned, neither button returns and the reload is skipped.
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 29){
            // Position 29 uses Write_Player_Inventory_Slot_29, and only the number in the field
            // name differs from the blocks around it.
            string Place_Equipment = Write_Player_Inventory_Slot_29 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            // Open_Inventory_Ram runs in this same frame, after the objects above have been
            // reactivated, so it finds them active.
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 30){
            // Position 30 uses Write_Player_Inventory_Slot_30. For the name Cloak, the URL is that
            // address with ?var=Cloak added.
            string Place_Equipment = Write_Player_Inventory_Slot_30 + "?var=" + Sort_1_Name;

            // AddField appends to a form, so adding the two fields to an old form again would
            // leave each field in it twice. A fresh form holds each field once.
            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 31){
            // Position 31 uses Write_Player_Inventory_Slot_31, reached after thirty failed checks.
            string Place_Equipment = Write_Player_Inventory_Slot_31 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            // This routine only ever sets Sort_Mode to false and never sets it to true.
            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 32){
            // Position 32 uses Write_Player_Inventory_Slot_32. For the name Sling, the request URL
            // ends in ?var=Sling.
            string Place_Equipment = Write_Player_Inventory_Slot_32 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // If the coroutine is stopped with StopCoroutine or StopAllCoroutines during this
            // wait, the screen restore and the reload below are skipped.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 33){
            // Position 33 uses Write_Player_Inventory_Slot_33, whose value is read from its field
            // at the moment this line runs.
            string Place_Equipment = Write_Player_Inventory_Slot_33 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            // The screen restore and the reload happen in one frame, so the loading screen
            // vanishes in the same frame the buttons return.
            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 34){
            // Position 34 uses Write_Player_Inventory_Slot_34. For the name Mace, that address is
            // followed by ?var=Mace.
            string Place_Equipment = Write_Player_Inventory_Slot_34 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            // The request is created and started in the same frame as the position check, with no
            // delay between choosing the slot and sending.
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 35){
            // Position 35 uses Write_Player_Inventory_Slot_35, and the block copies the one for
            // position 34 with that field swapped.
            string Place_Equipment = Write_Player_Inventory_Slot_35 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            // The routine resumes on a frame after the transfer ends, never on the frame that
            // created the request.
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 36){
            // Position 36 uses Write_Player_Inventory_Slot_36. For the name Belt, the request goes
            // to that address plus ?var=Belt.
            string Place_Equipment = Write_Player_Inventory_Slot_36 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            // Inventory_Script is looked up on Inventory_GO itself, so a script placed only on a
            // child object would not be found.
            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 37){
            // Position 37 uses Write_Player_Inventory_Slot_37, after thirty-six failed checks.
            string Place_Equipment = Write_Player_Inventory_Slot_37 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            // The call goes through gameObject, so the whole GameObject is switched off, not just
            // one component on it.
            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 38){
            // Position 38 uses Write_Player_Inventory_Slot_38. For the name Bracer, the URL ends
            // in ?var=Bracer.
            string Place_Equipment = Write_Player_Inventory_Slot_38 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            // If txtUser holds an empty string, unity_user is still sent, just with no value.
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 39){
            // Position 39 uses Write_Player_Inventory_Slot_39. The request names only the item,
            // and the slot is fixed by the address.
            string Place_Equipment = Write_Player_Inventory_Slot_39 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            // Materials_Button is set active on every run. SetActive(true) on an object that is
            // already active has no effect.
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 40){
            // Position 40 uses Write_Player_Inventory_Slot_40. For the name Crown, the URL is that
            // address followed by ?var=Crown.
            string Place_Equipment = Write_Player_Inventory_Slot_40 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            // The reload for slot 40 starts only after the POST to that slot's address has
            // completed and the half second has passed.
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 41){
            // Position 41 uses Write_Player_Inventory_Slot_41, matched after forty failed checks.
            string Place_Equipment = Write_Player_Inventory_Slot_41 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            // Only the URL differs between slots, and the body built above is the same for every
            // position.
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 42){
            // Position 42 uses Write_Player_Inventory_Slot_42. For the name Tome, the request URL
            // ends in ?var=Tome.
            string Place_Equipment = Write_Player_Inventory_Slot_42 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            // Any run that reaches this line clears Sort_Mode for the whole object, even while
            // another run is still waiting on its own request.
            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 43){
            // Position 43 uses Write_Player_Inventory_Slot_43, and the same steps follow in the
            // same order as in every earlier block.
            string Place_Equipment = Write_Player_Inventory_Slot_43 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            // All 45 blocks share the 0.5-second figure. Changing it in one block would make that
            // slot's return slower or faster than the others.
            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        else if(Sort_2_Position == 44){
            // Position 44 uses Write_Player_Inventory_Slot_44. For the name Lantern, the URL
            // becomes that address with ?var=Lantern.
            string Place_Equipment = Write_Player_Inventory_Slot_44 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            // Each run creates its own request, so two runs for slot 44 started close together
            // send two separate POSTs.
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

        // 45 is the highest position handled. A larger value fails every check, and the routine
        // ends without sending anything or restoring the screen.
        else if(Sort_2_Position == 45){
            // Position 45 uses Write_Player_Inventory_Slot_45, the last address this routine
            // handles, and is reached after forty-four failed checks.
            string Place_Equipment = Write_Player_Inventory_Slot_45 + "?var=" + Sort_1_Name;

            php_form = new WWWForm();
            php_form.AddField("unity_user",txtUser.text);
            php_form.AddField("unity_pass",txtPassword.text); 
            php_login = new WWW(Place_Equipment, php_form);
            yield return php_login;

            Sort_Mode = false;          

            yield return new WaitForSeconds(0.5f);

            Loading_MainMenu.gameObject.SetActive(false);
            BG_Button_Inventory.gameObject.SetActive(true);
            Materials_Button.gameObject.SetActive(true);

            Inventory_Script Refresh_Ram = Inventory_GO.GetComponent<Inventory_Script>();
            // After this reload the routine ends, and unmatched positions run no code at all.
            Refresh_Ram.Open_Inventory_Ram();



        }//Comeback To Inventory

    }
    


}
