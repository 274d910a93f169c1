/*
 * Fades out a full-screen black overlay at scene start. Start builds a one-pixel black texture,
 * and each OnGUI call lowers alpha and draws the texture stretched over the whole screen.
 */
using UnityEngine;

public class Camera1_0_1_Script : MonoBehaviour {

    Texture2D blackTexture;
    float fadeSpeed = 5f;
    float alpha = 1f;
    float DelayTime = 3f;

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
        // Drawing continues until alpha passes -1. From 1, at 0.5 per second, that is about four
        // seconds of deltaTime.
        if (alpha > -1.0f)
        {
            // fadeSpeed / 10 = 0.5 per second. OnGUI can run more than once per frame (once per
            // GUI event), so the drop is applied on every call.
            alpha -= fadeSpeed * Time.deltaTime / 10;
            GUI.color = new Color(GUI.color.r , GUI.color.g, GUI.color.b, alpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
        }
    }
}
