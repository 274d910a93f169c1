/*
 * Plays a scripted cutscene for one character, keyed by Story and the step counter Animation_Now,
 * which outside callers advance through ClickNext. Each frame Update plays the walk or idle clip
 * and, while Story is 1, starts a Story1 coroutine that switches cameras and actions for the
 * current step. At step 5 the character walks toward the object tagged Chujitsuna_STW. Reaching it
 * fires OnTriggerEnter, which moves to step 6 and tells the player camera script to show the next
 * chat button. Step 13 hands control back to the player camera and, three seconds later, moves on
 * to step 14.
 */
using UnityEngine;
using System.Collections;

public class Chujitsuna_Story1 : MonoBehaviour {

	//------------ Animations ------------//
	public AnimationClip Normal_Idle;

	public AnimationClip Tgn_Naik;
	public AnimationClip Tgn_Turun;
	public AnimationClip Tgn_Naik_Idle;

	public AnimationClip A_Walk;
	//------------ Animations ------------//

	//------------ Animations & Movement------------//
	public int Story;
	/// <summary>
	/// ClickNext adds one, Begin_Animation sets 1, Refresh_Animation sets 0, and Story1 itself sets
	/// 14.
	/// </summary>
	public int Animation_Now;
	public bool Can_Click;
	/// <summary>
	/// While true, Update plays the walk clip and moves toward _storytargetwalk each frame.
	/// </summary>
	public bool Walk;
	/// <summary>
	/// While true, Update turns toward the walk target and plays the idle clip each frame.
	/// </summary>
	public bool Idle;
	//------------ Animations & Movement------------//

	//------------ Movement ------------//
	private CharacterController controller;
	public GameObject StoryTargetWalk;
	private Transform _storytargetwalk;
	/// <summary>
	/// The normalized direction is scaled by this value and by deltaTime, so 0.1 moves about 0.1
	/// units each second.
	/// </summary>
	public float _moveSpeed = 0.1f;
	//------------ Movement ------------//

	public Camera PlayerCamera;

	public Camera Camera_1_0_1;
	public Camera Camera_1_0_2;
	public Camera Camera_1_0_3;
	public Camera Camera_1_0_4;
	public Camera Camera_1_0_5;

	public GameObject BlackTexture;

	/// <summary>
	/// Last step whose chat page was sent. Update starts a new Story1 coroutine every frame while
	/// Story is 1, so this marker keeps steps 6 and 13 from firing more than once.
	/// </summary>
	private int Story1_Chat_Sent = -1;

	public void Disable_Player_Camera()
	{
		PlayerCamera.gameObject.SetActive (false);
	}

	public void Enable_Player_Camera()
	{
		PlayerCamera.gameObject.SetActive (true);
	}

	public void ClickNext() {
		Animation_Now ++;
	}

	public void PlayStory(int NumberStory)
	{
		Story = NumberStory;
	}

	/// <summary>
	/// Returning to step 0 also makes Update clear Walk and Idle on its next frame.
	/// </summary>
	public void Refresh_Animation()
	{
		Animation_Now = 0;
		Story1_Chat_Sent = -1;
	}

	public void Begin_Animation()
	{
		Animation_Now = 1;
	}

	public void Can_Click_True()
	{
		Can_Click = true;
	}

	public void Walk_Stop()
	{
		Walk = false;
		GetComponent<Animation>().Stop (A_Walk.name);
	}

	public void Idle_Play()
	{
		Idle = true;
	}

	/// <summary>
	/// Reaching the walk target during step 5 of story 1 advances to step 6, swaps walking for
	/// idling and asks the player camera script to show the next chat button.
	/// </summary>
	public void OnTriggerEnter(Collider other)
	{
		if (Story == 1) {

			if (Animation_Now == 5) {

				if (other.gameObject.tag == "Chujitsuna_STW") {

					Debug.Log ("Stop");
					ClickNext ();
					Walk_Stop ();
					Idle_Play ();
					Player_3d_Script IncreaseChatPage = GameObject.Find("MainCamera").GetComponent<Player_3d_Script>();
					IncreaseChatPage.Appear_Next_Chat_Button();
				}

			}

		}
	}

