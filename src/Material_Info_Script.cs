/*
 * Routes clicks on two material slots to the matching material component. Each slot holds a
 * material name set through its setter. Its click handler compares that name against eight fixed
 * names and calls Open_Material_Select on the component of that type found on All_Materials_Info.
 */
using UnityEngine;

public class Material_Info_Script : MonoBehaviour {

	/// <summary>
	/// Object expected to carry one component per material; every click looks up the matching type
	/// here with GetComponent.
	/// </summary>
	public GameObject All_Materials_Info;

	// Detail 1
	public string Detail;
	/// <summary>
	/// Only stores the name; nothing opens until Click_Mat_Slot runs, and that reads whatever name
	/// was stored last.
	/// </summary>
	public void void_Give_Detail(string Detail_value){
		Detail = Detail_value;
	}
	/// <summary>
	/// Comparisons are exact and case-sensitive, and a name matching none of the eight leaves the
	/// click with no effect. At most one branch can run, since the eight names all differ.
	/// </summary>
	public void Click_Mat_Slot(){
		if (Detail == "BronzeBall") {BronzeBall_Script a = All_Materials_Info.GetComponent<BronzeBall_Script> (); a.Open_Material_Select ();}
		if (Detail == "Silver") {Silver_Script b = All_Materials_Info.GetComponent<Silver_Script> (); b.Open_Material_Select ();}
		if (Detail == "Gold") {Gold_Script g = All_Materials_Info.GetComponent<Gold_Script> (); g.Open_Material_Select ();}
		if (Detail == "SpiderFang") {SpiderFang_Script r = All_Materials_Info.GetComponent<SpiderFang_Script> (); r.Open_Material_Select ();}
		if (Detail == "NoneItem") {NoneItem_Script t = All_Materials_Info.GetComponent<NoneItem_Script> (); t.Open_Material_Select ();}
		if (Detail == "Bronze") {Bronze_Script x = All_Materials_Info.GetComponent<Bronze_Script> (); x.Open_Material_Select ();}
		if (Detail == "White_Piece") {White_Piece_Script y = All_Materials_Info.GetComponent<White_Piece_Script> (); y.Open_Material_Select ();}
		if (Detail == "Weird_Weed") {Weird_Weed_Script z = All_Materials_Info.GetComponent<Weird_Weed_Script> (); z.Open_Material_Select ();}
	}

	// Detail 2
	public string Detail_2;
	public void void_Give_Detail_2(string Detail_value_2){
		Detail_2 = Detail_value_2;
	}
	/// <summary>
	/// Same dispatch as Click_Mat_Slot but reads Detail_2, so the two slots keep separate names.
	/// </summary>
	public void Click_Mat_Slot_2(){
		if (Detail_2 == "BronzeBall") {BronzeBall_Script a = All_Materials_Info.GetComponent<BronzeBall_Script> (); a.Open_Material_Select ();}
		if (Detail_2 == "Silver") {Silver_Script b = All_Materials_Info.GetComponent<Silver_Script> (); b.Open_Material_Select ();}
		if (Detail_2 == "Gold") {Gold_Script g = All_Materials_Info.GetComponent<Gold_Script> (); g.Open_Material_Select ();}
		if (Detail_2 == "SpiderFang") {SpiderFang_Script r = All_Materials_Info.GetComponent<SpiderFang_Script> (); r.Open_Material_Select ();}
		if (Detail_2 == "NoneItem") {NoneItem_Script t = All_Materials_Info.GetComponent<NoneItem_Script> (); t.Open_Material_Select ();}
		if (Detail_2 == "Bronze") {Bronze_Script x = All_Materials_Info.GetComponent<Bronze_Script> (); x.Open_Material_Select ();}
		if (Detail_2 == "White_Piece") {White_Piece_Script y = All_Materials_Info.GetComponent<White_Piece_Script> (); y.Open_Material_Select ();}
		if (Detail_2 == "Weird_Weed") {Weird_Weed_Script z = All_Materials_Info.GetComponent<Weird_Weed_Script> (); z.Open_Material_Select ();}
	}

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
