using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the enhance animation when a ring or magic card is enhanced (Exp_Echance_Button).
/// </summary>
public class Animation_Echance_Normal_Script : MonoBehaviour
{
	public GameObject Echance_Normal_GO;
	public AnimationClip Echance_Normal;

	public void StartAnimation()
	{
		Echance_Normal_GO.GetComponent<Animation>().Play(Echance_Normal.name);
	}
}
