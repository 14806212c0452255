// Stand-in for the UnityEngine engine API: the player loop (frames, messages, coroutines, deferred Destroy, Instantiate), driven by the host or a test.
//
// Host and test API:
// - Engine.Frame(dt = 0.02f): one frame: Time advances (time, deltaTime = dt * timeScale, frameCount),
//   pending Start (IEnumerator Start runs as a coroutine), FixedUpdate (once per fixedDeltaTime step that time
//   has reached), Update, InvokeRepeating, coroutines
//   (yield null / WaitForSeconds / CustomYieldInstruction.keepWaiting / an engine async operation /
//   a Coroutine / a nested IEnumerator), LateUpdate, OnGUI, WaitForEndOfFrame, then deferred Destroy.
//   Engine.RunFrames(n, dt). Engine.Reset(): destroys every object and restores Time, Screen,
//   Application paths/platform, Resources.RootPath (null), the Gizmos record.
// - Awake/OnEnable run at AddComponent (or when the object becomes active), OnDisable/OnDestroy on
//   deactivation/destroy; messages are found by name, public or private, up the class chain.
//   Engine.Broadcast("OnApplicationFocus", true) sends a message to every active behaviour;
//   Engine.DrawGizmos() clears Gizmos.Calls and calls OnDrawGizmos on them.
// - AddComponent of a Transform subclass (e.g. RectTransform) replaces the object's Transform.
// - Application.dataPath/streamingAssetsPath/persistentDataPath/platform: public setters (defaults:
//   <bin>/Data, <bin>/Data/StreamingAssets, <bin>/Data/persistent, LinuxPlayer).
// - Resources.Load(path): from the folder Resources.RootPath; "<RootPath>/<path>.prefab" (content
//   ignored) is a placeholder prefab: an asset GameObject (not in the scene, no messages) named after
//   the file; Instantiate clones it into the scene (copying public/[SerializeField] fields, remapping
//   references inside the clone).
// - Debug.Log -> stdout, LogWarning/LogError/LogException -> stderr.
// - Time.realtimeSinceStartup is wall-clock since Reset (settable, so a test can jump ahead);
//   Time.time advances only with Frame(dt).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static partial class Engine
    {
        static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<MonoBehaviour> s_Behaviours = new List<MonoBehaviour>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<KeyValuePair<Object, float>> s_PendingDestroy = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, MethodInfo> s_Messages = new Dictionary<string, MethodInfo>();

        static Engine() { ResetState(); }

        public static void RunFrames(int n, float dt = 0.02f) { for (int i = 0; i < n; i++) Frame(dt); }

        public static void Frame(float dt = 0.02f)
        {
            Time.frameCount++;
            Time.unscaledDeltaTime = dt;
            Time.unscaledTime += dt;
            Time.deltaTime = dt * Time.timeScale;
            Time.time += Time.deltaTime;

            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_On && !b.m_Started && !b.m_Destroyed) CallStart(b);
            for (; Time.s_FixedTime + Time.fixedDeltaTime <= Time.time; Time.s_FixedTime += Time.fixedDeltaTime)
                foreach (MonoBehaviour b in s_Behaviours.ToArray())
                    if (b.m_On && b.m_Started && !b.m_Destroyed) Send(b, "FixedUpdate");
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_On && b.m_Started && !b.m_Destroyed) Send(b, "Update");
            foreach (MonoBehaviour b in s_Behaviours.ToArray()) RunInvokes(b);
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (!(c.m_Wait is WaitForEndOfFrame) && c.m_WaitFrame < Time.frameCount && Ready(c)) Step(c);
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_On && b.m_Started && !b.m_Destroyed) Send(b, "LateUpdate");
            GUI.BeginPass();
            foreach (MonoBehaviour b in s_Behaviours.ToArray())
                if (b.m_On && b.m_Started && !b.m_Destroyed) Send(b, "OnGUI");
            foreach (Coroutine c in s_Coroutines.ToArray())
                if (c.m_Wait is WaitForEndOfFrame && Ready(c)) Step(c);
            s_Coroutines.RemoveAll(c => c.m_Done || c.m_Stopped);

            var due = s_PendingDestroy.FindAll(p => p.Value <= Time.time);
            s_PendingDestroy.RemoveAll(p => p.Value <= Time.time);
            foreach (var p in due) if (p.Key) DestroyNow(p.Key);
        }

        public static void Reset()
        {
            foreach (GameObject go in s_Objects.ToArray())
                if (go && go.transform.parent == null)
                {
                    try { DestroyNow(go); } catch (Exception e) { Debug.LogException(e); }
                }
            ResetState();
        }

        static void ResetState()
        {
            s_Objects.Clear(); s_Behaviours.Clear(); s_Coroutines.Clear(); s_PendingDestroy.Clear();
            Time.time = Time.deltaTime = Time.unscaledTime = Time.unscaledDeltaTime = 0f;
            Time.frameCount = 0; Time.timeScale = 1f; Time.s_FixedTime = 0f; Time.s_Clock.Restart(); Time.s_RealOffset = 0f;
            Application.ResetPaths();
            Screen.width = 1280; Screen.height = 720; Screen.sleepTimeout = SleepTimeout.SystemSetting; Screen.fullScreen = false;
            Resources.RootPath = null; Resources.s_Cache.Clear();
            Gizmos.Calls.Clear(); Gizmos.color = Color.white;
            Debug.logger.logEnabled = true;
        }

        // Sends a message (e.g. OnApplicationFocus(true), OnApplicationQuit) to every active behaviour.
        public static void Broadcast(string message, params object[] args)
        {
            foreach (MonoBehaviour b in s_Behaviours.ToArray()) if (b.m_On && !b.m_Destroyed) Send(b, message, args);
        }

        public static void DrawGizmos()
        {
            Gizmos.Calls.Clear();
            Broadcast("OnDrawGizmos");
        }

        internal static IEnumerable<GameObject> SceneObjects() { return s_Objects.ToArray(); }
        internal static void Register(GameObject go) { s_Objects.Add(go); }

        // Creates a component without messages; a Transform subclass replaces the Transform.
        internal static Component RawAdd(GameObject go, Type type)
        {
            var c = (Component)Activator.CreateInstance(type, true);
            c.m_GameObject = go;
            if (c is Transform nt && go.m_Components.Count > 0)
            {
                Transform old = go.transform;
                if (type == old.GetType()) return old;
                nt.m_Parent = old.m_Parent;
                if (old.m_Parent != null) old.m_Parent.m_Children[old.m_Parent.m_Children.IndexOf(old)] = nt;
                foreach (Transform ch in old.m_Children) { ch.m_Parent = nt; nt.m_Children.Add(ch); }
                nt.m_LocalPosition = old.m_LocalPosition; nt.m_LocalRotation = old.m_LocalRotation; nt.m_LocalScale = old.m_LocalScale;
                go.m_Components[0] = nt;
                old.m_Destroyed = true;
                return nt;
            }
            go.m_Components.Add(c);
            if (c is MonoBehaviour b && !go.m_IsAsset) s_Behaviours.Add(b);
            return c;
        }

        // Brings every behaviour under go in line with its active/enabled state (Awake, OnEnable, OnDisable).
        internal static void Refresh(GameObject go)
        {
            if (go.m_IsAsset || go.m_Destroyed) return;
            bool active = go.activeInHierarchy;
            foreach (Component c in go.m_Components.ToArray())
            {
                if (!(c is MonoBehaviour b) || b.m_Destroyed) continue;
                if (active && !b.m_Awoken) { b.m_Awoken = true; Send(b, "Awake"); }
                if (b.m_Destroyed || go.m_Destroyed) return;
                bool on = active && b.enabled;
                if (on && !b.m_On) { b.m_On = true; Send(b, "OnEnable"); }
                else if (!on && b.m_On) { b.m_On = false; Send(b, "OnDisable"); }
                if (!active) StopCoroutines(b, x => true);
            }
            foreach (Transform ch in go.transform.m_Children.ToArray()) Refresh(ch.gameObject);
        }

        internal static void ScheduleDestroy(Object obj, float t)
        {
            s_PendingDestroy.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed) return;
            if (obj is GameObject go)
            {
                if (go.transform.m_Parent != null) go.transform.m_Parent.m_Children.Remove(go.transform);
                DestroyTree(go);
            }
            else if (obj is Transform) Debug.LogError("Can't destroy Transform component of '" + obj.name + "'.");
            else if (obj is Component c)
            {
                DestroyComponent(c);
                c.m_GameObject.m_Components.Remove(c);
            }
            else obj.m_Destroyed = true;
        }

        static void DestroyTree(GameObject go)
        {
            foreach (Transform ch in go.transform.m_Children.ToArray()) DestroyTree(ch.gameObject);
            foreach (Component c in go.m_Components.ToArray()) DestroyComponent(c);
            go.m_Destroyed = true;
            go.transform.m_Destroyed = true;
            s_Objects.Remove(go);
        }

        static void DestroyComponent(Component c)
        {
            if (c.m_Destroyed) return;
            if (c is MonoBehaviour b)
            {
                if (b.m_On) { b.m_On = false; Send(b, "OnDisable"); }
                StopCoroutines(b, x => true);
                if (b.m_Awoken) Send(b, "OnDestroy");
                s_Behaviours.Remove(b);
            }
            c.m_Destroyed = true;
        }

        internal static MethodInfo FindMessage(Type t, string name)
        {
            string key = t.FullName + "." + name;
            MethodInfo m;
            if (s_Messages.TryGetValue(key, out m)) return m;
            for (Type x = t; x != null && x != typeof(MonoBehaviour) && m == null; x = x.BaseType)
                foreach (MethodInfo mi in x.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (mi.Name == name && mi.GetParameters().Length <= 1) { m = mi; break; }
            s_Messages[key] = m;
            return m;
        }

        static object Send(MonoBehaviour b, string message, params object[] args)
        {
            MethodInfo m = FindMessage(b.GetType(), message);
            if (m == null) return null;
            try
            {
                int n = m.GetParameters().Length;
                return m.Invoke(b, n == 0 ? null : new[] { args != null && args.Length > 0 ? args[0] : null });
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); return null; }
        }

        static void CallStart(MonoBehaviour b)
        {
            b.m_Started = true;
            if (Send(b, "Start") is IEnumerator e) StartCoroutine(b, e);
        }

        static void RunInvokes(MonoBehaviour b)
        {
            if (b.m_Destroyed || !b.gameObject.activeInHierarchy) return;
            foreach (MonoBehaviour.InvokeEntry e in b.m_Invokes.ToArray())
            {
                if (Time.time < e.next || !b.m_Invokes.Contains(e)) continue;
                if (e.rate > 0f) e.next += e.rate; else b.m_Invokes.Remove(e);
                Send(b, e.method);
            }
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            var c = new Coroutine { m_Owner = owner };
            c.m_Stack.Push(routine);
            s_Coroutines.Add(c);
            Step(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> which)
        {
            foreach (Coroutine c in s_Coroutines) if (c.m_Owner == (object)owner && which(c)) c.m_Stopped = true;
        }

        static bool Ready(Coroutine c)
        {
            if (c.m_Done || c.m_Stopped || c.m_Owner.m_Destroyed) return false;
            object w = c.m_Wait;
            if (w is WaitForSeconds) return Time.time >= c.m_ResumeTime;
            if (w is CustomYieldInstruction cy) return !cy.keepWaiting;
            if (w is Coroutine other) return other.m_Done || other.m_Stopped;
            if (w is YieldInstruction yi) return !yi.IsWaiting();
            return true;
        }

        static void Step(Coroutine c)
        {
            while (c.m_Stack.Count > 0 && !c.m_Stopped)
            {
                IEnumerator top = c.m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); c.m_Done = true; return; }
                if (!more) { c.m_Stack.Pop(); continue; }
                object w = top.Current;
                if (w is IEnumerator nested && !(w is CustomYieldInstruction)) { c.m_Stack.Push(nested); continue; }
                c.m_Wait = w;
                c.m_WaitFrame = Time.frameCount;
                if (w is WaitForSeconds ws) c.m_ResumeTime = Time.time + ws.m_Seconds;
                return;
            }
            c.m_Done = true;
        }
    }
}
