/*
 * Idle animation and eye-blink loop for a shop character model. Each second of normal idle,
 * Wait_Plus adds one to Wait_For_Random. At 12 it rolls 0 to 99: 0–15 plays special idle 1, 16–25
 * plays special idle 2, and anything else keeps normal idle. A blink coroutine, gated by
 * bool_Mata, closes the eyes after a random delay. Update writes the open or closed texture into
 * material slot 5 every frame, according to string_Mata.
 */
using UnityEngine;
using System.Collections;

public class Shop_Merylna_Character_Script : MonoBehaviour 
{
	public GameObject Character;
	public AnimationClip NormalIdle;
	public AnimationClip SpecialIdle_1;
	public AnimationClip SpecialIdle_2;
	public int Hasil_Random_SpecialIdle;
	public int Wait_For_Random;
	public bool Plus_Wait = true;
	public Texture MataTutup;
	public Texture MataBuka;
	public string string_Mulut = "Senyum";
	public bool bool_Mulut = true;
	public string string_Mata = "Normal";
	public bool bool_Mata = true;
	public SkinnedMeshRenderer S_Renderer;
	void Start () 
	{
		Wait_For_Random = 0;
		// 30 lies outside both special ranges, so it means no special idle; the range checks reset
		// to it after starting one.
		Hasil_Random_SpecialIdle = 30;
		Plus_Wait = true;
		bool_Mata = true;
	}
	IEnumerator Wait_Plus()
	{
		Plus_Wait = false;
		yield return new WaitForSeconds (1.0f);
		Plus_Wait = true;
		Wait_For_Random = Wait_For_Random + 1;
	}

	void Update () 
	{
		// Counting and rolling happen only when neither special idle is playing, so the 12-second
		// wait restarts after a special idle ends.
		if (Character.GetComponent<Animation>().IsPlaying(SpecialIdle_1.name) == false && Character.GetComponent<Animation>().IsPlaying(SpecialIdle_2.name) == false) 
		{
			Character.GetComponent<Animation>().Play (NormalIdle.name);
			if (Plus_Wait == true) 
			{
				StartCoroutine (Wait_Plus ());
			}
			if (Wait_For_Random == 12) 
			{
				// Integer Random.Range excludes 100, so each roll gives a 16% chance of special
				// idle 1, 10% of special idle 2, and 74% of waiting another 12 seconds.
				Hasil_Random_SpecialIdle = Random.Range (0,100);
				Wait_For_Random = 0;
			}
		}
		if (Hasil_Random_SpecialIdle >= 0 && Hasil_Random_SpecialIdle <= 15) 
		{
			Hasil_Random_SpecialIdle = 30;
			Character.GetComponent<Animation>().Stop (NormalIdle.name);
			Character.GetComponent<Animation>().Play (SpecialIdle_1.name);
			Character.GetComponent<Animation>().Stop (SpecialIdle_2.name);
			Wait_For_Random = 0;
		}
		if (Hasil_Random_SpecialIdle >= 16 && Hasil_Random_SpecialIdle <= 25) 
		{
			Hasil_Random_SpecialIdle = 30;
			Character.GetComponent<Animation>().Stop (NormalIdle.name);
			Character.GetComponent<Animation>().Stop (SpecialIdle_1.name);
			Character.GetComponent<Animation>().Play (SpecialIdle_2.name);
			Wait_For_Random = 0;
		}
		if (Character.GetComponent<Animation>().IsPlaying(NormalIdle.name) == true && bool_Mata == true) 
		{
			StartCoroutine (NormalIdle_Animation_Mata());
		}
		if (Character.GetComponent<Animation>().IsPlaying(SpecialIdle_1.name) == true && bool_Mata == true) 
		{
			StartCoroutine (SpecialIdle1_Animation_Mata());
		}
		if (Character.GetComponent<Animation>().IsPlaying(SpecialIdle_2.name) == true && bool_Mata == true) 
		{
			StartCoroutine (SpecialIdle2_Animation_Mata());
		}

		if (string_Mata == "Normal") 
		{
			S_Renderer.materials [5].mainTexture = MataBuka;
		}
		if (string_Mata == "Tutup") 
		{
			S_Renderer.materials [5].mainTexture = MataTutup;
		}
	}
	IEnumerator NormalIdle_Animation_Mata()
	{
		bool_Mata = false;
		// Integer ranges exclude the upper bound, so the eyes stay open 3 to 7 seconds, then stay
		// closed 2 or 3 seconds.
		yield return new WaitForSeconds ((float)Random.Range(3,8));
		string_Mata = "Tutup";
		yield return new WaitForSeconds ((float)Random.Range(2,4));
		string_Mata = "Normal";
		bool_Mata = true;
	}
	IEnumerator SpecialIdle1_Animation_Mata()
	{
		bool_Mata = false;
		yield return new WaitForSeconds ((float)Random.Range(3,8));
		string_Mata = "Tutup";
		yield return new WaitForSeconds ((float)Random.Range(2,4));
		string_Mata = "Normal";
		bool_Mata = true;
	}
	IEnumerator SpecialIdle2_Animation_Mata()
	{
		bool_Mata = false;
		yield return new WaitForSeconds ((float)Random.Range(3,8));
		string_Mata = "Tutup";
		yield return new WaitForSeconds ((float)Random.Range(2,4));
		string_Mata = "Normal";
		bool_Mata = true;
	}
}
