/*
 * Fades the screen in to black. Start resets alpha to 0, and each OnGUI call raises it and draws a
 * one-pixel black texture stretched across the full screen.
 */
using UnityEngine;

public class Camera2_0_2_Script : MonoBehaviour {

    Texture2D blackTexture;
    float fadeSpeed = 5f;
    float alpha = 1f;
    float DelayTime = 3f;

	// Use this for initialization
	void Start () 
    {
        // Starting at 0 makes the overlay begin fully transparent.
        alpha = 0f;

        blackTexture = new Texture2D(1, 1);
        blackTexture.SetPixel(0, 0, Color.black);
        blackTexture.Apply();
	}

	// Update is called once per frame
	void Update () 
    {
	}

    void OnGUI()
    {
        // Alpha only grows here, so this test stays true and the overlay is drawn on every GUI
        // call.
        if (alpha > -1.0f)
        {
            // Rises 0.5 per second of deltaTime per call, so it reaches 1 (fully opaque) after
            // about two seconds.
            alpha += fadeSpeed * Time.deltaTime / 10;
            GUI.color = new Color(GUI.color.r , GUI.color.g, GUI.color.b, alpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
        }
    }
}
