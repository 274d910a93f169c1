/*
 * Animates a 2D character's mouth and eyes by switching paired open and closed sprite objects from
 * two frame counters, which Start seeds to 1 and Update advances once per frame. Timing is counted
 * in frames, so the blink and talk speed follows the frame rate.
 */
using UnityEngine;

public class Chujitsuna2d : MonoBehaviour {
	
	public GameObject Body2d;
	
	public GameObject Mata_Tutup2d;
	public GameObject Mata_Buka2d;
	
	public GameObject Mulut_Tutup2d;
	public GameObject Mulut_Buka2d;
	
	public int WaktuGerakMulut;
	public int WaktuGerakMata;
	
	// Use this for initialization
	void Start () {
		
		Mulut_Buka2d.gameObject.SetActive(false);
		Mulut_Tutup2d.gameObject.SetActive(true);
		
		Mata_Buka2d.gameObject.SetActive(true);
		Mata_Tutup2d.gameObject.SetActive(false);
		
		WaktuGerakMulut = 1;
		WaktuGerakMata = 1;
		
	}//void Start () {
	
	void Update () {
		
		WaktuGerakMulut++;
		WaktuGerakMata++;
		
		Body2d.gameObject.SetActive(true);
		
		
		//Gerakan Mulut
		if(WaktuGerakMulut>=0 && WaktuGerakMulut<=3) {
			Mulut_Buka2d.gameObject.SetActive(false);
			Mulut_Tutup2d.gameObject.SetActive(true);
		}
		// The counter is incremented before these checks, so after a reset it reads 2 on the next
		// frame. Values 2 and 3 show the closed mouth and 4 to 7 the open one, and 7 resets to 1.
		// The cycle is 6 frames: 2 closed, 4 open.
		if(WaktuGerakMulut>=4){
			Mulut_Buka2d.gameObject.SetActive(true);
			Mulut_Tutup2d.gameObject.SetActive(false);
			if(WaktuGerakMulut>=7){
				WaktuGerakMulut = 1;
			}
		}
		
		//Gerakan Mata
		if(WaktuGerakMata>=0 && WaktuGerakMata<=59) {
			Mata_Tutup2d.gameObject.SetActive(false);
			Mata_Buka2d.gameObject.SetActive(true);
		}
		// The same pattern as the mouth: 2 to 59 keeps the eyes open for 58 frames, 60 to 63
		// closes them for 4, and 63 resets to 1, giving a 62-frame blink cycle.
		if(WaktuGerakMata>=60){
			Mata_Tutup2d.gameObject.SetActive(true);
			Mata_Buka2d.gameObject.SetActive(false);
			if(WaktuGerakMata>=63){
				WaktuGerakMata = 1;
			}//if(WaktuGerakMata>=63){
			
		}//if(WaktuGerakMata>=60){
		
		
	}//void Update () {
	
}//public class Chujitsuna2d : MonoBehaviour {
