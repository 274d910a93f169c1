/*
 * Fades the next-place button image and label in from transparent each frame; trigger scripts call
 * Make_Alpha_Beta_Zero to restart both fades.
 */
using UnityEngine;
using UnityEngine.UI;

public class NextPlace_Animation : MonoBehaviour {


	public float alpha;
	public Button NextPlace_Button;
	public Text NextPlace_Text;
	public float beta;

	public void Make_Alpha_Beta_Zero(){
		alpha = 0;
		beta=0;
	}

	private float fadeSpeed=5.0f;

	// Use this for initialization
	void Start () {
		alpha = 0;
		beta = 0;
	}
		
	// Update is called once per frame
	void Update () {
		NextPlace_Button.image = NextPlace_Button.GetComponent<Image>();
		if (alpha < 1 ) {
			// Rises 2 per second (5 / 2.5), so a fade from 0 finishes in about half a second.
			alpha += fadeSpeed * Time.deltaTime/2.5f;
			Color c = NextPlace_Button.image.color;
			c.a = alpha;
			NextPlace_Button.image.color = c;
		}
		if (beta < 1 ) {
			beta += fadeSpeed * Time.deltaTime/2.5f;

			Color a = NextPlace_Text.color;
			a.a = beta;
			NextPlace_Text.color = a;
		}

	}
}
