/*
 * Plays an opening splash as three chained fades on UI Images. First the black cover fades out.
 * Then, after a four-second wait, the logo fades. Then the second black layer fades. Update lowers
 * each stage's alpha, and the two public flags gate the later stages.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SplashScreen_Opening : MonoBehaviour {

    public bool bool_FadeOut_StarSkyLogo;
    public bool bool_FadeOut_Black2;

    public Image BG_Black_1, BG_StarSkyLogo, BG_Black_2;

    public float fadeSpeed = 5;
    public float alpha_1               = 1f;
    public float alpha_2               = 1f;
    public float alpha_3               = 1f;

    // Use this for initialization
    void Start () {
        // All three layers are enabled so that each fade starts from a visible image.
        BG_Black_1.gameObject.SetActive(true);
        BG_Black_2.gameObject.SetActive(true);
        BG_StarSkyLogo.gameObject.SetActive(true);
    }
	
	void Update () {
        if(alpha_1 > 0){
            // At fadeSpeed 5, alpha drops 2.5 per second, so a stage goes from 1 to 0 in about 0.4
            // seconds.
            alpha_1 -= fadeSpeed * Time.deltaTime / 2;
            Color newColor_Black = BG_Black_1.color;
            newColor_Black.a = alpha_1;
            BG_Black_1.color = newColor_Black;
        }

        // This stays true every frame until the flag is set, so a new four-second coroutine starts
        // each frame in that window. The earliest one to finish sets the flag. An alpha of exactly
        // 0 never passes this test.
        if(alpha_1 < 0 && bool_FadeOut_StarSkyLogo == false){
            StartCoroutine(numerator_StarSKyLogo());
        }

        if(alpha_2 > 0 && bool_FadeOut_StarSkyLogo == true){
            alpha_2 -= fadeSpeed * Time.deltaTime / 2;
            Color newColor_StarSkyLogo = BG_StarSkyLogo.color;
            newColor_StarSkyLogo.a = alpha_2;
            BG_StarSkyLogo.color = newColor_StarSkyLogo;
        }

        // The third stage needs the logo alpha strictly below zero.
        if(alpha_2 < 0){
            bool_FadeOut_Black2 = true;
        }

        if(alpha_3 > 0 && bool_FadeOut_Black2 == true){
            alpha_3 -= fadeSpeed * Time.deltaTime / 2;
            Color newColor_Black_2 = BG_Black_2.color;
            newColor_Black_2.a = alpha_3;
            BG_Black_2.color = newColor_Black_2;
        }

    }

    IEnumerator numerator_StarSKyLogo()
    {
        // This wait holds the logo fully visible before its fade.
        yield return new WaitForSeconds(4f);
        bool_FadeOut_StarSkyLogo = true;
    }
}
