using UnityEngine;

/// <summary>
/// Covers the whole screen with one texture, stretched to fit without keeping its aspect ratio.
/// </summary>
public class DrawTexture : MonoBehaviour {
	
	[SerializeField]
	private Texture2D GUI_bg_Move_Button; //GUI Texture
	
	// Use this for initialization
	void Start () {
		
	}//void Start () {
	
	// Update is called once per frame
	void Update () {
		
	}//void Update () {
	
	void OnGUI() {
		
		// The Rect is rebuilt on every call, so it follows resolution changes. OnGUI can run more
		// than once per frame.
		GUI.DrawTexture(new Rect(0, 0, Screen.width, Screen.height), GUI_bg_Move_Button);
				
	}//void OnGUI(){
	
}//public class DrawTexture : MonoBehaviour {
