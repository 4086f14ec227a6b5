// Stand-in for the Unity player loop: frames on a simulated clock, the life cycle in Unity's order, what the user would see or hear.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Player")]

namespace UnityEngine
{
    public static class Engine
    {
        internal sealed class Magic
        {
            internal MethodInfo Awake, OnEnable, Start, FixedUpdate, Update, LateUpdate, OnGUI, OnDisable, OnDestroy, OnApplicationPause, OnApplicationQuit;
        }

        internal sealed class PendingInvoke
        {
            internal MonoBehaviour owner;
            internal MethodInfo method;
            internal float due;
        }

        internal static readonly List<GameObject> s_roots = new List<GameObject>();
        internal static readonly List<MonoBehaviour> s_behaviours = new List<MonoBehaviour>();
        internal static readonly List<Object> s_destroyQueue = new List<Object>();
        internal static readonly List<PendingInvoke> s_invokes = new List<PendingInvoke>();
        internal static int s_fixedStep;
        // callbacks run as the next frame reads its input: an SDK stand-in's answers, as the real SDKs answer asynchronously,
        // and the player's release of a tap
        static readonly List<Action> s_later = new List<Action>();
        static readonly Dictionary<Type, Magic> s_magic = new Dictionary<Type, Magic>();
        static readonly List<string> s_log = new List<string>();
        static readonly DateTime s_start = DateTime.Now;
        static double s_clock;
        static bool s_paused;

        public static TextWriter Out = Console.Out;

        public static bool QuitRequested { get; internal set; }

        public static DateTime Now { get { return s_start.AddSeconds(s_clock); } }

        public static void Record(string line)
        {
            s_log.Add(line);
        }

        public static List<string> TakeLog()
        {
            List<string> lines = new List<string>(s_log);
            s_log.Clear();
            return lines;
        }

        public static List<GameObject> RootObjects()
        {
            return s_roots.FindAll(g => !g.m_destroyed && !g.m_asset);
        }

        internal static void Later(Action action)
        {
            s_later.Add(action);
        }

        public static void PressKey(KeyCode key)
        {
            Input.s_press.Add(key);
        }

        public static void SetMouse(Vector3 position, bool down)
        {
            Input.s_mousePosition = position;
            Input.s_mouseWanted = down;
        }

        public static void Advance(float seconds)
        {
            // Spans of up to 10 seconds run at 60 frames a second. Longer spans use frames of up
            // to a second, about 600 in all. For example, Advance(120) runs 600 frames of 0.2 s
            // each, so long waits lose fine-grained timing.
            float step = seconds <= 10f ? 1f / 60f : Math.Min(1f, seconds / 600f);
            for (double left = seconds; left > 1e-6; left -= step)
            {
                Frame((float)Math.Min(step, left));
            }
        }

        public static void Frame(float dt)
        {
            s_clock += dt;
            Time.s_realtime += dt;
            if (s_paused || dt <= 0f) return;
            Time.s_frame++;
            Time.s_unscaledDeltaTime = dt;
            Time.s_deltaTime = dt * Time.timeScale;
            Time.s_time += Time.s_deltaTime;
            Input.BeginFrame();
            Action[] later = s_later.ToArray();
            s_later.Clear();
            foreach (Action action in later) Call(action.Method, action.Target);
            RunStarts();
            for (int steps = 0; Time.s_fixedTime + Time.fixedDeltaTime <= Time.s_time; steps++)
            {
                // After 16 fixed steps in one frame, the fixed clock jumps to the frame time and
                // the remaining steps are dropped. With fixedDeltaTime 0.02 and a 0.5 s frame, 25
                // steps are due but only 16 run. Unity bounds catch-up through
                // Time.maximumDeltaTime rather than a step count.
                if (steps == 16)
                {
                    Time.s_fixedTime = Time.s_time;
                    break;
                }
                Time.s_fixedTime += Time.fixedDeltaTime;
                s_fixedStep++;
                Time.s_inFixedStep = true;
                Broadcast(m => m.FixedUpdate);
                Physics2D.Step(Time.fixedDeltaTime);
                Coroutines.Resume(Coroutines.Fixed);
                Time.s_inFixedStep = false;
            }
            RunStarts();
            Broadcast(m => m.Update);
            Coroutines.Resume(Coroutines.NextFrame);
            foreach (PendingInvoke inv in s_invokes.ToArray())
            {
                if (inv.owner.m_destroyed) s_invokes.Remove(inv);
                else if (Time.time >= inv.due && inv.owner.m_go.activeInHierarchy)
                {
                    s_invokes.Remove(inv);
                    Call(inv.method, inv.owner);
                }
            }
            Broadcast(m => m.LateUpdate);
            // OnGUI runs once per frame here, with GUI.s_drawing pointing at the behaviour being
            // called. Unity calls OnGUI several times a frame, once for each GUI event.
            Broadcast(m => m.OnGUI);
            Coroutines.Resume(Coroutines.EndOfFrame);
            Object[] doomed = s_destroyQueue.ToArray();
            s_destroyQueue.Clear();
            foreach (Object o in doomed) DestroyNow(o);
            Coroutines.s_all.RemoveAll(c => c.m_done);
        }

