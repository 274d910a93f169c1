using UnityEngine;

/// <summary>
/// Black IMGUI overlay whose alpha stays at 1, so it keeps the whole screen covered.
/// </summary>
public class Camera2_0_0 : MonoBehaviour {

    Texture2D blackTexture;
    float fadeSpeed = 5f;
    float alpha = 1f; // ตอน เริ่มเกม แอลฟาจะเป็น ค่าสูง!!
    float DelayTime = 3f;

	// Use this for initialization
	void Start () 
    {
        alpha = 1f;

        // A 1x1 texture is enough because DrawTexture stretches it to the full screen.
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
        if (alpha > -1.0f)
        {
            // Nothing changes alpha here, so the test above always holds and the screen stays
            // black.
            GUI.color = new Color(GUI.color.r , GUI.color.g, GUI.color.b, alpha);
            GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), blackTexture);
        }
    }
}
