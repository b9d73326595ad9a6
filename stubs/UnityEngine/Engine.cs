// Stand-in for Unity's player loop: Awake, OnEnable and Start, then frames that run Update on
// active objects with enabled scripts, the due Invoke/InvokeRepeating calls and the coroutines.
// The host (example/) builds the scene, calls Load once and then Frame for each step.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class Engine
    {
        internal sealed class Invocation
        {
            public string method;
            public double due;
            public float repeat;
        }

        static readonly List<MonoBehaviour> behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> coroutines = new List<Coroutine>();
        static readonly List<Action> later = new List<Action>();
        static readonly Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>Every exception a script threw, in order; each is also printed, as Unity's console does.</summary>
        public static readonly List<Exception> Exceptions = new List<Exception>();

        public static bool Loaded { get; private set; }

        /// <summary>Empties the scene and the clock, for a new scene.</summary>
        public static void Reset()
        {
            behaviours.Clear();
            coroutines.Clear();
            later.Clear();
            Exceptions.Clear();
            Loaded = false;
            Time.Reset();
            Input.EndFrame();
            Physics.underPointer = null;
        }

        /// <summary>Scene load: Awake on every active script, then OnEnable, then Start.</summary>
        public static void Load()
        {
            Loaded = true;
            MonoBehaviour[] all = behaviours.ToArray();
            foreach (MonoBehaviour mb in all)
                if (Live(mb) && mb.gameObject.activeInHierarchy) Awake(mb);
            foreach (MonoBehaviour mb in all)
                if (Runs(mb)) Enable(mb, true);
            StartPending();
        }

        /// <summary>One frame of the given length.</summary>
        public static void Frame(float deltaTime)
        {
            Time.Advance(deltaTime);
            foreach (Action a in later.ToArray())
            {
                later.Remove(a);
                Run(a);
            }
            StartPending();
            foreach (MonoBehaviour mb in behaviours.ToArray())
                if (Runs(mb) && mb.started) Send(mb, "Update");
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                foreach (Invocation inv in mb.invocations.ToArray())
                {
                    while (!mb.isDestroyed && mb.invocations.Contains(inv) && inv.due <= Time.now)
                    {
                        if (inv.repeat < 0f) mb.invocations.Remove(inv);
                        else inv.due += inv.repeat;
                        Send(mb, inv.method);
                    }
                }
            }
            foreach (Coroutine co in coroutines.ToArray())
                if (coroutines.Contains(co) && Time.frameCount >= co.resumeFrame && Time.now >= co.resumeAt) Resume(co);
            Input.EndFrame();
            behaviours.RemoveAll(mb => mb.isDestroyed);
        }

        static void StartPending()
        {
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (Runs(mb) && !mb.started)
                {
                    mb.started = true;
                    Send(mb, "Start");
                }
            }
        }

        static bool Live(MonoBehaviour mb) => !mb.isDestroyed && !mb.gameObject.isDestroyed;

        static bool Runs(MonoBehaviour mb) => Live(mb) && mb.enabled && mb.gameObject.activeInHierarchy;

        static void Awake(MonoBehaviour mb)
        {
            if (mb.awoken) return;
            mb.awoken = true;
            Send(mb, "Awake");
        }

        internal static void Register(Component c)
        {
            if (!(c is MonoBehaviour mb) || c.gameObject.isPrefab) return;
            behaviours.Add(mb);
            if (Loaded && mb.gameObject.activeInHierarchy)
            {
                Awake(mb);
                if (mb.enabled) Enable(mb, true);
            }
        }

        /// <summary>OnEnable when a script starts to run, OnDisable when it stops; each once a change.</summary>
        static void Enable(MonoBehaviour mb, bool on)
        {
            if (mb.onEnabled == on) return;
            mb.onEnabled = on;
            Send(mb, on ? "OnEnable" : "OnDisable");
        }

        internal static void ActiveChanged(GameObject go, bool nowActive)
        {
            if (!Loaded) return;
            foreach (MonoBehaviour mb in behaviours.ToArray())
            {
                if (!Live(mb) || !Within(mb.gameObject, go) || mb.gameObject.activeInHierarchy != nowActive) continue;
                if (nowActive)
                {
                    Awake(mb);
                    if (mb.enabled) Enable(mb, true);
                }
                else
                {
                    coroutines.RemoveAll(co => co.owner == mb);
                    Enable(mb, false);
                }
            }
        }

        internal static void EnabledChanged(MonoBehaviour mb, bool nowEnabled)
        {
            if (!Loaded) return;
            Awake(mb);
            Enable(mb, nowEnabled);
        }

        static bool Within(GameObject go, GameObject root)
        {
            for (Transform t = go.transform; t != null; t = t.parent)
                if (t.gameObject == root) return true;
            return false;
        }

        /// <summary>What an outside service answers in the next frame, as its callback would arrive.</summary>
        internal static void Later(Action a) => later.Add(a);

        static void Run(Action a)
        {
            try
            {
                a();
            }
            catch (Exception e)
            {
                Report(e);
            }
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float repeat)
        {
            mb.invocations.Add(new Invocation { method = method, due = Time.now + time, repeat = repeat });
        }

        /// <summary>Runs a coroutine on to its next yield and schedules the frame it waits for.</summary>
        internal static void Resume(Coroutine co)
        {
            coroutines.Remove(co);
            while (co.frames.Count > 0)
            {
                IEnumerator top = co.frames.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(e);
                    return;
                }
                if (!more)
                {
                    co.frames.Pop();
                    continue;
                }
                object yielded = top.Current;
                if (yielded is IEnumerator nested)
                {
                    co.frames.Push(nested);
                    continue;
                }
                co.resumeFrame = Time.frameCount + 1;
                co.resumeAt = yielded is WaitForSeconds wait ? Time.now + wait.seconds : 0;
                if (Live(co.owner)) coroutines.Add(co);
                return;
            }
        }

        /// <summary>Calls a message or an invoked method by name, public or private, and reports what it throws.</summary>
        public static void Send(MonoBehaviour mb, string method)
        {
            Type type = mb.GetType();
            if (!messages.TryGetValue((type, method), out MethodInfo m))
            {
                // Private methods of a base class count too, as Unity's messages find them.
                for (Type t = type; m == null && t != typeof(MonoBehaviour); t = t.BaseType)
                    m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, Type.EmptyTypes, null);
                messages[(type, method)] = m;
            }
            if (m == null) return;
            try
            {
                m.Invoke(mb, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        public static void Report(Exception e)
        {
            Exceptions.Add(e);
            Console.Error.WriteLine(e.GetType().Name + ": " + e.Message);
            Console.Error.WriteLine(e.StackTrace);
        }
    }
}
