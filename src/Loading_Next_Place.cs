/*
 * Fades a black overlay image and a loading text in or out together every frame. Call_Fade_In and
 * Call_Fade_Out only flip the Fade flag, and Update does the actual fading. Once both alphas reach
 * 1, the Click_NextPlace on the linked EventSystem object is told that the screen is fully black.
 */
using UnityEngine;
using UnityEngine.UI;

public class Loading_Next_Place : MonoBehaviour
{
	public  Button  NextPlace_Button;
	public  Canvas  NextPlace_Loading;
	public  Image   BlackScreen;
	public  Text    NextPlace_Text_Loading;
	public  GameObject EventSystem;
	/// <summary>
	/// alpha drives the overlay and beta drives the text. Each moves by fadeSpeed / 2, which is 2.5
	/// per second.
	/// </summary>
	public  float   alpha,beta;
	private float   fadeSpeed = 5f;
	public  bool    Fade      = true;

	public void Call_Fade_In()
	{
		Fade =true;
	}

	public void Call_Fade_Out()
	{
		Fade =false;
	}



	void Start ()
	{
		Fade  =true;
		alpha = 0f;
		beta  = 0f;
	}


	void Update ()
	{

		// This runs on every frame that both values stay at or above 1, so Full_BlackScreen is
		// called repeatedly, not once.
		if (alpha >= 1f && beta >= 1f) 
		{
			Click_NextPlace Refresh_All = EventSystem.GetComponent<Click_NextPlace>();
			Refresh_All.Full_BlackScreen();
		}


		BlackScreen = BlackScreen.GetComponent<Image>();

		if(Fade)
		{
			if(alpha < 1f)
			{
				// At 60 fps each step is 5 × (1/60) / 2 ≈ 0.042, so a fade-in from 0 reaches 1 in
				// about 0.4 s.
				alpha = alpha + (fadeSpeed * Time.deltaTime)/2f;
				Color color = BlackScreen.color;
				color.a = alpha;
				BlackScreen.color = color;

			}

			if(beta < 1f)
			{
				beta = beta + (fadeSpeed * Time.deltaTime)/2f;
				Color colorY = NextPlace_Text_Loading.color;
				colorY.a = beta;
				NextPlace_Text_Loading.color = colorY;

			}
		}

		if(!Fade)
		{
			// The lower bound is -1, not 0, so a fade-out from 1 takes 2 / 2.5 = 0.8 s, and
			// negative alphas are still written to the colors.
			if(alpha > -1f)
			{
				alpha = alpha - (fadeSpeed * Time.deltaTime)/2f;
				Color color = BlackScreen.color;
				color.a = alpha;
				BlackScreen.color = color;

			}

			if(beta > -1f)
			{
				beta = beta - (fadeSpeed * Time.deltaTime)/2f;
				Color colorY = NextPlace_Text_Loading.color;
				colorY.a = beta;
				NextPlace_Text_Loading.color = colorY;

			}
		}
	}
}
