// Stand-in for Unity's player loop: the host drives frames with Tick; Reset clears the world (tests, example).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public static class PlayerLoop
    {
        internal static readonly List<GameObject> s_Objects = new List<GameObject>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<Invocation> s_Invokes = new List<Invocation>();
        static readonly List<Object> s_Destroys = new List<Object>();
        static readonly Dictionary<string, MethodInfo> s_Methods = new Dictionary<string, MethodInfo>();

        class Invocation
        {
            public MonoBehaviour owner;
            public string method;
            public float time;
        }

        // One frame: pending Starts, FixedUpdate, Update, due Invokes, coroutines, LateUpdate, then due destroys.
        public static void Tick(float seconds)
        {
            Time.Advance(seconds);
            // Start is sent like any other message and its return value is dropped, so a Start
            // declared as IEnumerator never runs past its first yield, unlike Unity, which runs
            // such a Start as a coroutine.
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.m_On && !mb.m_Started && !mb.m_Dying) { mb.m_Started = true; Send(mb, "Start", null); }
            // FixedUpdate is sent exactly once per Tick, whatever the seconds passed, unlike
            // Unity, which runs it zero or more times per frame depending on how many fixed time
            // steps have elapsed.
            Each("FixedUpdate");
            Each("Update");
            foreach (Invocation inv in s_Invokes.ToArray())
            {
                if (inv.time > Time.time || !s_Invokes.Remove(inv)) continue;
                if (inv.owner != null) Call(inv.owner, inv.method, null);
            }
            foreach (Coroutine c in s_Coroutines.ToArray())
            {
                if (!c.m_Done && (c.m_Owner == null || !c.m_Owner.gameObject.activeInHierarchy)) c.m_Done = true;
                if (!c.m_Done && c.Ready) c.Step();
            }
            s_Coroutines.RemoveAll(c => c.m_Done);
            Each("LateUpdate");
            Object[] due = s_Destroys.ToArray();
            s_Destroys.Clear();
            foreach (Object d in due) DestroyNow(d);
        }

        // Destroys every object (OnDisable/OnDestroy run) and resets time, scene, input and pending work.
        public static void Reset()
        {
            foreach (GameObject go in s_Objects.ToArray())
                if (go.transform.m_Parent == null) DestroyNow(go);
            s_Objects.Clear();
            s_Coroutines.Clear();
            s_Invokes.Clear();
            s_Destroys.Clear();
            Time.Reset();
            Input.Reset();
            SceneManagement.SceneManager.Reset();
            AssetBundle.UnloadAllAssetBundles(true);
            RenderTexture.active = null;
        }

        // Sends a message (e.g. OnApplicationPause, OnApplicationFocus) to every MonoBehaviour of active objects.
        public static void Broadcast(string methodName, object value)
        {
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.m_Awoken && !mb.m_Dying && mb.gameObject.activeInHierarchy) Send(mb, methodName, value);
        }

        static List<MonoBehaviour> Behaviours()
        {
            List<MonoBehaviour> list = new List<MonoBehaviour>();
            foreach (GameObject go in s_Objects.ToArray())
                foreach (Component c in go.m_Components)
                    if (c is MonoBehaviour) list.Add((MonoBehaviour)c);
            return list;
        }

        static void Each(string message)
        {
            foreach (MonoBehaviour mb in Behaviours())
                if (mb.m_On && mb.m_Started && !mb.m_Dying) Send(mb, message, null);
        }

        // Finds a method by name at any access level, the most derived first (base-class private ones
        // too); with an argument a one-parameter method is preferred, without one a parameterless one.
        internal static MethodInfo FindMethod(Type type, string name, bool withArg)
        {
            string key = type.AssemblyQualifiedName + ":" + name + withArg;
            MethodInfo found;
            if (s_Methods.TryGetValue(key, out found)) return found;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && found == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    int n = m.GetParameters().Length;
                    if (m.Name != name || n > 1 || m.IsGenericMethodDefinition) continue;
                    if (found == null || n == (withArg ? 1 : 0)) found = m;
                }
            s_Methods[key] = found;
            return found;
        }

        // Calls the named method; exceptions are logged, as Unity does. Returns the method's result.
        internal static object Call(object target, string name, object value)
        {
            MethodInfo m = FindMethod(target.GetType(), name, value != null);
            if (m == null) return null;
            ParameterInfo[] ps = m.GetParameters();
            object[] args = null;
            if (ps.Length == 1)
            {
                Type pt = ps[0].ParameterType;
                args = new[] { value == null && pt.IsValueType ? Activator.CreateInstance(pt) : value };
            }
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return null;
        }

        internal static void Send(object target, string name, object value) { Call(target, name, value); }

        // Brings a behaviour's Awake/OnEnable/OnDisable up to date with its object's state.
        internal static void Sync(MonoBehaviour mb)
        {
            GameObject go = mb.gameObject;
            if (go == null) return;
            if (!mb.m_Awoken && !mb.m_Dying && go.activeInHierarchy)
            {
                mb.m_Awoken = true;
                Send(mb, "Awake", null);
            }
            bool on = mb.m_Awoken && !mb.m_Dying && !go.m_Dying && mb.enabled && go.activeInHierarchy;
            if (on && !mb.m_On) { mb.m_On = true; Send(mb, "OnEnable", null); }
            else if (!on && mb.m_On) { mb.m_On = false; Send(mb, "OnDisable", null); }
        }

        internal static void SyncTree(GameObject go)
        {
            foreach (Component c in go.m_Components.ToArray())
                if (c is MonoBehaviour) Sync((MonoBehaviour)c);
            foreach (Transform child in go.transform.m_Children.ToArray())
                SyncTree(child.gameObject);
        }

        internal static void QueueDestroy(Object obj)
        {
            foreach (Object d in s_Destroys)
                if (ReferenceEquals(d, obj)) return;
            s_Destroys.Add(obj);
        }

        // OnDisable then OnDestroy, then the object is gone (== null).
        internal static void DestroyNow(Object obj)
        {
            if (obj.m_Destroyed || obj.m_Dying) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                List<GameObject> tree = new List<GameObject>();
                Collect(go, tree);
                foreach (GameObject g in tree) g.m_Dying = true;
                foreach (GameObject g in tree)
                    foreach (Component c in g.m_Components.ToArray())
                        if (c is MonoBehaviour) Sync((MonoBehaviour)c);
                foreach (GameObject g in tree)
                    foreach (Component c in g.m_Components.ToArray())
                        if (c is MonoBehaviour && ((MonoBehaviour)c).m_Awoken) Send(c, "OnDestroy", null);
                foreach (GameObject g in tree)
                {
                    foreach (Component c in g.m_Components) c.m_Destroyed = true;
                    g.m_Destroyed = true;
                    s_Objects.Remove(g);
                }
                if (go.transform.m_Parent != null) go.transform.m_Parent.m_Children.Remove(go.transform);
                return;
            }
            if (obj is Transform)
            {
                Debug.LogError("Destroying the transform component is not permitted. Destroy the GameObject instead.");
                return;
            }
            Component comp = obj as Component;
            obj.m_Dying = true;
            MonoBehaviour b = obj as MonoBehaviour;
            if (b != null)
            {
                Sync(b);
                if (b.m_Awoken) Send(b, "OnDestroy", null);
            }
            obj.m_Destroyed = true;
            if (comp != null && comp.gameObject != null) comp.gameObject.m_Components.Remove(comp);
        }

        static void Collect(GameObject go, List<GameObject> into)
        {
            into.Add(go);
            foreach (Transform child in go.transform.m_Children) Collect(child.gameObject, into);
        }

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            Coroutine c = new Coroutine(owner, routine);
            c.Step();
            if (!c.m_Done) s_Coroutines.Add(c);
            return c;
        }

        internal static void StopCoroutines(MonoBehaviour owner, Predicate<Coroutine> match)
        {
            foreach (Coroutine c in s_Coroutines)
                if (c.m_Owner == owner && match(c)) c.m_Done = true;
        }

        internal static void AddInvoke(MonoBehaviour owner, string method, float delay)
        {
            s_Invokes.Add(new Invocation { owner = owner, method = method, time = Time.time + delay });
        }

        internal static void CancelInvokes(MonoBehaviour owner, string method)
        {
            s_Invokes.RemoveAll(i => i.owner == owner && i.method == method);
        }
    }
}
