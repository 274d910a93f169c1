/*
 * Fades a black screen overlay out from opaque at scene start. Start creates a one-pixel black
 * texture, and OnGUI tints it with a shrinking alpha and stretches it over the screen.
 */
using UnityEngine;

public class Camera2_0_1_Script : MonoBehaviour {

    Texture2D blackTexture;
    float fadeSpeed     = 5f;
    float alpha         = 1f;
    float DelayTime     = 3f;

	// Use this for initialization
	void Start () 
    {
        alpha = 1f;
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
        // The overlay keeps being drawn until alpha falls below -1, about four seconds of
        // deltaTime after starting at 1.
        if (alpha > -1.0f)
        {
            // Alpha falls 0.5 per second of deltaTime on each OnGUI call. Because OnGUI can fire
            // several times per frame, the fade may run faster than that.
            alpha -= fadeSpeed * Time.deltaTime / 10;
            GUI.color = new Color(GUI.color.r , GUI.color.g, GUI.color.b, alpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
        }
    }
}
