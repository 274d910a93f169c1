/*
 * Keeps a per-day count of watched ads on a web server and shows the ads button only while that
 * count is below 10. Start stores today's local day, month and year as strings. The menu click
 * reads the stored count and last login date from the server; when the date differs, it resets the
 * count and writes today's date, then calls Refresh_Ads_Button. Increase_Cur_Ads, called after a
 * finished ad, adds one and writes the new count back. Each request posts the typed user name and
 * password as form fields.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Analytics;

public class Online_Script : MonoBehaviour
{
    public Image Loading_Check_Update;

    public System.DateTime Online_Date_Now;
    public string DateTime_Now_Day_String;
    public string DateTime_Now_Month_String;
    public string DateTime_Now_Year_String;

    public System.DateTime Online_Date_Last;
    public string DateTime_Last_Day;
    public string DateTime_Last_Month;
    public string DateTime_Last_Year;

    public int Max_Ads_Player = 10;
    public int Cur_Ads_Player;
    public Button Ads_Button;
    public bool bool_Check_Ads;

    private WWWForm php_form;
    private WWW php_login;
    public InputField txtUser;
    public InputField txtPassword;

    /// <summary>
    /// Read URLs return plain text in the response body, while write URLs receive the new value as
    /// a ?var= query parameter.
    /// </summary>
    public string Read_Player_Online_Day_URL;
    public string Read_Player_Online_Month_URL;
    public string Read_Player_Online_Year_URL;
    public string Read_Player_Online_Ads_URL;

    public string Write_Player_Online_Day_URL;
    public string Write_Player_Online_Month_URL;
    public string Write_Player_Online_Year_URL;
    public string Write_Player_Online_Ads_URL;

    public void Click_MainMenu_CheckOnline_Ads()
    {
        // bool_Check_Ads is set only at the end of a full check, so after a completed check later
        // clicks do nothing until Start runs again.
        if (bool_Check_Ads == false)
        {
            StartCoroutine(Write_Login_Date_And_Check_Ads());
        }
    }

    public void Increase_Cur_Ads()
    {
        // For example, 9 becomes 10, that value is written to the server, and the button is
        // hidden.
        Cur_Ads_Player++;
        StartCoroutine(Refresh_Ads_Button());
    }

    IEnumerator Refresh_Ads_Button()
    {
        Loading_Check_Update.gameObject.SetActive(true);
        // The count travels in the query string, while the credentials go in the POST body.
        string Write_Player_Online_Ads_URL_Complete = Write_Player_Online_Ads_URL + "?var=" + Cur_Ads_Player;
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Write_Player_Online_Ads_URL_Complete, php_form);
        yield return php_login;

        // The two tests are exact complements, so exactly one of them sets the button's
        // visibility.
        if (Cur_Ads_Player >= 10)
        {
            Ads_Button.gameObject.SetActive(false);
        }
        if (Cur_Ads_Player < 10)
        {
            Ads_Button.gameObject.SetActive(true);
        }
        Loading_Check_Update.gameObject.SetActive(false);
    }

    /// <summary>
    /// Runs the four reads in order, each awaited before the next, so every field holds its server
    /// value before the date test.
    /// </summary>
    IEnumerator Write_Login_Date_And_Check_Ads()
    {
        Loading_Check_Update.gameObject.SetActive(true);

        //AMBIL DATA ADS CURR

        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Online_Ads_URL, php_form);
        yield return php_login;
        // If the response is not an integer, TryParse sets Cur_Ads_Player to 0.
        int.TryParse(php_login.text, out Cur_Ads_Player);

        //AMBIL DATA HARI
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Online_Day_URL, php_form);
        yield return php_login;
        DateTime_Last_Day = php_login.text;

        //AMBIL DATA BULAN
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Online_Month_URL, php_form);
        yield return php_login;
        DateTime_Last_Month = php_login.text;

        //AMBIL DATA TAHUN
        php_form = new WWWForm();
        php_form.AddField("unity_user", txtUser.text);
        php_form.AddField("unity_pass", txtPassword.text);
        php_login = new WWW(Read_Player_Online_Year_URL, php_form);
        yield return php_login;
        DateTime_Last_Year = php_login.text;

        yield return new WaitForSeconds(2);

        // The comparison is plain string equality, so "7" and "07" count as different days. The
        // next test is the exact negation, so exactly one branch runs.
        if (DateTime_Now_Day_String == DateTime_Last_Day && DateTime_Now_Month_String == DateTime_Last_Month && DateTime_Now_Year_String == DateTime_Last_Year)
        {
            bool_Check_Ads = true;
            StartCoroutine(Refresh_Ads_Button());
            Loading_Check_Update.gameObject.SetActive(false);
        }
        if (DateTime_Now_Day_String != DateTime_Last_Day || DateTime_Now_Month_String != DateTime_Last_Month || DateTime_Now_Year_String != DateTime_Last_Year)
        {
            //Ubah Data Ads menjadi 0 dulu
            string Write_Player_Online_Ads_URL_Complete = Write_Player_Online_Ads_URL + "?var=" + 0;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Write_Player_Online_Ads_URL_Complete, php_form);
            yield return php_login;
            // The local count is cleared only after the server write has been awaited.
            Cur_Ads_Player = 0;

            //Masukan data Hari
            string Write_Player_Online_Day_URL_Complete = Write_Player_Online_Day_URL + "?var=" + DateTime_Now_Day_String;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Write_Player_Online_Day_URL_Complete, php_form);
            yield return php_login;

            //Masukan data Bulan
            string Write_Player_Online_Month_URL_Complete = Write_Player_Online_Month_URL + "?var=" + DateTime_Now_Month_String;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Write_Player_Online_Month_URL_Complete, php_form);
            yield return php_login;

            //Masukan data Tahun
            string Write_Player_Online_Year_URL_Complete = Write_Player_Online_Year_URL + "?var=" + DateTime_Now_Year_String;
            php_form = new WWWForm();
            php_form.AddField("unity_user", txtUser.text);
            php_form.AddField("unity_pass", txtPassword.text);
            php_login = new WWW(Write_Player_Online_Year_URL_Complete, php_form);
            yield return php_login;

            // Refresh_Ads_Button writes 0 again and shows the button, since 0 is below 10.
            StartCoroutine(Refresh_Ads_Button());
            bool_Check_Ads = true;
            Loading_Check_Update.gameObject.SetActive(false);
        }
    }


    // Start is called before the first frame update
    void Start()
    {
        //Cek TIMER
        Online_Date_Now = System.DateTime.Now;
        // Values carry no leading zeros, e.g. day 7 gives "7".
        DateTime_Now_Day_String = System.DateTime.Now.Day.ToString();
        DateTime_Now_Month_String = System.DateTime.Now.Month.ToString();
        DateTime_Now_Year_String = System.DateTime.Now.Year.ToString();

        // The button stays hidden until a check or refresh decides its visibility.
        Loading_Check_Update.gameObject.SetActive(false);
        Ads_Button.gameObject.SetActive(false);
        bool_Check_Ads = false;
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
