// Stand-in for the Unity engine: objects, components and behaviours, with the plain state the game's
// scripts rely on. The scene that holds them is Scene (Scene.cs); the host fills it as a scene file would.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Destroy takes effect at once here, removing the object from the scene and its components
    /// from the object; Unity defers the destruction to the end of the current frame.
    /// </summary>
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static implicit operator bool(Object o) => !(o is null) && !o.destroyed;
        public static bool operator ==(Object a, Object b) =>
            (a is null || a.destroyed) ? (b is null || b.destroyed) : ReferenceEquals(a, b);
        public static bool operator !=(Object a, Object b) => !(a == b);
        public override bool Equals(object o) => o is Object other ? this == other : o is null && destroyed;
        public override int GetHashCode() => base.GetHashCode();
        public override string ToString() => name;

        public static void Destroy(Object o)
        {
            if (!o) return;
            o.destroyed = true;
            if (o is GameObject go) { Scene.objects.Remove(go); foreach (var c in go.components) c.destroyed = true; }
            if (o is Component comp) comp.gameObject.components.Remove(comp);
        }
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();
        internal bool active = true;
        public string tag = "Untagged";
        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            Scene.objects.Add(this);
        }

        public GameObject gameObject => this;
        public bool activeSelf => active;

        public void SetActive(bool value)
        {
            // Deactivating drops the coroutines as Unity does, but no OnDisable or OnEnable is
            // sent here, unlike Unity.
            if (active && !value) foreach (var b in components.OfType<MonoBehaviour>()) b.coroutines.Clear();
            active = value;
        }

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        public Component AddComponent(Type type)
        {
            var c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            if (c is RectTransform rect && transform != null)
            {
                // A UI object's transform is its RectTransform.
                (rect.position, rect.rotation, rect.localScale) = (transform.position, transform.rotation, transform.localScale);
                components.Remove(transform);
                transform = rect;
            }
            Scene.Added(c);
            return c;
        }

        /// The object's own T; an engine component is added on the first ask; a game script that the object
        /// does not hold is the scene's instance of it (a scene held one such script under several names).
        public T GetComponent<T>() where T : class => GetComponent(typeof(T)) as T;

        public Component GetComponent(Type type)
        {
            var own = components.FirstOrDefault(type.IsInstanceOfType);
            if (own != null || !typeof(Component).IsAssignableFrom(type)) return own;
            if (type.Assembly == typeof(GameObject).Assembly) return type.IsAbstract ? null : AddComponent(type);
            if (Scene.instances.TryGetValue(type, out var known) && known) return known;
            return Scene.instances[type] = Scene.objects.SelectMany(o => o.components).FirstOrDefault(type.IsInstanceOfType);
        }

        /// <summary>
        /// This stub searches only the object itself; Unity also searches the object's children.
        /// </summary>
        public T GetComponentInChildren<T>() where T : class => GetComponent<T>();
        public IEnumerable<Component> GetComponents() => components.ToList();

        public Component GetComponent(string type) =>
            components.FirstOrDefault(c => c.GetType().Name == type)
            ?? Scene.objects.SelectMany(o => o.components).FirstOrDefault(c => c.GetType().Name == type);

        /// <summary>
        /// Only an exact name match on an active object is found; Unity also accepts a hierarchy
        /// path with slashes.
        /// </summary>
        public static GameObject Find(string name) =>
            Scene.objects.FirstOrDefault(o => o.active && o.name == name);

        /// <summary>
        /// A tag that is not defined gives null in this stub, unlike Unity, which throws.
        /// </summary>
        public static GameObject FindGameObjectWithTag(string tag) =>
            Scene.objects.FirstOrDefault(o => o.active && o.tag == tag);
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;
        public string tag { get => gameObject.tag; set => gameObject.tag = value; }
        public T GetComponent<T>() where T : class => gameObject.GetComponent<T>();
        public T GetComponentInChildren<T>() where T : class => gameObject.GetComponentInChildren<T>();
        public Component GetComponent(string type) => gameObject.GetComponent(type);
    }

    public class Behaviour : Component
    {
        public bool enabled = true;
    }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
        internal object waitingOn;
        internal bool done;
    }

    public class MonoBehaviour : Behaviour
    {
        internal readonly List<Coroutine> coroutines = new List<Coroutine>();
        internal bool started;

        /// <summary>
        /// The coroutine starts even when the object is inactive; Unity refuses and logs an error.
        /// </summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            var co = new Coroutine();
            co.stack.Push(routine);
            coroutines.Add(co);
            Scene.Step(co);
            return co;
        }

        public void StopAllCoroutines()
        {
            foreach (var co in coroutines) { co.done = true; co.stack.Clear(); }
            coroutines.Clear();
        }

        public static void print(object message) => Debug.Log(message);
    }

    public class YieldInstruction { }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float seconds;
        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    [AttributeUsage(AttributeTargets.Field)] public sealed class SerializeField : Attribute { }
    [AttributeUsage(AttributeTargets.Field)] public sealed class HeaderAttribute : Attribute { public HeaderAttribute(string header) { } }
    [AttributeUsage(AttributeTargets.Class)] public sealed class ExecuteInEditMode : Attribute { }
    [AttributeUsage(AttributeTargets.Class)] public sealed class AddComponentMenu : Attribute { public AddComponentMenu(string menuName) { } }
}