        public static void Pause(bool paused)
        {
            if (!paused) s_paused = false;
            foreach (MonoBehaviour mb in AwakeBehaviours())
            {
                Call(MagicOf(mb).OnApplicationPause, mb, paused);
            }
            s_paused = paused;
        }

        public static void Quit()
        {
            foreach (MonoBehaviour mb in AwakeBehaviours())
            {
                Call(MagicOf(mb).OnApplicationQuit, mb);
            }
            foreach (GameObject root in RootObjects())
            {
                DestroyNow(root);
            }
        }

        public static void Reset()
        {
            foreach (MonoBehaviour mb in s_behaviours) mb.m_destroyed = true;
            foreach (GameObject go in s_roots) MarkDestroyed(go);
            s_roots.Clear();
            s_behaviours.Clear();
            s_destroyQueue.Clear();
            s_invokes.Clear();
            s_later.Clear();
            Coroutines.s_all.Clear();
            s_log.Clear();
            s_paused = false;
            QuitRequested = false;
            Time.Reset();
            Input.Reset();
            Resources.Reset();
            PlayerPrefs.Reset();
        }

        static void MarkDestroyed(GameObject go)
        {
            go.m_destroyed = true;
            foreach (Component c in go.m_components) c.m_destroyed = true;
            foreach (Transform child in go.m_transform.m_children) MarkDestroyed(child.m_go);
        }

        static List<MonoBehaviour> AwakeBehaviours()
        {
            return s_behaviours.FindAll(mb => mb.m_awoken && !mb.m_destroyed && mb.m_go.activeInHierarchy && !mb.m_go.isAsset);
        }