	// Use this for initialization
	void Start () {

		Camera_1_0_1.gameObject.SetActive (false);
		Camera_1_0_2.gameObject.SetActive (false);
		Camera_1_0_3.gameObject.SetActive (false);
		Camera_1_0_4.gameObject.SetActive (false);
		Camera_1_0_5.gameObject.SetActive (false);

		controller = GetComponent<CharacterController>();
		// Walking and idling both steer toward the object found by this tag.
		GameObject targetwalk = GameObject.FindGameObjectWithTag ("Chujitsuna_STW");
		_storytargetwalk = targetwalk.transform;

	}
	
	// Update is called once per frame
	void Update () {

		//------------ Animations Update ------------//
		if (Animation_Now == 0) {
			Walk = false;
			Idle = false;
		}

		if (Walk == true) {
			GetComponent<Animation>().Play(A_Walk.name);
			Vector3 direction = _storytargetwalk.position - transform.position;
			direction.Normalize();
			Vector3 velocity = direction * _moveSpeed;
			controller.Move (velocity * Time.deltaTime);
			direction.y = 0;
			transform.LookAt (_storytargetwalk.position);
		}

		if (Idle == true) {
			transform.LookAt (_storytargetwalk.position);
			this.GetComponent<Animation>().Play(Normal_Idle.name);
		}
		//------------ Animations Update ------------//

		if (Story == 1) {
			StartCoroutine (Story1 ());
		}

	}

	IEnumerator Story1()
	{
		yield return new WaitForSeconds (0);

		if (Animation_Now == 1) {
			Camera_1_0_2.gameObject.SetActive (true);

			BlackTexture.gameObject.SetActive (true);

			Disable_Player_Camera ();
		}
		       
		if (Animation_Now == 5) {
			Camera_1_0_2.gameObject.SetActive (false);
			BlackTexture.gameObject.SetActive (false);
			Camera_1_0_1.gameObject.SetActive (true);
			Walk = true;
			 
			StoryTargetWalk.transform.position = new Vector3(1427.134f,21.079f,198.758f);
		}

		// Step 6 stops the walk and sends the step number to the chat page once.
		if (Animation_Now == 6 && Story1_Chat_Sent != 6) {

			Story1_Chat_Sent = 6;
			Walk = false;
			Player_3d_Script IncreaseChatPage = GameObject.Find("Main_Camera").GetComponent<Player_3d_Script>();
			IncreaseChatPage.void_ChatPage_Input (Animation_Now);
		}
	
		if (Animation_Now == 8) {
			Camera_1_0_1.gameObject.SetActive (false);

			Camera_1_0_4.gameObject.SetActive (true);
		}

		if (Animation_Now == 9) {
			Camera_1_0_4.gameObject.SetActive (false);
			Camera_1_0_3.gameObject.SetActive (true);
		}

		if (Animation_Now == 11) {
			Camera_1_0_3.gameObject.SetActive (false);
			Camera_1_0_5.gameObject.SetActive (true);
		}

		if (Animation_Now == 12) {
			
			Camera_1_0_4.gameObject.SetActive (true);
			Camera_1_0_5.gameObject.SetActive (false);

		}

		// Step 13 returns control to the player camera, then after three seconds moves to step 14
		// and sends that page. The marker is set before the wait, so coroutines started in the
		// following frames skip this block.
		if (Animation_Now == 13 && Story1_Chat_Sent != 13) {
			Story1_Chat_Sent = 13;
			Debug.Log ("Enable");
			Enable_Player_Camera ();
			Camera_1_0_4.gameObject.SetActive (false);

			yield return new WaitForSeconds (3);
			Animation_Now = 14;

			Player_3d_Script IncreaseChatPage = GameObject.Find("Main_Camera").GetComponent<Player_3d_Script>();
			IncreaseChatPage.void_ChatPage_Input (Animation_Now);
		}
	}

}
