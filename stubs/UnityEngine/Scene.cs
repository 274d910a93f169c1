// Stand-in for the Unity engine: the scene that holds the objects, the frame loop (Start, FixedUpdate, Update, the
// coroutines, LateUpdate, OnGUI, OnRenderImage) at a fixed step, and the hooks by which the host plays the scene file's part.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Scene
    {
        public const float FixedStep = 1f / 30f;
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// Called when a component is added, before its Awake: the host fills its serialized fields here.
        public static Action<Component> Filling;
        /// Called at the end of the frame in which SceneManager.LoadScene asked for a scene.
        public static Action<int> Loader;
        /// Set by Application.Quit: the host's loop ends.
        public static bool QuitRequested;
        internal static int? pendingScene;
        /// The scene's instance of each game script that GetComponent found on another object.
        internal static readonly Dictionary<Type, Component> instances = new Dictionary<Type, Component>();
        static readonly Dictionary<(Type, string), MethodInfo> methods = new Dictionary<(Type, string), MethodInfo>();

        /// While a scene is built, added components wait; then all are filled, then each gets Awake.
        public static void Build(Action build)
        {
            building = new List<Component>();
            build();
            var added = building;
            building = null;
            foreach (var c in added) Filling?.Invoke(c);
            foreach (var b in added.OfType<MonoBehaviour>()) Send(b, "Awake");
        }
        static List<Component> building;

        internal static void Added(Component c)
        {
            if (building != null) { building.Add(c); return; }
            Filling?.Invoke(c);
            if (c is MonoBehaviour b) Send(b, "Awake");
        }

        public static void Clear()
        {
            foreach (var o in objects.ToList()) Object.Destroy(o);
            objects.Clear();
        }

        public static IEnumerable<MonoBehaviour> Behaviours() =>
            objects.ToList().Where(o => o.active).SelectMany(o => o.components.ToList()).OfType<MonoBehaviour>();

        /// Calls a Unity message (public or not) on a behaviour; an exception is logged and the frame goes on.
        public static bool Send(MonoBehaviour b, string message, params object[] args)
        {
            var key = (b.GetType(), message);
            if (!methods.TryGetValue(key, out var m))
                methods[key] = m = b.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
            if (m == null) return false;
            try
            {
                var result = m.Invoke(b, m.GetParameters().Length == 0 ? null : args);
                if (result is IEnumerator routine) b.StartCoroutine(routine);
            }
            catch (TargetInvocationException e) { Debug.LogError(b.GetType().Name + "." + message + ": " + e.InnerException); }
            return true;
        }

        public static void Frame()
        {
            Time.deltaTime = FixedStep * Time.timeScale;
            Time.time += Time.deltaTime;
            foreach (var b in Behaviours().Where(b => b.enabled && !b.started).ToList())
            {
                b.started = true;
                Send(b, "Start");
            }
            foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "FixedUpdate");
            foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "Update");
            foreach (var b in Behaviours())
                foreach (var co in b.coroutines.ToList())
                    if (b.gameObject.active && Ready(co)) Step(co);
            foreach (var b in Behaviours()) b.coroutines.RemoveAll(co => co.done);
            foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "LateUpdate");
            foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "OnGUI");
            foreach (var b in Behaviours().Where(b => b.enabled && b.started)) Send(b, "OnRenderImage", Screen, Screen);
            Input.EndFrame();
            if (pendingScene is int index)
            {
                pendingScene = null;
                Clear();
                Loader?.Invoke(index);
            }
        }

        /// What the camera renders into: a blank placeholder (no renderer).
        static readonly RenderTexture Screen = new RenderTexture("Screen");

        static bool Ready(Coroutine co) => co.waitingOn switch
        {
            float until => Time.time >= until - 1e-4f,
            Coroutine inner => inner.done,
            _ => true,
        };

        /// Runs a coroutine up to its next yield; a nested IEnumerator runs at once, inside it.
        internal static void Step(Coroutine co)
        {
            co.waitingOn = null;
            while (co.stack.Count > 0)
            {
                bool more;
                try { more = co.stack.Peek().MoveNext(); }
                catch (Exception e) { Debug.LogError("Coroutine: " + e); co.stack.Clear(); break; }
                if (!more) { co.stack.Pop(); continue; }
                switch (co.stack.Peek().Current)
                {
                    case IEnumerator nested: co.stack.Push(nested); continue;
                    case WaitForSeconds wait: co.waitingOn = Time.time + wait.seconds; return;
                    case Coroutine inner: co.waitingOn = inner; return;
                    default: return; // null, or a WWW whose reply is already in: next frame
                }
            }
            co.done = true;
        }
    }
}
