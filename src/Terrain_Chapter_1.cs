/*
 * Shows one of five enemy objects at a time. Each Munculkan_Enemy_1_x method hides all five,
 * stores a key in string_Enemy, and starts a coroutine. After half a second, that coroutine
 * activates the enemy whose key matches.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class Terrain_Chapter_1 : MonoBehaviour {

	public GameObject Enemy_1_1;
	public GameObject Enemy_1_2;
	public GameObject Enemy_1_3;
	public GameObject Enemy_1_4;
	public GameObject Enemy_1_5;

	/// <summary>
	/// The coroutine reads this only after its delay. If two calls land within 0.5 s, both
	/// coroutines see the later key and activate the same enemy.
	/// </summary>
	public string string_Enemy;

	public void Enemy_All_False()
	{
		Enemy_1_1.gameObject.SetActive (false);
		Enemy_1_2.gameObject.SetActive (false);
		Enemy_1_3.gameObject.SetActive (false);
		Enemy_1_4.gameObject.SetActive (false);
		Enemy_1_5.gameObject.SetActive (false);
	}

	public void Munculkan_Enemy_1_1()
	{
		Enemy_All_False ();
		string_Enemy = "1_1";
		StartCoroutine (numerator_Munculkan_Enemy ());
	}

	public void Munculkan_Enemy_1_2()
	{
		Enemy_All_False ();
		string_Enemy = "1_2";
		StartCoroutine (numerator_Munculkan_Enemy ());
	}

	public void Munculkan_Enemy_1_3()
	{
		Enemy_All_False ();
		string_Enemy = "1_3";
		StartCoroutine (numerator_Munculkan_Enemy ());
	}

	public void Munculkan_Enemy_1_4()
	{
		Enemy_All_False ();
		string_Enemy = "1_4";
		StartCoroutine (numerator_Munculkan_Enemy ());
	}

	public void Munculkan_Enemy_1_5()
	{
		Enemy_All_False ();
		string_Enemy = "1_5";
		StartCoroutine (numerator_Munculkan_Enemy ());
	}

	IEnumerator numerator_Munculkan_Enemy()
	{
		// During this delay all five enemies stay hidden.
		yield return new WaitForSeconds (0.5f);

		// A key matching none of the five checks leaves every enemy hidden.
		if (string_Enemy == "1_1") {
			Enemy_1_1.gameObject.SetActive (true);
		}

		if (string_Enemy == "1_2") {
			Enemy_1_2.gameObject.SetActive (true);
		}

		if (string_Enemy == "1_3") {
			Enemy_1_3.gameObject.SetActive (true);
		}

		if (string_Enemy == "1_4") {
			Enemy_1_4.gameObject.SetActive (true);
		}

		if (string_Enemy == "1_5") {
			Enemy_1_5.gameObject.SetActive (true);
		}



	}

	// Use this for initialization
	void Start () 
	{
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
