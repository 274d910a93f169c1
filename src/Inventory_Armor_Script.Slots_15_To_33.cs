/*
 * Loads one armor-screen inventory slot per button click by posting the user and password fields
 * to two slot-specific addresses in turn: first for the item, then for its level. Each
 * Click_Button handler only starts its matching coroutine. All coroutines overwrite the same
 * php_form and php_login fields, so each keeps its own requests in local WWW variables. Once both
 * replies succeed, the slot number, the raw item text and the parsed level go to Info_Item or, in
 * sort mode, into the Sort_1 or Sort_2 set. The second pick starts numerator_Doing_Sort_For_Sort_1
 * after a 0.4 second pause, while a failed request hides the loading panel and ends the coroutine
 * with nothing recorded.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

public partial class Inventory_Armor_Script : MonoBehaviour
{
 /// <summary>
 /// Loads inventory slot 15 for the armor screen. In normal mode it shows the item's details; in
 /// sort mode it stores the item as the first or second pick. Every slot coroutine writes the same
 /// shared fields (Selected_Item, Item, Lv_Item, php_form, php_login). Selected_Item, Item and
 /// Lv_Item are set only after the last reply, so a click on another slot meanwhile cannot change
 /// what this one records.
 /// </summary>
 IEnumerator numerator_Read_15_Item ()
  {
      // The loading panel goes up before any request. Further down, the two error exits, the
      // detail path and a first sort pick hide it again.
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     // php_login is a shared field that any other slot click reassigns, so the request is copied
     // into a local before yielding, and only the local is read afterwards.
     php_login = new WWW (Read_Player_Inventory_Slot_15, php_form );
     WWW slot_request = php_login;
     // Yielding a WWW suspends the coroutine until the download ends, whether it succeeds or
     // fails, so error and text are read only once it is complete.
     yield return slot_request;
     // A non-empty error ends the load early: the level request is never sent, and Selected_Item,
     // Item and Lv_Item keep whatever they held before.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     // A new form is built for the level request, and the credentials are read again from the text
     // fields at this moment, not reused from the first post.
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_15, php_form);
     WWW level_request = php_login;
     yield return level_request;
     // This is the same early exit for the level reply; the item reply already received is dropped
     // along with it.
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 15;
     // Raw response text, kept untrimmed. Whatever a successful request returns, including an
     // empty body, becomes the item value.
     Item = slot_request.text;

      // TryParse never throws. A reply of 12 gives Lv_Item 12, and 12 followed by a newline also
      // gives 12, since white space around the number is allowed. An empty, non-numeric or
      // out-of-range reply leaves Lv_Item at 0.
      int.TryParse(level_request.text, out Lv_Item); 



      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           // Detail mode: Info_Item is called only after both replies have arrived, when the
           // shared fields already hold slot 15's values.
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      // Sort mode fills two picks in turn, keyed by the Sort_Number string. Any other value
      // records nothing but still reaches the assignment at the end of this block.
      if(Sort_Mode == true)
      {
               // These are two separate ifs, but the Number_1 branch leaves Sort_Number unchanged,
               // so at most one of them runs in a single pass.
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    // The first pick needs no further requests, so the loading panel is hidden at
                    // once.
                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   // The second pick is stored in full before the pause, so both Sort_1 and Sort_2
                   // sets are filled by the time the sort coroutine starts.
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   // StartCoroutine does not wait for the sort coroutine to finish, so this
                   // coroutine goes straight on to the next pause.
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               // Timing traced: after a first pick, Sort_Number becomes Number_2 0.4 seconds
               // later. After a second pick, the sort starts at 0.4 seconds and this assignment
               // follows at 0.8 seconds.
               yield return new WaitForSeconds(0.4f);
               // This code never sets Sort_Number back to Number_1. A sort-mode click whose
               // replies land within the 0.4 seconds after a first pick still sees Number_1 and
               // overwrites the Sort_1 set.
               Sort_Number = "Number_2";
      }
     
   
  }




/// <summary>
/// Handler for slot 16. It only starts the coroutine, so quick repeated clicks run several loads
/// side by side over the same shared fields.
/// </summary>
public void Click_Button_16_Item()
  {
    StartCoroutine(numerator_Read_16_Item());
  }

  IEnumerator numerator_Read_16_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_16, php_form );
     // The local copy keeps this coroutine's item request, even if a later click replaces
     // php_login before the reply arrives.
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_16, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      // The slot number is fixed per coroutine. In sort mode, 16 here becomes Sort_1_Position or
      // Sort_2_Position.
      Selected_Item = 16;
     Item = slot_request.text;

      // TryParse always writes its out argument, so an unparsable level reply sets Lv_Item to 0
      // instead of keeping the previous slot's level.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   // Example: pick slot 15 first and slot 16 second. Sort_1 holds position 15 and
                   // Sort_2 holds position 16 when the sort coroutine starts.
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
  
  }





/// <summary>
/// Handler for slot 17; it returns immediately, and the work happens in the coroutine over later
/// frames.
/// </summary>
public void Click_Button_17_Item()
  {
    StartCoroutine(numerator_Read_17_Item());
  }

  IEnumerator numerator_Read_17_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_17, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // On a failed item request, the loading panel is hidden and nothing about slot 17 is stored.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_17, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 17;
     Item = slot_request.text;

      // A level reply of -3 parses to -3, because a leading sign is allowed. A reply of 3.5 fails
      // and yields 0.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               // Because the Number_1 branch does not change Sort_Number, slot 17 taken as a first
               // pick is never also stored as the second pick in the same pass.
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
  
  }




public void Click_Button_18_Item()
  {
    // Starts the slot 18 coroutine; the button itself sets no fields.
    StartCoroutine(numerator_Read_18_Item());
  }

  IEnumerator numerator_Read_18_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_18, php_form );
     // Reading the text of this local rather than php_login matters when another slot's coroutine
     // has started a request in between.
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_18, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      // Selected_Item, Item and Lv_Item are written together, with no yield between them, so no
      // other coroutine can run between these assignments.
      Selected_Item = 18;
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               // After a completed second pick, this code leaves Sort_Number at Number_2, so a
               // further sort-mode click lands in the Sort_2 set and starts the sort again.
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
 
  }







public void Click_Button_19_Item()
  {
    // Handler for slot 19; several clicks on it start several independent coroutines.
    StartCoroutine(numerator_Read_19_Item());
  }

  IEnumerator numerator_Read_19_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_19, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // Any non-empty error string from the item request stops this load before the level address
     // is contacted.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_19, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 19;
     Item = slot_request.text;

      // A level beyond int range, such as 2147483648, fails to parse and sets Lv_Item to 0.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   // The 0.4 second pause runs after the Sort_2 fields are set and before the sort
                   // coroutine is started.
                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
  
  }




public void Click_Button_20_Item()
  {
    // Starts the slot 20 coroutine.
    StartCoroutine(numerator_Read_20_Item());
  }

  IEnumerator numerator_Read_20_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_20, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     // The level request goes to a separate slot 20 address and posts the same two credential
     // fields as the item request.
     php_login = new WWW (Read_Player_Inventory_Lv_20, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 20;
     Item = slot_request.text;

      // An empty level reply parses as failed, leaving Lv_Item at 0 even though the request itself
      // succeeded.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    // As a first pick, slot 20 ends with the loading panel hidden and Sort_Number
                    // switched to Number_2 after 0.4 seconds.
                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
 
  }






public void Click_Button_21_Item()
  {
    // Starts the slot 21 coroutine; the click does not disable other slot buttons while it runs.
    StartCoroutine(numerator_Read_21_Item());
  }

  IEnumerator numerator_Read_21_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_21, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // Error exit for the item request; php_form and php_login still point at this coroutine's
     // objects until another click replaces them.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_21, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 21;
     Item = slot_request.text;

      // Lv_Item is parsed only after Item is set; both come from replies of this same coroutine.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               // When Sort_Number held neither Number_1 nor Number_2, nothing is stored for slot
               // 21, yet after this pause Sort_Number still becomes Number_2.
               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
    
  }



public void Click_Button_22_Item()
  {
    // Starts the slot 22 coroutine.
    StartCoroutine(numerator_Read_22_Item());
  }

  IEnumerator numerator_Read_22_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_22, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // If the server cannot be reached, this is the exit taken, and the previous selection stays
     // in the shared fields.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_22, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 22;
     Item = slot_request.text;

      // For a level reply of 7, Lv_Item becomes 7, and in sort mode that 7 is copied into
      // Sort_1_Lv or Sort_2_Lv below.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   // Selected_Item is 22 at this point, so Sort_2_Position receives 22.
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
    
  }



public void Click_Button_23_Item()
  {
    // Starts the slot 23 coroutine.
    StartCoroutine(numerator_Read_23_Item());
  }

  IEnumerator numerator_Read_23_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_23, php_form );
     // This local keeps the item request alive for reading after the yield, independent of later
     // writes to php_login.
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_23, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 23;
     // Item is written only after both requests have succeeded, so a failure at either step leaves
     // the previously stored Item untouched.
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   // The sort coroutine is started from inside the slot coroutine, so any slot can
                   // trigger it as the second pick.
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
      
  }




public void Click_Button_24_Item()
  {
    // Starts the slot 24 coroutine.
    StartCoroutine(numerator_Read_24_Item());
  }

  IEnumerator numerator_Read_24_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_24, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_24, php_form);
     WWW level_request = php_login;
     yield return level_request;
     // A failure at this second step has already cost one successful round trip; the item text
     // read earlier is not kept anywhere.
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 24;
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    // Slot 24 as first pick: Sort_1_Position 24, Sort_1_Name the raw reply,
                    // Sort_1_Lv the parsed level or 0.
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
 
  }






public void Click_Button_25_Item()
  {
    // Starts the slot 25 coroutine.
    StartCoroutine(numerator_Read_25_Item());
  }

  IEnumerator numerator_Read_25_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_25, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // The error check comes right after the yield, before any field is read from this request.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_25, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 25;
     Item = slot_request.text;

      // A reply with surrounding white space, such as 5 followed by a newline, still parses to 5.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   // Total delay from the second reply to the sort start is 0.4 seconds, measured
                   // in scaled game time.
                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
  
  }




public void Click_Button_26_Item()
  {
    // Starts the slot 26 coroutine.
    StartCoroutine(numerator_Read_26_Item());
  }

  IEnumerator numerator_Read_26_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_26, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // On this exit, the loading panel shown at the start is hidden again.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_26, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 26;
     Item = slot_request.text;

      // A non-numeric reply like abc makes TryParse return false and sets Lv_Item to 0; the result
      // is not checked.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               // Even after a second pick, this assignment runs 0.8 seconds in and keeps
               // Sort_Number at Number_2.
               Sort_Number = "Number_2";
      }
     
   
  }



public void Click_Button_27_Item()
  {
    // Starts the slot 27 coroutine.
    StartCoroutine(numerator_Read_27_Item());
  }

  IEnumerator numerator_Read_27_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_27, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_27, php_form);
     WWW level_request = php_login;
     yield return level_request;
     // The level exit is taken only after the item reply was received successfully.
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 27;
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    // Only in this branch and the detail branch is the loading panel hidden after
                    // a successful load.
                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
 
  }




public void Click_Button_28_Item()
  {
    // Starts the slot 28 coroutine.
    StartCoroutine(numerator_Read_28_Item());
  }

  IEnumerator numerator_Read_28_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_28, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // Nothing is stored on this failure, so a sort pick in progress is not advanced.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_28, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 28;
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    // A level that failed to parse is stored here as 0, not as a missing value.
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
  
  }






public void Click_Button_29_Item()
  {
    // Starts the slot 29 coroutine.
    StartCoroutine(numerator_Read_29_Item());
  }

  IEnumerator numerator_Read_29_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_29, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     // Stops before the level request if the item request reported any error text.
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_29, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 29;
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   // With slot 29 as second pick, Sort_2_Position is 29 when the sort coroutine
                   // starts.
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
       
  }


public void Click_Button_30_Item()
  {
    // Starts the slot 30 coroutine.
    StartCoroutine(numerator_Read_30_Item());
  }

  IEnumerator numerator_Read_30_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_30, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_30, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      // Slot 30 is recorded only here, after both replies, never before the first request.
      Selected_Item = 30;
     Item = slot_request.text;

      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               // After a first pick of slot 30, this line makes the next sort-mode click fill the
               // Sort_2 set.
               Sort_Number = "Number_2";
      }
     
 
  }





public void Click_Button_31_Item()
  {
    // Starts the slot 31 coroutine.
    StartCoroutine(numerator_Read_31_Item());
  }

  IEnumerator numerator_Read_31_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_31, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_31, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 31;
     Item = slot_request.text;

      // Lv_Item is overwritten on every successful load, parsed or not.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   // Slot 31 as second pick after slot 15 as first: the sort starts with positions
                   // 15 and 31 stored.
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               Sort_Number = "Number_2";
      }
     
   
  }




public void Click_Button_32_Item()
  {
    // Starts the slot 32 coroutine.
    StartCoroutine(numerator_Read_32_Item());
  }

  IEnumerator numerator_Read_32_Item ()
  {
      Loading_MainMenu.gameObject.SetActive(true);
     ///Read Items
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Slot_32, php_form );
     WWW slot_request = php_login;
     yield return slot_request;
     if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }


      ///Read Items Lv
     php_form = new WWWForm();
     php_form.AddField( "unity_user", txtUser.text);
     php_form.AddField( "unity_pass", txtPassword.text);
     php_login = new WWW (Read_Player_Inventory_Lv_32, php_form);
     WWW level_request = php_login;
     yield return level_request;
     if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
      Selected_Item = 32;
     Item = slot_request.text;

      // For a reply of 10, Lv_Item is 10 and reaches Info_Item or the sort fields unchanged.
      int.TryParse(level_request.text, out Lv_Item); 


      ///Here load Item and LV!
      if(Sort_Mode == false)
      {
           Info_Item();
           Loading_MainMenu.gameObject.SetActive(false);
      }
      

      if(Sort_Mode == true)
      {
               if(Sort_Number == "Number_1")
               {
                    Sort_1_Position = Selected_Item;
                    Sort_1_Name = Item;
                    Sort_1_Lv = Lv_Item;

                    Loading_MainMenu.gameObject.SetActive(false);
               }

               if(Sort_Number == "Number_2")
               {
                   Sort_2_Position = Selected_Item;
                   Sort_2_Name = Item;
                   Sort_2_Lv = Lv_Item;


                   yield return new WaitForSeconds(0.4f);
                   StartCoroutine(numerator_Doing_Sort_For_Sort_1());
               }

               yield return new WaitForSeconds(0.4f);
               // This assignment runs 0.4 seconds after the pick decision, or 0.8 seconds after it
               // when the sort was started.
               Sort_Number = "Number_2";
      }
     
   
  }






public void Click_Button_33_Item()
  {
    // Starts the slot 33 coroutine, in the same way as the handlers above.
    StartCoroutine(numerator_Read_33_Item());
  }
}
