using UnityEngine;
using UnityEngine.UI;
using System.Collections;

public partial class Inventory_Armor_Script : MonoBehaviour
{
    // При нажатии на иконку '33, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    private IEnumerator numerator_Read_33_Item()
    {
        // Selected_Item, Item, Lv_Item, php_form and php_login are fields shared by every slot
        // coroutine; the replies below are read through local references to this run's own
        // requests, and the other fields are read again after each yield. A tap on another slot
        // while this one waits writes the same fields, so Selected_Item, Item and Lv_Item are set
        // only after the last reply, with no wait before they are recorded below.
        // The panel is shown before the two server round trips. In this method only the non-sort
        // path and the Number_1 path hide it again.
        Loading_MainMenu.gameObject.SetActive(true);

        // The first request asks for the item name in slot 33. Each request gets a fresh form
        // carrying the same user and password fields, read from the text boxes at the moment it is
        // built.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_33, php_form);
        WWW slot_request = php_login;
        // Yielding the WWW suspends the coroutine until the download finishes, so slot_request.text
        // is complete on the next line.
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        // The level is requested only after the name has arrived, so the two requests run one
        // after the other, never in parallel.
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_33, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 33;
        // The text is kept exactly as returned, without trimming.
        Item = slot_request.text;
        // If the reply is not a plain integer, TryParse sets Lv_Item to 0 and its result is
        // ignored, so a level never written looks like level 0. Example: 12 gives 12, 12 with
        // surrounding spaces also gives 12, 12a gives 0.
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        // Outside sorting mode the tap only shows details. Info_Item runs after both Item and
        // Lv_Item have been set from this slot's replies.
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            // The two checks are separate ifs, not else-if. The Number_1 branch never changes
            // Sort_Number, so one pass records at most one choice. Any other Sort_Number value
            // records nothing, yet still becomes Number_2 after the pause below.
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                // The loading panel is hidden for the first choice only. The Number_2 branch
                // leaves it showing while the sort coroutine starts.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                // The second choice is stored before this pause, so Sort_2_Position, Sort_2_Name
                // and Sort_2_Lv are already set when numerator_Doing_Sort_For_Sort_1 starts 0.4
                // seconds later.
                yield return new WaitForSeconds(0.4f);
                // This starts its own coroutine and is not awaited, so the pause that follows runs
                // alongside the sort. After a second choice, Sort_Number is written 0.8 seconds
                // after recording, and the value is Number_2 again. Nothing in this method sets it
                // back to Number_1.
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            // Sort_Number becomes Number_2 only after this 0.4 second pause. A tap whose sort
            // branch runs inside that pause still sees Number_1, so it replaces the first choice
            // instead of filling the second.
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '34, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_34_Item()
    { StartCoroutine(numerator_Read_34_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 34, using Read_Player_Inventory_Slot_34 and
    /// Read_Player_Inventory_Lv_34. Each call of Click_Button_34_Item starts a new run, so repeated
    /// taps overlap instead of waiting.
    /// </summary>
    private IEnumerator numerator_Read_34_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_34, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_34, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 34;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '35, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_35_Item()
    { StartCoroutine(numerator_Read_35_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 35, using Read_Player_Inventory_Slot_35 and
    /// Read_Player_Inventory_Lv_35. Each call of Click_Button_35_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_35_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_35, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_35, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 35;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '36, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_36_Item()
    { StartCoroutine(numerator_Read_36_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 36, using Read_Player_Inventory_Slot_36 and
    /// Read_Player_Inventory_Lv_36. Each call of Click_Button_36_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_36_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_36, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_36, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 36;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '37, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_37_Item()
    { StartCoroutine(numerator_Read_37_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 37, using Read_Player_Inventory_Slot_37 and
    /// Read_Player_Inventory_Lv_37. Each call of Click_Button_37_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_37_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_37, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_37, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 37;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '38, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_38_Item()
    { StartCoroutine(numerator_Read_38_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 38, using Read_Player_Inventory_Slot_38 and
    /// Read_Player_Inventory_Lv_38. Each call of Click_Button_38_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_38_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_38, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_38, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 38;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '39, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_39_Item()
    { StartCoroutine(numerator_Read_39_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 39, using Read_Player_Inventory_Slot_39 and
    /// Read_Player_Inventory_Lv_39. Each call of Click_Button_39_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_39_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_39, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_39, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 39;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '40, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_40_Item()
    { StartCoroutine(numerator_Read_40_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 40, using Read_Player_Inventory_Slot_40 and
    /// Read_Player_Inventory_Lv_40. Each call of Click_Button_40_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_40_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_40, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_40, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 40;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '41, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_41_Item()
    { StartCoroutine(numerator_Read_41_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 41, using Read_Player_Inventory_Slot_41 and
    /// Read_Player_Inventory_Lv_41. Each call of Click_Button_41_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_41_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_41, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_41, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 41;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '42, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_42_Item()
    { StartCoroutine(numerator_Read_42_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 42, using Read_Player_Inventory_Slot_42 and
    /// Read_Player_Inventory_Lv_42. Each call of Click_Button_42_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_42_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_42, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_42, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 42;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '43, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_43_Item()
    { StartCoroutine(numerator_Read_43_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 43, using Read_Player_Inventory_Slot_43 and
    /// Read_Player_Inventory_Lv_43. Each call of Click_Button_43_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_43_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_43, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_43, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 43;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '44, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_44_Item()
    { StartCoroutine(numerator_Read_44_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 44, using Read_Player_Inventory_Slot_44 and
    /// Read_Player_Inventory_Lv_44. Each call of Click_Button_44_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_44_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_44, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_44, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 44;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    // При нажатии на иконку '45, читать из Базы данных название и уровень вещи, а потом проверить в массиве вещей с этим именем и его уровнем.
    public void Click_Button_45_Item()
    { StartCoroutine(numerator_Read_45_Item()); }

    /// <summary>
    /// Same steps as the slot 33 coroutine, for slot 45, using Read_Player_Inventory_Slot_45 and
    /// Read_Player_Inventory_Lv_45. Each call of Click_Button_45_Item starts a new run.
    /// </summary>
    private IEnumerator numerator_Read_45_Item()
    {
        Loading_MainMenu.gameObject.SetActive(true);

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Slot_45, php_form);
        WWW slot_request = php_login;
        yield return slot_request;
        if (!string.IsNullOrEmpty(slot_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Inventory_Lv_45, php_form);
        WWW level_request = php_login;
        yield return level_request;
        if (!string.IsNullOrEmpty(level_request.error)) { Loading_MainMenu.gameObject.SetActive(false); yield break; }
        Selected_Item = 45;
        Item = slot_request.text;
        int.TryParse(level_request.text, out Lv_Item);

        #region Код для прочтения любой вещи без включения сортировки. 
        if (!Sort_Mode)
        {
            Info_Item();
            Loading_MainMenu.gameObject.SetActive(false);
        }
        #endregion

        #region Код, который можно использывать только в режиме сортировки.
        if (Sort_Mode)
        {
            if (Sort_Number == "Number_1")
            {
                Sort_1_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция первой вещи.
                Sort_1_Name = Item;                 // Значение, которое передаётся в наше значение как название первой вещи.
                Sort_1_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень первой вещи.
                Loading_MainMenu.gameObject.SetActive(false);
            }

            if (Sort_Number == "Number_2")
            {
                Sort_2_Position = Selected_Item;    // Значение, которое передаётся в наше значение как позиция второй вещи.
                Sort_2_Name = Item;                 // Значение, которое передаётся в наше значение как название второй вещи.
                Sort_2_Lv = Lv_Item;                // Значение, которое передаётся в наше значение как уровень второй вещи.

                yield return new WaitForSeconds(0.4f);
                StartCoroutine(numerator_Doing_Sort_For_Sort_1());

            }
            yield return new WaitForSeconds(0.4f);
            Sort_Number = "Number_2";
        }
        #endregion
    }

    #region Код для обновления Item из базы данных.
    /// <summary>
    /// Starts numerator_Write_Level_Item on this component. The call returns once that coroutine
    /// first yields, and the coroutine stops if this GameObject is deactivated or destroyed.
    /// </summary>
    public void Write_Level_Item()
    { StartCoroutine(numerator_Write_Level_Item()); }
    #endregion
}
