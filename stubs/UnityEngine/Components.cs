// Stand-in for the Unity engine: the engine components the game's scripts use, as plain state.
// No physics or renderer: CharacterController.Move moves the transform, Animation plays for a fixed time.
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public enum Space { World, Self }

    public class Transform : Component
    {
        public Vector3 position;
        public Quaternion rotation = Quaternion.identity;
        public Vector3 localScale = new Vector3(1, 1, 1);
        /// <summary>
        /// This stub's Transform has no parent, so localEulerAngles reads and writes the rotation
        /// itself, whereas Unity measures localEulerAngles against the parent's rotation.
        /// </summary>
        public Vector3 localEulerAngles { get => rotation.eulerAngles; set => rotation = Quaternion.Euler(value); }
        public Vector3 forward => rotation * Vector3.forward;
        public Vector3 right => rotation * Vector3.right;

        public void Rotate(float x, float y, float z) => rotation = rotation * Quaternion.Euler(x, y, z);
        public void Rotate(Vector3 euler) => Rotate(euler.x, euler.y, euler.z);
        public void Rotate(Vector3 axis, float angle) => rotation = rotation * Quaternion.AngleAxis(angle, axis);

        public void RotateAround(Vector3 point, Vector3 axis, float angle)
        {
            var q = Quaternion.AngleAxis(angle, axis);
            position = point + q * (position - point);
            rotation = q * rotation;
        }

        public void LookAt(Transform target) => LookAt(target.position);
        public void LookAt(Vector3 point)
        {
            if (point != position) rotation = Quaternion.LookRotation(point - position);
        }

        public Vector3 TransformDirection(Vector3 direction) => rotation * direction;
    }

    public class Collider : Component { public bool enabled = true; }

    public class CharacterController : Collider
    {
        public void Move(Vector3 motion) => transform.position += motion;
    }

    public class Rigidbody : Component { public bool freezeRotation; }

    public class Renderer : Component
    {
        public bool enabled = true;
        /// A character model's material slots (eyes, mouth...): blank placeholders.
        public Material[] materials = Enumerable.Range(0, 8).Select(i => new Material("material " + i)).ToArray();
    }
    public class MeshRenderer : Renderer { }
    public class SkinnedMeshRenderer : Renderer { }

    public class Light : Behaviour { }

    public class Camera : Behaviour
    {
        public Rect rect = new Rect(0, 0, 1, 1);
        public static Camera main => GameObject.FindGameObjectWithTag("MainCamera")?.GetComponent<Camera>();
        /// The pointer's ray: the host says what lies under it (Physics.Raycast).
        public Ray ScreenPointToRay(Vector3 position) => new Ray(transform.position, position);
    }

    /// Legacy Animation: Play(clip) plays for a fixed time; IsPlaying and Stop follow it.
    public class Animation : Behaviour
    {
        public const float ClipLength = 1f;
        public AnimationClip clip;
        string playing;
        float until;

        public bool Play() => Play(clip ? clip.name : "");
        public bool Play(string name)
        {
            playing = name;
            until = Time.time + ClipLength;
            // Returns true for any name, even one that no clip has, where Unity's Play returns
            // false when the animation cannot be played.
            return true;
        }
        public bool IsPlaying(string name) => playing == name && Time.time < until;
        public void Stop() => playing = null;
        public void Stop(string name) { if (playing == name) playing = null; }
    }

    /// Records what plays.
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public readonly List<string> played = new List<string>();
        public void Play() => played.Add(clip ? clip.name : "");
        public void PlayOneShot(AudioClip shot, float volumeScale = 1) => played.Add(shot ? shot.name : "");
    }

    public class Canvas : Behaviour { }
    public class RectTransform : Transform { }

    /// Blank placeholders for the assets that a scene file names; each is named after its field.
    public class Asset : Object { public Asset(string name) { this.name = name; } }
    public class Sprite : Asset { public Sprite(string name) : base(name) { } }
    public class AudioClip : Asset { public AudioClip(string name) : base(name) { } }
    public class AnimationClip : Asset { public AnimationClip(string name) : base(name) { } }
    public class Texture : Asset { public Texture(string name) : base(name) { } }
    public class Texture2D : Texture
    {
        public Texture2D(string name) : base(name) { }
        /// <summary>
        /// Width and height are dropped, and SetPixel and Apply below do nothing, so this texture
        /// holds no pixels, unlike Unity's, which stores and uploads them.
        /// </summary>
        public Texture2D(int width, int height) : base("Texture2D") { }
        public void SetPixel(int x, int y, Color color) { }
        public void Apply() { }
    }
    public class RenderTexture : Texture { public RenderTexture(string name) : base(name) { } }
    public class Shader : Asset { public Shader(string name) : base(name) { } }
    public class Material : Asset
    {
        public Texture mainTexture;
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();
        public Material(string name) : base(name) { }
        public void SetTexture(string property, Texture texture) => textures[property] = texture;
        public void SetTextureOffset(string property, Vector2 offset) { }
    }

    /// The legacy particle struct.
    public struct Particle
    {
        public Vector3 position;
        public Vector3 velocity;
        public float size;
        public Color color;
        public float energy;
    }
}
