/*
 * Fills the shared technique detail panel for an empty technique slot: it clears the stat fields,
 * shows this slot's sprite and a hint text, and hides the loading overlay after half a second.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
public class None_Technique_Script : MonoBehaviour 
{
	public GameObject Loading_MainMenu;
	public Image BG_Keterangan_Technique;
	public Image Technique_Image;
	public Sprite ThisSprite;
	public Text Text_Name;
	public Text Text_Power;
	public Text Text_Magic;
	public Text Text_Type;
	public Text Text_Spirit;
	public Text Text_Effect;
	public int Tech_Magic = 25; 


	public void Click_Keterangan_Technique ()
	{
		BG_Keterangan_Technique.gameObject.SetActive (true);
		StartCoroutine (Read_This_Technique ());
	}
	/// <summary>
	/// Every field is set before the wait; the half-second delay only keeps the loading overlay
	/// visible.
	/// </summary>
	IEnumerator Read_This_Technique()
	{
		Loading_MainMenu.gameObject.SetActive (true);
		Technique_Image.sprite = ThisSprite;
		Text_Name.text = string.Empty;
		Text_Power.text = string.Empty;
		Text_Magic.text = string.Empty;
		Text_Type.text = string.Empty;
		Text_Spirit.text = string.Empty;
		Text_Effect.text = "You can set technique with click change technique.";
		yield return new WaitForSeconds (0.5f);
		Loading_MainMenu.gameObject.SetActive (false);
	}
	void Start () 
	{
		
	}

	void Update () 
	{
		
	}
}
