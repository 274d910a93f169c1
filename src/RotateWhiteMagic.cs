/*
 * Spins its object 30 degrees about local z every frame, so the speed depends on frame rate.
 */
using UnityEngine;

public class RotateWhiteMagic : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
		transform.Rotate(0, 0, 30);
	}
}
