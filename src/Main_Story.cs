/*
 * Runs a step-counted story scene: Animation_Now is the current step, advanced by ClickNext, and
 * Story selects the scene. While Story is 1, Update starts Story1 every frame. At step 5, Story1
 * starts walking toward the object tagged Shizukana_STW, and at step 6 it stops and passes the
 * step to the chat page. Touching that target's trigger at step 5 advances to step 6 and switches
 * from walking to idle. Start must find the tagged object, because Update reads its transform.
 */
using UnityEngine;
using System.Collections;

public class Main_Story : MonoBehaviour 
{

	public string M_Character_Main;
	public GameObject Shizukana3D;
	public AnimationClip Shizukana_Walk;
	public AnimationClip Shizukana_NormalIdle;
	public int Story;
	public int Animation_Now;
	public bool Walk;
	public bool Idle;
	CharacterController controller;
	public GameObject MainStoryTargetWalk;
    Transform _mainstorytargetwalk;
    /// <summary>
    /// Units per second, since the normalized direction is multiplied by this and by
    /// Time.deltaTime.
    /// </summary>
    public float _movespeed = 0.1f;
	public void ClickNext()
	{
		Animation_Now += 1;
	}
	public void PlayStory(int NumberStory)
	{
		Story = NumberStory;
	}
	public void Refresh_Animation()
	{
		Animation_Now = 0;
	}
	public void Begin_Animation()
	{
		Animation_Now = 1;
	}
	public void Walk_Stop()
	{
		Walk = false;
		if (M_Character_Main == "Shizukana") 
		{
			Shizukana3D.GetComponent<Animation>().Stop(Shizukana_Walk.name);
		}
	}
	public void Idle_Play()
	{
		Idle = true;
	}
	public void OnTriggerEnter(Collider other)
	{
		if (Story == 1 && other.gameObject.tag == "Shizukana_STW" && Animation_Now == 5) 
		{
			Debug.Log ("Stop");
			ClickNext ();
			Walk_Stop ();
			Idle_Play ();
		}
	}
	void Start () 
	{
		controller = GetComponent <CharacterController>();
		GameObject stw = GameObject.FindGameObjectWithTag ("Shizukana_STW");
		_mainstorytargetwalk = stw.transform;
	}

	void Update () 
	{
		// Step 0, set by Refresh_Animation, cancels both walking and idling.
		if (Animation_Now == 0) 
		{
			Walk = false;
			Idle = false;
		}
		if (Walk == true) 
		{
			Shizukana3D.GetComponent<Animation>().Play(Shizukana_Walk.name);
			Vector3 direction = _mainstorytargetwalk.position - transform.position;
			direction.Normalize();
			Vector3 motion= direction;
			motion *=_movespeed;
			controller.Move (motion * Time.deltaTime);
			direction.y =0;
			Shizukana3D.transform.LookAt(_mainstorytargetwalk.position);
		}
		if (Idle == true) 
		{
			transform.LookAt(_mainstorytargetwalk.position);
			Shizukana3D.GetComponent<Animation>().Play (Shizukana_NormalIdle.name);
		}
		if (Story == 1) 
		{
			StartCoroutine (Story1 ());
		}
	}
	IEnumerator Story1()
	{
		yield return new WaitForSeconds (0.0f);
		if (Animation_Now == 5 ) 
		{
			Walk = true;
			// The walk heads for the transform found by tag in Start, not for this field.
			MainStoryTargetWalk.transform.position = new Vector3 (1427.074f,21.106f,201.208f);
		}
		if (Animation_Now == 6 ) 
		{
			Walk = false;
			Player_3d_Script talkTrue = GameObject.Find ("Main_Camera").GetComponent <Player_3d_Script>();
			talkTrue.void_ChatPage_Input (Animation_Now);
		}
	}
}
