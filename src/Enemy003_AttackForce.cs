/*
 * Component whose Start and Update are both empty, so it adds no behaviour.
 */
using UnityEngine;

public class Enemy003_AttackForce : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
}