        static void RunStarts()
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (!mb.m_on || mb.m_started) continue;
                mb.m_started = true;
                // Unity tells each script as it starts, after Awake, that the application is not paused
                Call(MagicOf(mb).OnApplicationPause, mb, false);
                IEnumerator routine = Call(MagicOf(mb).Start, mb) as IEnumerator;
                if (routine != null && mb.m_on) mb.StartCoroutine(routine);
            }
        }

        static void Broadcast(Func<Magic, MethodInfo> pick)
        {
            foreach (MonoBehaviour mb in s_behaviours.ToArray())
            {
                if (!mb.m_on || !mb.m_started) continue;
                MethodInfo m = pick(MagicOf(mb));
                GUI.s_drawing = mb;
                if (m != null) Call(m, mb);
            }
        }

        internal static object Call(MethodInfo m, object target, params object[] args)
        {
            if (m == null) return null;
            try
            {
                return m.Invoke(target, BindingFlags.DoNotWrapExceptions, null, args.Length == 0 ? null : args, null);
            }
            catch (Exception ex)
            {
                Debug.LogException(ex);
                return null;
            }
        }

        internal static Magic MagicOf(MonoBehaviour mb)
        {
            Type type = mb.GetType();
            Magic m;
            if (s_magic.TryGetValue(type, out m)) return m;
            m = new Magic
            {
                Awake = Find(type, "Awake"),
                OnEnable = Find(type, "OnEnable"),
                Start = Find(type, "Start"),
                FixedUpdate = Find(type, "FixedUpdate"),
                Update = Find(type, "Update"),
                LateUpdate = Find(type, "LateUpdate"),
                OnGUI = Find(type, "OnGUI"),
                OnDisable = Find(type, "OnDisable"),
                OnDestroy = Find(type, "OnDestroy"),
                OnApplicationPause = Find(type, "OnApplicationPause", typeof(bool)),
                OnApplicationQuit = Find(type, "OnApplicationQuit"),
            };
            s_magic[type] = m;
            return m;
        }

        static MethodInfo Find(Type type, string name, params Type[] args)
        {
            for (Type t = type; t != null && t != typeof(MonoBehaviour); t = t.BaseType)
            {
                MethodInfo m = t.GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly, null, args, null);
                if (m != null) return m;
            }
            return null;
        }

        internal static void SyncTree(GameObject go)
        {
            SyncObject(go);
            foreach (Transform child in go.m_transform.m_children.ToArray())
            {
                SyncTree(child.m_go);
            }
        }

        internal static void SyncObject(GameObject go)
        {
            foreach (Component c in go.m_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb == null || mb.m_destroyed) continue;
                if (!mb.m_awoken && IsAlive(go))
                {
                    mb.m_awoken = true;
                    Call(MagicOf(mb).Awake, mb);
                }
                bool on = mb.m_awoken && mb.m_enabled && !mb.m_destroyed && IsAlive(go);
                if (on && !mb.m_on)
                {
                    mb.m_on = true;
                    Call(MagicOf(mb).OnEnable, mb);
                }
                else if (!on && mb.m_on)
                {
                    mb.m_on = false;
                    Call(MagicOf(mb).OnDisable, mb);
                }
                if (!IsAlive(go) || mb.m_destroyed) Coroutines.Stop(mb, r => true);
            }
        }

        static bool IsAlive(GameObject go)
        {
            for (GameObject g = go; ; g = g.m_transform.m_parent.m_go)
            {
                if (!g.m_active || g.m_destroyed || g.m_asset || g.m_dying) return false;
                if (g.m_transform.m_parent == null) return true;
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (Object.IsNull(obj)) return;
            GameObject go = obj as GameObject;
            Component comp = obj as Component;
            if (go != null)
            {
                List<GameObject> tree = new List<GameObject>();
                Collect(go, tree);
                foreach (GameObject g in tree) g.m_dying = true;
                SyncTree(go);
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.m_components.ToArray())
                    {
                        MonoBehaviour mb = c as MonoBehaviour;
                        if (mb != null && mb.m_awoken && !mb.m_destroyed) Call(MagicOf(mb).OnDestroy, mb);
                    }
                }
                Transform parent = go.m_transform.m_parent;
                if (parent != null) parent.m_children.Remove(go.m_transform); else s_roots.Remove(go);
                foreach (GameObject g in tree) MarkDestroyed(g);
                s_behaviours.RemoveAll(mb => mb.m_destroyed);
            }
            else if (comp is Transform)
            {
                Debug.LogError("Destroying the transform component is not allowed.");
            }
            else if (comp != null)
            {
                MonoBehaviour mb = comp as MonoBehaviour;
                if (mb != null)
                {
                    if (mb.m_on)
                    {
                        mb.m_on = false;
                        Call(MagicOf(mb).OnDisable, mb);
                    }
                    Coroutines.Stop(mb, r => true);
                    if (mb.m_awoken) Call(MagicOf(mb).OnDestroy, mb);
                    s_behaviours.Remove(mb);
                }
                comp.m_go.m_components.Remove(comp);
                comp.m_destroyed = true;
            }
            else
            {
                obj.m_destroyed = true;
            }
        }

        static void Collect(GameObject go, List<GameObject> tree)
        {
            tree.Add(go);
            foreach (Transform child in go.m_transform.m_children) Collect(child.m_go, tree);
        }
    }
}
