// Stand-in for ImageEffectBase of Unity's Standard Assets (the base of the image effects): the effect's
// shader and the material made from it.
using UnityEngine;

public class ImageEffectBase : MonoBehaviour
{
	public Shader shader;
	private Material m_Material;

	protected Material material
	{
		get
		{
			if (m_Material == null) m_Material = new Material (shader ? shader.name : "ImageEffect");
			return m_Material;
		}
	}
}
