/*
 * Shows the single map image with its close button on click, and hides both at start and on close;
 * False_All_Map is the one place that hides map images.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class Map_Script : MonoBehaviour
{
	public Button Map_Close_Button;
	public Image  Map_1;

	
	public void False_All_Map()
	{
		// Any new map image must be hidden here too, or it stays open after closing.
		Map_1.gameObject.SetActive    (false);
	}
	
	public void Click_Map_Button()
	{
		Map_1.gameObject.SetActive    (true);
		Map_Close_Button.gameObject.SetActive(true);
	}
	public void Click_Close_Map()
	{
		False_All_Map();
		Map_Close_Button.gameObject.SetActive(false);
	}
		
	
	// Use this for initialization
	void Start () 
	{
		False_All_Map();
		Map_Close_Button.gameObject.SetActive(false);
	}
	// Update is called once per frame
	void Update ()
	{
		
	}
}
