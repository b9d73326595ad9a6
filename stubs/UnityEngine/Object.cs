// Stand-in for Unity's object model (UnityEngine.Object, GameObject, Component, Behaviour,
// MonoBehaviour, Transform, coroutines): only the members the game's scripts call, doing their work
// in plain C#. Engine.cs beside this file runs the lifecycle and the frames.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity's object model in plain C#: each object carries an isDestroyed flag, each
    /// game object holds its own component list, and Engine is told through Register, ActiveChanged
    /// and EnabledChanged when a script appears, becomes active or is enabled, so that it can run
    /// Awake, OnEnable and Start.
    /// </summary>
    public class Object
    {
        public string name { get; set; }

        internal bool isDestroyed;

        /// <summary>A copy of the prefab with a copy of each of its components.</summary>
        public static T Instantiate<T>(T original, Vector3 position, Quaternion rotation) where T : Object
        {
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.activeSelf = source.activeSelf;
            // Only the root object's components are copied here, not its child objects, unlike
            // Unity, which clones the whole hierarchy.
            foreach (Component c in source.components)
            {
                if (c is Transform) continue;
                Component clone = (Component)c.MemberwiseClone();
                clone.gameObject = copy;
                if (clone is MonoBehaviour mb) mb.ResetEngineState();
                copy.components.Add(clone);
            }
            // References the prefab's scripts hold to its own components point at the copy's, as in Unity.
            for (int i = 1; i < copy.components.Count; i++)
            {
                for (Type t = copy.components[i].GetType(); t != typeof(Component); t = t.BaseType)
                {
                    foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    {
                        if (f.GetValue(copy.components[i]) is Component own && own.gameObject == source)
                            f.SetValue(copy.components[i], copy.components[source.components.IndexOf(own)]);
                    }
                }
            }
            copy.transform.position = position;
            foreach (Component c in copy.components) Engine.Register(c);
            return original is GameObject ? (T)(Object)copy : (T)(Object)copy.GetComponent(original.GetType());
        }

        /// <summary>Removes a game object from the scene, or a component from its object.</summary>
        public static void Destroy(Object obj)
        {
            // Destruction takes effect at once and sends neither OnDestroy nor OnDisable, unlike
            // Unity, which defers it to the end of the frame and calls those messages. With no ==
            // overload here, a destroyed object also does not compare equal to null.
            if (obj == null || obj.isDestroyed) return;
            obj.isDestroyed = true;
            if (obj is GameObject go)
            {
                foreach (Component c in go.components) c.isDestroyed = true;
                foreach (Transform child in go.transform.children.ToArray()) Destroy(child.gameObject);
                go.transform.parent = null;
            }
            else if (obj is Component c)
            {
                c.gameObject.components.Remove(c);
            }
        }

        public override string ToString() => name;
    }

    public sealed class GameObject : Object
    {
        internal readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
        }

        public Transform transform { get; }

        public GameObject gameObject => this;

        public bool activeSelf { get; internal set; } = true;

        /// <summary>A prefab: an asset outside the scene, whose scripts run only in its copies.</summary>
        public bool isPrefab { get; set; }

        public bool activeInHierarchy => activeSelf && !isDestroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (activeSelf == value) return;
            bool was = activeInHierarchy;
            activeSelf = value;
            if (was != activeInHierarchy) Engine.ActiveChanged(this, !was);
        }

        public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>The component of that type if the object holds one; nothing is made.</summary>
        public bool TryGetComponent<T>(out T component)
        {
            component = components.OfType<T>().FirstOrDefault();
            return component != null;
        }

        public T[] GetComponents<T>() => components.OfType<T>().ToArray();

        /// <summary>
        /// The component of that type; an engine or NGUI component that the scene would have held
        /// is made when the object lacks it. The game's own scripts are attached by the host.
        /// </summary>
        public Component GetComponent(Type type)
        {
            foreach (Component c in components)
                if (type.IsInstanceOfType(c)) return c;
            if (type.Assembly == typeof(GameObject).Assembly && !type.IsAbstract) return AddComponent(type);
            return null;
        }

        public Component AddComponent(Type type)
        {
            Component c = (Component)Activator.CreateInstance(type);
            c.gameObject = this;
            components.Add(c);
            Engine.Register(c);
            return c;
        }

        internal T FindInChildren<T>() where T : Component
        {
            foreach (Component c in components)
                if (c is T t) return t;
            foreach (Transform child in transform.children)
            {
                T found = child.gameObject.FindInChildren<T>();
                if (found != null) return found;
            }
            return null;
        }
    }

    public class Component : Object
    {
        GameObject owner;

        public GameObject gameObject { get => owner; internal set { owner = value; } }

        public Transform transform => owner.transform;

        public new string name { get => owner.name; set => owner.name = value; }

        public T GetComponent<T>() => owner.GetComponent<T>();

        public T GetComponentInChildren<T>() where T : Component => owner.FindInChildren<T>() ?? owner.GetComponent<T>();
    }

    public class Behaviour : Component
    {
        bool isEnabled = true;

        public bool enabled
        {
            get => isEnabled;
            set
            {
                if (isEnabled == value) return;
                isEnabled = value;
                if (this is MonoBehaviour mb && gameObject.activeInHierarchy) Engine.EnabledChanged(mb, value);
            }
        }
    }

    public class Coroutine
    {
        internal readonly Stack<IEnumerator> frames = new Stack<IEnumerator>();
        internal double resumeAt;
        internal int resumeFrame;
        internal MonoBehaviour owner;
    }

    public sealed class WaitForSeconds
    {
        internal readonly float seconds;

        public WaitForSeconds(float seconds) { this.seconds = seconds; }
    }

    public class MonoBehaviour : Behaviour
    {
        internal bool awoken, started, onEnabled;
        internal List<Engine.Invocation> invocations = new List<Engine.Invocation>();

        internal void ResetEngineState()
        {
            awoken = started = onEnabled = false;
            invocations = new List<Engine.Invocation>();
        }

        /// <summary>Runs to the first yield now; the engine resumes it at the frames it asks for.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            Coroutine co = new Coroutine { owner = this };
            co.frames.Push(routine);
            Engine.Resume(co);
            return co;
        }

        public void Invoke(string methodName, float time) => Engine.AddInvoke(this, methodName, time, -1f);

        public void InvokeRepeating(string methodName, float time, float repeatRate) => Engine.AddInvoke(this, methodName, time, repeatRate);

        public void CancelInvoke(string methodName) => invocations.RemoveAll(i => i.method == methodName);
    }

    public class Transform : Component
    {
        Transform parentTransform;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = new Vector3(1f, 1f, 1f);

        public Vector3 localEulerAngles { get; set; }

        public Vector3 eulerAngles
        {
            get => Normalize(localEulerAngles);
            set => localEulerAngles = value;
        }

        static Vector3 Normalize(Vector3 v)
        {
            float n(float a) => ((a % 360f) + 360f) % 360f;
            return new Vector3(n(v.x), n(v.y), n(v.z));
        }

        /// <summary>World position: the parent's position plus the local one (no rotation or scale).</summary>
        public Vector3 position
        {
            get => parentTransform == null ? localPosition : parentTransform.position + localPosition;
            set => localPosition = parentTransform == null ? value : value - parentTransform.position;
        }

        public Transform parent
        {
            get => parentTransform;
            set
            {
                Vector3 world = position;
                bool was = gameObject.activeInHierarchy;
                parentTransform?.children.Remove(this);
                parentTransform = value;
                value?.children.Add(this);
                position = world;
                if (was != gameObject.activeInHierarchy) Engine.ActiveChanged(gameObject, !was);
            }
        }

        public void Translate(Vector3 translation) => localPosition = localPosition + translation;
    }
}
