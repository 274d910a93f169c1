/*
 * Drives a mouth texture on the fourth material of this object's SkinnedMeshRenderer. While
 * Ngomong is false, each frame shows the open or smiling texture according to MulutBuka. While
 * Ngomong is true, a coroutine alternates the two. The four public methods only set these two
 * flags.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class MeshRenderer_ChujitsunaHana_Story : MonoBehaviour
{
	
	public Texture MulutSenyum;
	public Texture MulutBicara;
	
	private SkinnedMeshRenderer S_Renderer;
	private Coroutine Ngomong_Routine;
	
	public bool Ngomong;
	public bool MulutBuka;
	
	
	// Use this for initialization
	void Start () 
	{
	    Ngomong = false; 
	}
	
	// Update is called once per frame
	void Update () 
	{
		if(Ngomong == false)
		{
			if(MulutBuka == true)
			{
				S_Renderer = GetComponent<SkinnedMeshRenderer>();
				// materials[3] is the fourth slot, so the renderer must have at least four
				// materials or this throws.
				S_Renderer.materials[3].mainTexture = MulutBicara;
			}
			if(MulutBuka == false)
			{
				S_Renderer = GetComponent<SkinnedMeshRenderer>();
				S_Renderer.materials[3].mainTexture = MulutSenyum;
			}
		}
		if(Ngomong == true)
		{
			// While Ngomong is true one coroutine at a time runs, so the mouth is open 0.25 s, then smiles 0.25 s.
			if(Ngomong_Routine == null)
				Ngomong_Routine = StartCoroutine(numeratorNgomong());
		}
	}
	
	/// <summary>
	/// Clears its handle at the end so that Update can start the next cycle; while Ngomong stays
	/// true this repeats every 0.5 s.
	/// </summary>
	IEnumerator numeratorNgomong()
	{
		S_Renderer = this.GetComponent<SkinnedMeshRenderer>();
		S_Renderer.materials[3].mainTexture = MulutBicara;
		yield return new WaitForSeconds(0.25f);
		
		S_Renderer = this.GetComponent<SkinnedMeshRenderer>();
		S_Renderer.materials[3].mainTexture = MulutSenyum;
		yield return new WaitForSeconds(0.25f);
		Ngomong_Routine = null;
	}
	
	void OnDisable()
	{
		// Coroutines stop when the object is deactivated, so clearing the handle here lets Update
		// start a fresh one after reactivation.
		Ngomong_Routine = null;
	}
	
	public void Ngomong_TRUE()
	{
		Ngomong = true;
	}
	
	public void Ngomong_FALSE()
	{
		Ngomong = false;
	}
	
	public void Mulut_Terbuka()
	{
		MulutBuka = true;
	}
	
	public void Mulut_Tertutup()
	{
		MulutBuka = false;
	}
	
}
