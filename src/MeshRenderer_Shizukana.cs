using UnityEngine;
using System.Collections;

/// <summary>
/// Swaps the mouth texture in material slot 5 between smile and talk.
/// </summary>
public class MeshRenderer_Shizukana : MonoBehaviour 
{
	public Texture MulutSenyum;
	public Texture MulutBicara;
	SkinnedMeshRenderer S_Renderer;
	public bool Ngomong;
	bool NgomongBerjalan;
	void Start () 
	{
		Ngomong = false;
	}
	
	// Update is called once per frame
	void Update () 
	{
		if (Ngomong == false) 
		{
			S_Renderer = GetComponent<SkinnedMeshRenderer> ();
			S_Renderer.materials [5].mainTexture = MulutSenyum;
		}
		// While Ngomong is true one coroutine at a time runs, so the mouth alternates about every
		// 0.5 s.
		if (Ngomong == true && NgomongBerjalan == false) 
		{
			NgomongBerjalan = true;
			StartCoroutine (numeratorNgomong ());
		}
	}
	IEnumerator numeratorNgomong()
	{
		S_Renderer = GetComponent<SkinnedMeshRenderer> ();
		S_Renderer.materials [5].mainTexture = MulutBicara;
		yield return new WaitForSeconds (0.5f);
		S_Renderer = GetComponent<SkinnedMeshRenderer> ();
		S_Renderer.materials [5].mainTexture = MulutSenyum;
		yield return new WaitForSeconds (0.5f);
		NgomongBerjalan = false;
	}
	void OnDisable ()
	{
		NgomongBerjalan = false;
	}
	public void Ngomong_TRUE()
	{
		Ngomong = true;
	}
	public void Ngomong_FALSE()
	{
		Ngomong = false;
	}
}
