using UnityEngine;
using UnityEngine.UI;  

/// <summary>
/// Spins the loading icon 1 degree per frame, which is 60 degrees per second at 60 fps.
/// </summary>
public class Rotate_Loading_Left : MonoBehaviour {

	public RectTransform LoadingMC_Rect;
	
	
	void Start () {
		
		
	}//void Start () {
	
	void Update () {
		
		// Fetched again every frame, so any RectTransform assigned in the inspector is replaced by
		// this object's own.
		LoadingMC_Rect = GetComponent<RectTransform>();
		LoadingMC_Rect.Rotate(new Vector3(0, 0, 1));
		
	}//void Update () {
	
}//public class Rotate_Loading_Left : MonoBehaviour {
