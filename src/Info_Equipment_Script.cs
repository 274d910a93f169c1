/*
 * Gives each of six shop item info panels its own close handler for UI buttons, and Start hides
 * all six so none is visible when the scene begins. No method here shows a panel again.
 */
using UnityEngine;
using UnityEngine.UI;

public class Info_Equipment_Script : MonoBehaviour 
{
	public Image BG_Shop_Info_Perdant;
	public Image BG_Shop_Info_Rings; 
	public Image BG_Shop_Info_Crystal; 
	public Image BG_Shop_Info_MagicCard; 
	public Image BG_Shop_Info_Armor; 
	public Image BG_Shop_Info_Ram; 

	public void Close_Shop_Info_Perdant()
	{
		BG_Shop_Info_Perdant.gameObject.SetActive(false);
	}

	public void Close_Shop_Info_Rings()
	{
		BG_Shop_Info_Rings.gameObject.SetActive(false);
	}

	public void Close_Shop_Info_Crystal()
	{
		BG_Shop_Info_Crystal.gameObject.SetActive(false);
	}

	public void Close_Shop_Info_MagicCard()
	{
		BG_Shop_Info_MagicCard.gameObject.SetActive(false);
	}

	public void Close_Shop_Info_Armor()
	{
		BG_Shop_Info_Armor.gameObject.SetActive(false);
	}

	public void Close_Shop_Info_Ram()
	{
		BG_Shop_Info_Ram.gameObject.SetActive(false);
	}

	/// <summary>
	/// Every Image field must be assigned in the Inspector. Otherwise the first missing one throws,
	/// and the hides after it do not run.
	/// </summary>
	void Start () 
	{
		BG_Shop_Info_Perdant.gameObject.SetActive(false);
		BG_Shop_Info_Rings.gameObject.SetActive(false);
		BG_Shop_Info_Crystal.gameObject.SetActive(false);
		BG_Shop_Info_MagicCard.gameObject.SetActive(false);
		BG_Shop_Info_Armor.gameObject.SetActive(false);
		BG_Shop_Info_Ram.gameObject.SetActive(false);
	}
	
	void Update () 
	{

	}
}
