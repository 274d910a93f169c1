// Stand-in for the Unity engine: time, log, application, input (set by the host's commands), screen, GUI,
// graphics, the pointer's raycast and scene loading. No device or renderer: GUI and Graphics keep their values.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime = Scene.FixedStep;
        public static float time;
        public static float timeScale = 1;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
        public static void LogError(object message) => Console.WriteLine("ERROR: " + message);
    }

    public static class Application
    {
        public static void Quit() => Scene.QuitRequested = true;
    }

    public enum KeyCode { None, A, D, S, W, Mouse0 }

    /// Keys held and the pointer, as the host's `key` and `tap` commands set them; while Mouse0 is held
    /// the pointer stays pressed where it was last tapped.
    public static class Input
    {
        public static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
        public static Vector3 mousePosition;
        public static Vector3 acceleration;
        public static int touchCount;
        /// What the pointer is on this frame: the object and the point that the raycast hits.
        public static GameObject pointerTarget;

        public static bool GetKey(KeyCode key) => held.Contains(key);
        /// No mouse: its axes stay still.
        public static float GetAxis(string axis) => 0;
        public static bool GetMouseButton(int button) => touchCount > 0 || button == 0 && held.Contains(KeyCode.Mouse0);
        public static bool GetMouseButtonUp(int button) => touchCount > 0 && !held.Contains(KeyCode.Mouse0);

        public static void Tap(GameObject target, Vector3 point)
        {
            pointerTarget = target;
            mousePosition = point;
            touchCount = 1;
        }

        internal static void EndFrame()
        {
            if (held.Contains(KeyCode.Mouse0)) return;
            touchCount = 0;
            pointerTarget = null;
        }
    }

    public struct Ray
    {
        public Vector3 origin, direction;
        public Ray(Vector3 origin, Vector3 direction) { this.origin = origin; this.direction = direction; }
    }

    public struct RaycastHit
    {
        public Vector3 point;
        public Transform transform;
        public Collider collider;
    }

    public static class Physics
    {
        /// Hits what the host's pointer is on (`tap`), at the tapped point.
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = default;
            var target = Input.pointerTarget;
            if (!target || !target.activeSelf) return false;
            hit.point = Input.mousePosition;
            hit.transform = target.transform;
            hit.collider = target.GetComponent<Collider>();
            return true;
        }
    }

    public static class Screen
    {
        public static int width = 1280;
        public static int height = 720;
    }

    public static class GUI
    {
        public static Color color = Color.white;
        public static void DrawTexture(Rect position, Texture image) { }
    }

    public static class Graphics
    {
        public static void Blit(Texture source, RenderTexture dest, Material mat) { }
    }
}

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// Loads at the end of the frame, as Unity does; the host builds the scene (Scene.Loader).
        public static void LoadScene(int sceneBuildIndex) => Scene.pendingScene = sceneBuildIndex;
    }
}
