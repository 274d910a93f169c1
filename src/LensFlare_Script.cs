/*
 * Spins the object one degree per frame about its z axis while pulsing its scale. Max_Scale counts
 * steps of 0.005 per axis and Repeat_Scale holds the direction, growing for about 224 frames and
 * then shrinking back.
 */
using UnityEngine;

public class LensFlare_Script : MonoBehaviour {
	
	public int Max_Scale;
	public bool Repeat_Scale;
	
	void Start () {
		Max_Scale = 1;
		Repeat_Scale = true;
	}//void Start () {
	
	void Update () {
		
		transform.Rotate(0,0,-1);
		
		//Scale Animation
		if(Max_Scale<=224 && Repeat_Scale==true){
			transform.localScale += new Vector3(0.005f, 0.005f, 0.005f);
			Max_Scale++;
		}
		
		if(Max_Scale==225) {Repeat_Scale = false;}
		
		if(Repeat_Scale==false){
			
			transform.localScale += new Vector3(-0.005f, -0.005f, -0.005f);
			Max_Scale--;
		}//if(Repeat_Scale==false){
		
		if(Max_Scale==0){Repeat_Scale = true;}
				
	}//void Update () {
	
}//public class LensFlare_Script : MonoBehaviour {
