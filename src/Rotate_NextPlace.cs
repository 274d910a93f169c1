using UnityEngine;

public class Rotate_NextPlace : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Negative Y: 25 degrees per second, independent of frame rate.
		transform.Rotate (new Vector3 (0, -25, 0) * Time.deltaTime);
	}
}
