// Stand-in for UnityEngine (Unity engine API): the part of the engine that runs the scripts, the Player.
// Not Unity API: the host's handle. A frame loop (Awake, Start, Update, coroutines, Invoke, LateUpdate,
// destroys at frame end, level loads), messages by name, Instantiate, and the scene data stand-in:
// scenes are names mapped to a root component class (and their other objects' classes), scene
// and prefab fields are filled with blank placeholder objects (or the values the host registers). Not the
// engine; see README.
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public static class Player
    {
        static readonly List<GameObject> s_objects = new List<GameObject>();
        static readonly List<Component> s_components = new List<Component>();
        static readonly List<Coroutine> s_coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_invokes = new List<InvokeEntry>();
        static readonly List<KeyValuePair<Object, float>> s_destroyQueue = new List<KeyValuePair<Object, float>>();
        static readonly Dictionary<string, Type> s_scenes = new Dictionary<string, Type>();
        static readonly Dictionary<string, KeyValuePair<string, Type>[]> s_sceneObjects = new Dictionary<string, KeyValuePair<string, Type>[]>();
        static readonly Dictionary<string, Type> s_prefabs = new Dictionary<string, Type>();
        static readonly Dictionary<Tuple<Type, string>, string> s_values = new Dictionary<Tuple<Type, string>, string>();
        static string s_pendingLevel;
        static bool s_inFrame;

        [ThreadStatic] internal static GameObject s_constructingFor;

        // Length of the blank arrays made for null array fields of scene and prefab components, but those the
        // host registers ("Class.field", as the scene data holds them).
        public static int BlankArrayLength = 7;
        static readonly Dictionary<string, int> s_arrayLengths = new Dictionary<string, int>();

        public static void RegisterArrayLength(string field, int length)
        {
            s_arrayLengths[field] = length;
        }

        class InvokeEntry { public MonoBehaviour mb; public string method; public float at, rate; }

        // a scene: its root class, and its other objects' classes by the object's name (the one a field of the root
        // holds, or one made beside it)
        public static void RegisterScene(string name, Type rootComponent, params KeyValuePair<string, Type>[] sceneObjects)
        {
            s_scenes[name] = rootComponent;
            s_sceneObjects[name] = sceneObjects;
        }

        // a prefab whose root class is not named like it (the host registers these, as it does scenes)
        public static void RegisterPrefab(string name, Type rootComponent)
        {
            s_prefabs[name] = rootComponent;
        }

        // a value that the scenes and prefabs give every component of that class (an inspector's field; the host
        // registers these)
        public static void RegisterValue(Type type, string field, string value)
        {
            s_values[Tuple.Create(type, field)] = value;
        }

        public static IEnumerable<GameObject> AllObjects
        {
            get
            {
                foreach (GameObject go in s_objects.ToArray())
                    if (!go.m_destroyed) yield return go;
            }
        }

        // one frame; input, when given, is a touch handled at its end: a level it asks for loads then, and
        // what it makes starts in the next frame, before any reply it asked for is read
        public static void Frame(float deltaTime, Action input = null)
        {
            if (deltaTime <= 0f) deltaTime = 1f / 30f;
            s_inFrame = true;
            try
            {
                Time.Advance(deltaTime);
                RunStarts();
                // FixedUpdate is called exactly once per frame, whatever deltaTime is. Unity calls
                // it on its own fixed timestep, which can be zero or several times in one frame.
                CallAll("FixedUpdate");
                CallAll("Update");
                RunInvokes();
                RunCoroutines();
                CallAll("LateUpdate");
                if (input != null) input();
                EndOfFrame();
            }
            finally { s_inFrame = false; }
        }

        // the host's press: the mouse button down through a frame, and let go in the next
        public static void Press()
        {
            Input.s_down = true;
            Frame(1f / 30f);
            Input.s_down = false;
            Input.s_up = true;
            Frame(1f / 30f);
            Input.s_up = false;
        }

        public static void Reset()
        {
            foreach (GameObject go in s_objects.ToArray())
                if (!go.m_destroyed && ReferenceEquals(go.m_transform.m_parent, null)) DestroyNow(go);
            foreach (Object o in Resources.s_cache.Values) DestroyNow(o);
            Resources.s_cache.Clear();
            s_filling = 0;
            s_wakeLater.Clear();
            s_fillChain.Clear();
            s_objects.Clear();
            s_components.Clear();
            s_coroutines.Clear();
            s_invokes.Clear();
            s_destroyQueue.Clear();
            s_pendingLevel = null;
            Time.ResetTime();
            Application.loadedLevelName = "";
        }

        // ---- registry and lifecycle ----

        internal static void Register(GameObject go) { s_objects.Add(go); }

        internal static Component NewComponent(GameObject go, Type type)
        {
            GameObject prev = s_constructingFor;
            s_constructingFor = go;
            Component c;
            try { c = (Component)Activator.CreateInstance(type, true); }
            catch (TargetInvocationException e) { throw e.InnerException ?? e; }
            finally { s_constructingFor = prev; }
            c.m_gameObject = go;
            go.m_components.Add(c);
            return c;
        }

        internal static Component AddComponent(GameObject go, Type type)
        {
            if (type.IsAbstract || !typeof(Component).IsAssignableFrom(type))
            {
                Debug.LogError("AddComponent: can't add " + type.FullName);
                return null;
            }
            // Only the first type named by each RequireComponent is added. Unity also adds the
            // second and third types the attribute can name.
            foreach (RequireComponent rc in type.GetCustomAttributes(typeof(RequireComponent), true))
                if (rc.m_Type0 != null && go.GetComponent(rc.m_Type0) == null) AddComponent(go, rc.m_Type0);
            Component c = NewComponent(go, type);
            if (!go.m_asset) s_components.Add(c);
            if (s_filling > 0) s_wakeLater.Add(c);
            else Wake(c);
            return c;
        }

        // Awake (and OnEnable) once the object is active in the hierarchy.
        static void Wake(Component c)
        {
            if (c.m_awoken || c.m_destroyed || !c.m_gameObject.activeInHierarchy) return;
            c.m_awoken = true;
            Message(c, "Awake");
            Behaviour b = c as Behaviour;
            if (b != null && b.m_enabled && !c.m_destroyed && c.m_gameObject.activeInHierarchy) Message(c, "OnEnable");
        }

        internal static void ActivationChanged(GameObject go, bool nowActive)
        {
            foreach (Transform t in Subtree(go.m_transform, true))
            {
                foreach (Component c in t.m_gameObject.m_components.ToArray())
                {
                    if (nowActive)
                    {
                        if (!c.m_awoken) Wake(c);
                        else if (c is Behaviour && ((Behaviour)c).m_enabled) Message(c, "OnEnable");
                    }
                    else if (c.m_awoken)
                    {
                        if (c is Behaviour && ((Behaviour)c).m_enabled) Message(c, "OnDisable");
                        StopCoroutines(c as MonoBehaviour, null);
                    }
                }
            }
        }

        // The root and its descendants (only those active themselves, below the root, if activeOnly).
        static List<Transform> Subtree(Transform root, bool activeOnly)
        {
            List<Transform> ret = new List<Transform> { root };
            for (int i = 0; i < ret.Count; i++)
                foreach (Transform c in ret[i].m_children)
                    if (!activeOnly || c.m_gameObject.m_activeSelf) ret.Add(c);
            return ret;
        }

        static void RunStarts()
        {
            for (int pass = 0; pass < 16; pass++)
            {
                bool any = false;
                foreach (Component c in s_components.ToArray())
                {
                    MonoBehaviour mb = c as MonoBehaviour;
                    if (mb == null || mb.m_started || !mb.m_awoken || !mb.isActiveAndEnabled) continue;
                    mb.m_started = any = true;
                    Message(mb, "Start");
                }
                if (!any) break;
            }
        }

        static void CallAll(string message)
        {
            foreach (Component c in s_components.ToArray())
            {
                MonoBehaviour mb = c as MonoBehaviour;
                if (mb != null && mb.m_started && mb.isActiveAndEnabled) Message(mb, message);
            }
        }

        // ---- destroy ----

        internal static void QueueDestroy(Object obj, float t)
        {
            if (!Object.Alive(obj)) return;
            s_destroyQueue.Add(new KeyValuePair<Object, float>(obj, Time.time + t));
        }

        static void EndOfFrame()
        {
            for (int pass = 0; pass < 16; pass++)
            {
                List<KeyValuePair<Object, float>> due = s_destroyQueue.FindAll(e => e.Value <= Time.time + 1e-5f);
                if (due.Count == 0) break;
                s_destroyQueue.RemoveAll(e => e.Value <= Time.time + 1e-5f);
                foreach (KeyValuePair<Object, float> e in due) DestroyNow(e.Key);
            }
            s_objects.RemoveAll(go => go.m_destroyed);
            s_components.RemoveAll(c => c.m_destroyed);
            s_destroyQueue.RemoveAll(e => e.Key.m_destroyed);
            if (s_pendingLevel != null)
            {
                string level = s_pendingLevel;
                s_pendingLevel = null;
                LoadLevelNow(level);
            }
        }

        internal static void DestroyNow(Object obj)
        {
            if (!Object.Alive(obj)) return;
            GameObject go = obj as GameObject;
            if (go != null)
            {
                List<Transform> all = Subtree(go.m_transform, false);
                if (go.activeInHierarchy) ActivationChanged(go, false);
                foreach (Transform t in all)
                    foreach (Component c in t.m_gameObject.m_components.ToArray())
                        if (c.m_awoken && !c.m_destroyed) Message(c, "OnDestroy");
                Transform p = go.m_transform.m_parent;
                if (!ReferenceEquals(p, null)) p.m_children.Remove(go.m_transform);
                go.m_transform.m_parent = null;
                foreach (Transform t in all)
                {
                    t.m_gameObject.m_destroyed = true;
                    foreach (Component c in t.m_gameObject.m_components) Forget(c);
                }
                return;
            }
            Component comp = obj as Component;
            if (comp != null)
            {
                if (comp is Transform) { Debug.LogError("Destroying the Transform of a GameObject is not allowed."); return; }
                if (comp.m_awoken)
                {
                    if (comp is Behaviour && ((Behaviour)comp).m_enabled && comp.m_gameObject.activeInHierarchy)
                        Message(comp, "OnDisable");
                    Message(comp, "OnDestroy");
                }
                comp.m_gameObject.m_components.Remove(comp);
                Forget(comp);
                return;
            }
            obj.m_destroyed = true;
        }

        static void Forget(Component c)
        {
            c.m_destroyed = true;
            MonoBehaviour mb = c as MonoBehaviour;
            if (mb == null) return;
            StopCoroutines(mb, null);
            CancelInvoke(mb, null);
        }

        // ---- levels ----

        // as in Unity, a level loads at the end of the frame; only the first one (the host's) at once
        internal static void LoadLevel(string name)
        {
            if (s_inFrame || Application.loadedLevelName != "") s_pendingLevel = name;
            else LoadLevelNow(name);
        }

        static void LoadLevelNow(string name)
        {
            Type root;
            if (name == null || !s_scenes.TryGetValue(name, out root))
            {
                Debug.LogError("Level '" + name + "' couldn't be loaded because it has not been registered.");
                return;
            }
            foreach (GameObject go in s_objects.ToArray())
                if (!go.m_destroyed && !go.m_dontDestroyOnLoad && ReferenceEquals(go.m_transform.m_parent, null)) DestroyNow(go);
            s_objects.RemoveAll(go => go.m_destroyed);
            s_components.RemoveAll(c => c.m_destroyed);
            Application.loadedLevelName = name;
            GameObject scene = new GameObject(name);
            scene.m_placeholder = true;
            // every object of the scene is made before any Awake
            if (s_filling++ == 0) s_filledCount = 0;
            try
            {
                AddFilled(scene, root);
                foreach (KeyValuePair<string, Type> o in s_sceneObjects[name]) AddFilled(scene.m_transform.Find(o.Key).m_gameObject, o.Value);
            }
            finally { s_filling--; }
            WakeLater();
        }

        // ---- messages by name ----

        static readonly Dictionary<string, MethodInfo> s_methods = new Dictionary<string, MethodInfo>();

        // The method a Unity message of that name calls: any visibility, the most derived class first.
        static MethodInfo FindMethod(Type type, string name, int argCount)
        {
            string key = type.AssemblyQualifiedName + "|" + name + "|" + argCount;
            MethodInfo mi;
            if (s_methods.TryGetValue(key, out mi)) return mi;
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && mi == null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == argCount && !m.ContainsGenericParameters) { mi = m; break; }
            s_methods[key] = mi;
            return mi;
        }

        internal static bool Message(Component c, string name) { return Call(c, name, null, false); }

        static bool Call(Component c, string name, object arg, bool hasArg)
        {
            if (!(c is MonoBehaviour)) return false;
            MethodInfo mi = null;
            if (hasArg) mi = FindMethod(c.GetType(), name, 1);
            if (mi == null) mi = FindMethod(c.GetType(), name, 0);
            if (mi == null && !hasArg) mi = FindMethod(c.GetType(), name, 1);
            if (mi == null) return false;
            ParameterInfo[] ps = mi.GetParameters();
            object[] args = null;
            if (ps.Length == 1)
            {
                Type pt = ps[0].ParameterType;
                args = new object[] { arg != null || !pt.IsValueType ? arg : Activator.CreateInstance(pt) };
            }
            try
            {
                IEnumerator routine = mi.Invoke(c, args) as IEnumerator;
                if (routine != null && c.m_gameObject.activeInHierarchy) StartCoroutine((MonoBehaviour)c, routine);
            }
            catch (TargetInvocationException e) { Debug.LogException(e.InnerException ?? e); }
            catch (ArgumentException e) { Debug.LogException(e); }
            return true;
        }

        internal static bool SendTo(GameObject go, string name, object arg)
        {
            bool got = false;
            foreach (Component c in go.m_components.ToArray())
                if (!c.m_destroyed) got |= Call(c, name, arg, arg != null);
            return got;
        }

        // ---- coroutines and Invoke ----

        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine)
        {
            if (routine == null) return null;
            Coroutine co = new Coroutine { m_owner = owner };
            co.m_stack.Push(routine);
            Step(co);
            if (!co.m_done) s_coroutines.Add(co);
            return co;
        }

        static void Step(Coroutine co)
        {
            while (!co.m_done)
            {
                IEnumerator top = co.m_stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { Debug.LogException(e); co.m_done = true; return; }
                if (!more)
                {
                    co.m_stack.Pop();
                    if (co.m_stack.Count == 0) co.m_done = true;
                    continue;
                }
                object y = top.Current;
                co.m_waitFrame = Time.frameCount;
                co.m_waitUntil = 0f;
                co.m_waitFor = null;
                if (y is IEnumerator) { co.m_stack.Push((IEnumerator)y); continue; }
                if (y is WaitForSeconds) co.m_waitUntil = Time.time + ((WaitForSeconds)y).m_Seconds;
                else if (y is Coroutine) co.m_waitFor = (Coroutine)y;
                // Any other yielded value, such as null, WaitForEndOfFrame or WaitForFixedUpdate,
                // waits only for the next frame's RunCoroutines pass. Unity resumes
                // WaitForEndOfFrame at the end of the same frame and WaitForFixedUpdate after the
                // next FixedUpdate.
                return;
            }
        }

        static void RunCoroutines()
        {
            foreach (Coroutine co in s_coroutines.ToArray())
            {
                if (co.m_done || co.m_owner.m_destroyed) { co.m_done = true; continue; }
                if (Time.frameCount <= co.m_waitFrame || Time.time + 1e-5f < co.m_waitUntil) continue;
                if (co.m_waitFor != null && !co.m_waitFor.m_done) continue;
                Step(co);
            }
            s_coroutines.RemoveAll(co => co.m_done);
        }

        internal static void StopCoroutines(MonoBehaviour owner, IEnumerator routine)
        {
            if (owner == null) return;
            foreach (Coroutine co in s_coroutines)
                if (ReferenceEquals(co.m_owner, owner) && (routine == null || co.m_stack.Contains(routine))) co.m_done = true;
        }

        internal static void AddInvoke(MonoBehaviour mb, string method, float time, float rate)
        {
            s_invokes.Add(new InvokeEntry { mb = mb, method = method, at = Time.time + time, rate = rate });
        }

        internal static void CancelInvoke(MonoBehaviour mb, string method)
        {
            s_invokes.RemoveAll(e => ReferenceEquals(e.mb, mb) && (method == null || e.method == method));
        }

        static void RunInvokes()
        {
            foreach (InvokeEntry e in s_invokes.ToArray())
            {
                if (e.mb.m_destroyed) { s_invokes.Remove(e); continue; }
                if (Time.time + 1e-5f < e.at || !e.mb.m_gameObject.activeInHierarchy) continue;
                if (e.rate > 0f) e.at += e.rate;
                else s_invokes.Remove(e);
                if (!Call(e.mb, e.method, null, false))
                    Debug.LogError("Trying to Invoke method: " + e.mb.GetType().Name + "." + e.method + " couldn't be called.");
            }
        }

        // ---- scene data stand-in: placeholders and filled fields ----

        const int MaxFillDepth = 4;
        const int MaxFillObjects = 20000;
        static int s_filling, s_filledCount;
        static readonly List<Component> s_wakeLater = new List<Component>();
        static readonly List<Type> s_fillChain = new List<Type>();
        static readonly Dictionary<Type, FieldInfo[]> s_fillFields = new Dictionary<Type, FieldInfo[]>();
        static readonly Dictionary<Type, FieldInfo[]> s_copyFields = new Dictionary<Type, FieldInfo[]>();

        // A component added with its scene data: null fields filled, then Awake for all made.
        static Component AddFilled(GameObject go, Type type)
        {
            if (s_filling++ == 0) s_filledCount = 0;
            Component c;
            try
            {
                c = AddComponent(go, type);
                if (c != null) Fill(c, 0);
            }
            finally { s_filling--; }
            if (s_filling == 0) WakeLater();
            return c;
        }

        // Awake for the components made with scene data
        static void WakeLater()
        {
            while (s_wakeLater.Count > 0)
            {
                Component[] wake = s_wakeLater.ToArray();
                s_wakeLater.Clear();
                foreach (Component w in wake) Wake(w);
            }
        }

        // GetComponent<T>() on a placeholder: the class named like the object if it is a T, else T
        // (for an abstract T, as for fields).
        internal static Component AddToPlaceholder(GameObject go, Type type)
        {
            string n = go.name;
            while (n.EndsWith("(Clone)")) n = n.Substring(0, n.Length - 7).TrimEnd();
            Type p;
            Type t = s_prefabs.TryGetValue(n, out p) && type.IsAssignableFrom(p) ? p : TypeNamed(n, type) ?? ConcreteFor(type, n);
            return t != null && typeof(Component).IsAssignableFrom(t) ? AddFilled(go, t) : null;
        }

        static Type[] s_types;
        static int s_assemblyCount;

        static Type[] AllTypes()
        {
            Assembly[] asms = AppDomain.CurrentDomain.GetAssemblies();
            if (s_types != null && asms.Length == s_assemblyCount) return s_types;
            List<Type> ret = new List<Type>();
            foreach (Assembly a in asms)
            {
                string an = a.GetName().Name;
                if (an.StartsWith("System") || an.StartsWith("Microsoft") || an == "mscorlib" || an == "netstandard") continue;
                Type[] ts;
                try { ts = a.GetTypes(); }
                catch (ReflectionTypeLoadException e) { ts = Array.FindAll(e.Types, x => x != null); }
                ret.AddRange(ts);
            }
            s_assemblyCount = asms.Length;
            return s_types = ret.ToArray();
        }

        static bool Concrete(Type t, Type baseType)
        {
            return !t.IsAbstract && !t.IsInterface && !t.ContainsGenericParameters && baseType.IsAssignableFrom(t);
        }

        static string Squash(string s) { return s.Replace("_", "").ToLowerInvariant(); }

        static Type TypeNamed(string name, Type baseType)
        {
            foreach (Type t in AllTypes())
                if (t.Name == name && Concrete(t, baseType) && typeof(Component).IsAssignableFrom(t)) return t;
            return null;
        }

        // For an abstract field type: the class named like the field, or for an engine/library type the
        // first of its concrete classes; null if none.
        static Type ConcreteFor(Type type, string fieldName)
        {
            if (!type.IsAbstract && !type.IsInterface) return type;
            string key = Squash(fieldName);
            Type first = null;
            foreach (Type t in AllTypes())
            {
                if (!Concrete(t, type)) continue;
                if (Squash(t.Name) == key) return t;
                if (t.Assembly == typeof(Player).Assembly && (first == null || string.CompareOrdinal(t.Name, first.Name) < 0)) first = t;
            }
            return type.Assembly == typeof(Player).Assembly ? first : null;
        }

        // Serialized fields of the project's classes: public or [SerializeField], not [HideInInspector] (but
        // lists, which Unity's serialization never leaves null).
        static FieldInfo[] FillFields(Type type)
        {
            FieldInfo[] ret;
            if (s_fillFields.TryGetValue(type, out ret)) return ret;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t.Assembly != typeof(Player).Assembly; t = t.BaseType)
                foreach (FieldInfo f in SerializedFields(t))
                    if (!f.IsDefined(typeof(HideInInspector), true) || IsList(f.FieldType)) list.Add(f);
            return s_fillFields[type] = list.ToArray();
        }

        static bool IsList(Type t) { return t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>); }

        // a registered value: a colour as "r g b a", an array's elements parted by ';', else as the field's type reads it
        static object ValueOf(string text, Type type)
        {
            if (type.IsArray)
            {
                string[] parts = text.Split(';');
                Array array = Array.CreateInstance(type.GetElementType(), parts.Length);
                for (int i = 0; i < parts.Length; i++) array.SetValue(ValueOf(parts[i], type.GetElementType()), i);
                return array;
            }
            if (type == typeof(Color))
            {
                float[] x = text.Split(' ').Select(n => float.Parse(n, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                return new Color(x[0], x[1], x[2], x[3]);
            }
            return Convert.ChangeType(text, type, System.Globalization.CultureInfo.InvariantCulture);
        }

        static IEnumerable<FieldInfo> SerializedFields(Type t)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                if (f.IsInitOnly || f.IsDefined(typeof(NonSerializedAttribute), false) || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                if (f.IsPublic || f.IsDefined(typeof(SerializeField), true)) yield return f;
            }
        }

        static void Fill(Component c, int depth)
        {
            if (depth >= MaxFillDepth) return;
            foreach (KeyValuePair<Tuple<Type, string>, string> v in s_values)
            {
                FieldInfo f = v.Key.Item1.IsInstanceOfType(c) ? v.Key.Item1.GetField(v.Key.Item2) : null;
                if (f != null) f.SetValue(c, ValueOf(v.Value, f.FieldType));
            }
            s_fillChain.Add(c.GetType());
            try
            {
                foreach (FieldInfo f in FillFields(c.GetType()))
                {
                    Type ft = f.FieldType;
                    object value = f.GetValue(c);
                    if (typeof(Object).IsAssignableFrom(ft))
                    {
                        if (value == null) f.SetValue(c, Blank(c, ft, f.Name, depth));
                    }
                    else if (IsList(ft))
                    {
                        if (value == null) f.SetValue(c, Activator.CreateInstance(ft));
                    }
                    else if (ft.IsArray && ft.GetArrayRank() == 1 && typeof(Object).IsAssignableFrom(ft.GetElementType()))
                    {
                        int length;
                        if (!s_arrayLengths.TryGetValue(f.DeclaringType.FullName + "." + f.Name, out length)) length = BlankArrayLength;
                        Array arr = (Array)value ?? Array.CreateInstance(ft.GetElementType(), length);
                        for (int i = 0; i < arr.Length; i++)
                            if (arr.GetValue(i) == null) arr.SetValue(Blank(c, ft.GetElementType(), f.Name + "[" + i + "]", depth), i);
                        f.SetValue(c, arr);
                    }
                }
            }
            finally { s_fillChain.RemoveAt(s_fillChain.Count - 1); }
            // an event of the object a field holds, joined to this component's method ("field.event", the method's name)
            foreach (KeyValuePair<Tuple<Type, string>, string> v in s_values)
            {
                string[] path = v.Key.Item2.Split('.');
                object held = path.Length == 2 && v.Key.Item1.IsInstanceOfType(c) ? v.Key.Item1.GetField(path[0]).GetValue(c) : null;
                if (held != null) EventDelegate.Add((List<EventDelegate>)held.GetType().GetField(path[1]).GetValue(held), new EventDelegate((MonoBehaviour)c, v.Value));
            }
        }

        static Object Blank(Component owner, Type type, string name, int depth)
        {
            if (++s_filledCount > MaxFillObjects) return null;
            GameObject parent = owner.m_gameObject;
            if (type == typeof(GameObject) || type == typeof(Object) || type == typeof(Transform))
            {
                GameObject child = NewChild(parent, name);
                return type == typeof(Transform) ? (Object)child.m_transform : child;
            }
            bool project = type.Assembly != typeof(Player).Assembly;
            if (project && typeof(Component).IsAssignableFrom(type))
            {
                // A reference to a project component up the tree (a scene or its owner) is that one.
                for (Transform a = parent.m_transform; !ReferenceEquals(a, null); a = a.m_parent)
                    foreach (Component existing in a.m_gameObject.m_components)
                        if (type.IsInstanceOfType(existing) && existing != owner) return existing;
            }
            Type t = ConcreteFor(type, name);
            if (t == null || s_fillChain.Contains(t) && t.Assembly != typeof(Player).Assembly) return null;
            // a scene root is never a child object: a reference to a scene that is not loaded stays null
            foreach (Type scene in s_scenes.Values)
                if (t.IsAssignableFrom(scene)) return null;
            if (typeof(Component).IsAssignableFrom(t))
            {
                GameObject child = NewChild(parent, name);
                Component c = AddComponent(child, t);
                if (c != null) Fill(c, depth + 1);
                return c;
            }
            return NewAsset(t, name);
        }

        internal static GameObject NewChild(GameObject parent, string name)
        {
            GameObject child = new GameObject(name, parent.m_asset, false);
            child.m_placeholder = child.m_reference = true;
            child.m_transform.m_parent = parent.m_transform;
            parent.m_transform.m_children.Add(child.m_transform);
            return child;
        }

        internal static Object NewAsset(Type t, string name)
        {
            Object o;
            try { o = (Object)Activator.CreateInstance(t, true); }
            catch (MissingMethodException) { o = (Object)System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t); }
            o.name = name;
            return o;
        }

        // Resources.Load: a prefab stand-in not in the scene (no Awake, no Update) until instantiated.
        internal static Object LoadAsset(string path, Type type)
        {
            // Any path yields an object: a blank placeholder named after the text after the last
            // '/', whether or not anything is stored at that path. Unity's Resources.Load returns
            // null when no asset exists at the path. A TextAsset is read from disk only when a
            // file matches; otherwise a blank one is made.
            string name = path.Substring(path.LastIndexOf('/') + 1);
            if (type == typeof(GameObject) || type == typeof(Object) || typeof(Component).IsAssignableFrom(type))
            {
                GameObject go = new GameObject(name, true, false);
                go.m_placeholder = true;
                if (type == typeof(GameObject) || type == typeof(Object)) return go;
                return go.GetComponent(type);
            }
            // a text asset shipped in a Resources folder beside the program (the path leaves out the extension)
            string dir = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
            if (type == typeof(TextAsset) && Directory.Exists(dir))
                foreach (string file in Directory.GetFiles(dir, Path.GetFileName(path) + ".*"))
                    return new TextAsset { name = name, text = File.ReadAllText(file) };
            Type t = ConcreteFor(type, name);
            return t == null ? null : NewAsset(t, name);
        }

        // ---- Instantiate ----

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (!Object.Alive(original)) throw new ArgumentException("The Object you want to instantiate is null.");
            GameObject srcGo = original as GameObject ?? (original as Component)?.m_gameObject;
            if (srcGo == null)
            {
                Object copy = (Object)s_memberwiseClone.Invoke(original, null);
                copy.name = original.name + "(Clone)";
                return copy;
            }
            Dictionary<object, object> map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            List<GameObject> made = new List<GameObject>();
            GameObject root = CloneTree(srcGo, map, made);
            root.name = srcGo.name + "(Clone)";
            root.m_instance = true;
            foreach (KeyValuePair<object, object> kv in map)
            {
                Component src = kv.Key as Component;
                if (src == null) continue;
                Component dst = (Component)kv.Value;
                if (src is Behaviour) ((Behaviour)dst).m_enabled = ((Behaviour)src).m_enabled;
                if (src is Transform) continue;
                foreach (FieldInfo f in CopyFields(src.GetType()))
                    f.SetValue(dst, Remap(f.GetValue(src), map, 0));
            }
            foreach (GameObject go in made)
            {
                s_objects.Add(go);
                foreach (Component c in go.m_components) s_components.Add(c);
            }
            if (position.HasValue) root.m_transform.position = position.Value;
            if (rotation.HasValue) root.m_transform.rotation = rotation.Value;
            foreach (GameObject go in made)
                s_wakeLater.AddRange(go.m_components);
            if (s_filling == 0) WakeLater();
            return original is GameObject ? root : (Object)map[original];
        }

        static readonly MethodInfo s_memberwiseClone = typeof(object).GetMethod("MemberwiseClone", BindingFlags.Instance | BindingFlags.NonPublic);

        static GameObject CloneTree(GameObject src, Dictionary<object, object> map, List<GameObject> made)
        {
            GameObject go = new GameObject(src.name, false, true);
            made.Add(go);
            map[src] = go;
            go.m_activeSelf = src.m_activeSelf;
            go.m_placeholder = src.m_placeholder;
            go.layer = src.layer;
            Transform st = src.m_transform, gt = go.m_transform;
            map[st] = gt;
            gt.localPosition = st.localPosition;
            gt.localRotation = st.localRotation;
            gt.localScale = st.localScale;
            foreach (Component c in src.m_components)
                if (!(c is Transform) && !c.m_destroyed) map[c] = NewComponent(go, c.GetType());
            foreach (Transform child in st.m_children)
            {
                GameObject cc = CloneTree(child.m_gameObject, map, made);
                cc.m_transform.m_parent = gt;
                gt.m_children.Add(cc.m_transform);
            }
            return go;
        }

        // Fields Instantiate copies (Unity's serialized ones) of the classes above the engine's own.
        static FieldInfo[] CopyFields(Type type)
        {
            FieldInfo[] ret;
            if (s_copyFields.TryGetValue(type, out ret)) return ret;
            List<FieldInfo> list = new List<FieldInfo>();
            for (Type t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
                list.AddRange(SerializedFields(t));
            return s_copyFields[type] = list.ToArray();
        }

        // A copied value: references into the cloned tree point to the clones; lists, arrays and
        // plain serializable objects are copied.
        static object Remap(object value, Dictionary<object, object> map, int depth)
        {
            if (value == null || value is string || value.GetType().IsPrimitive || value.GetType().IsEnum) return value;
            object mapped;
            if (value is Object) return map.TryGetValue(value, out mapped) ? mapped : value;
            if (depth > 4 || value is Delegate) return value;
            Type t = value.GetType();
            if (t.IsArray)
            {
                Array src = (Array)value, dst = (Array)src.Clone();
                if (src.Rank == 1)
                    for (int i = 0; i < src.Length; i++) dst.SetValue(Remap(src.GetValue(i), map, depth + 1), i);
                return dst;
            }
            if (value is IList && t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList dst = (IList)Activator.CreateInstance(t);
                foreach (object o in (IList)value) dst.Add(Remap(o, map, depth + 1));
                return dst;
            }
            // A Dictionary, another System reference type, or a class of another assembly without
            // [Serializable] keeps the original's reference in the clone. Unity's
            // serialization-based copy leaves such fields at the clone's own initial value.
            if (t.IsValueType || t.Namespace != null && t.Namespace.StartsWith("System")) return value;
            if (!t.IsDefined(typeof(SerializableAttribute), false) && t.Assembly != typeof(Player).Assembly) return value;
            object copy = s_memberwiseClone.Invoke(value, null);
            for (Type bt = t; bt != null && bt != typeof(object); bt = bt.BaseType)
                foreach (FieldInfo f in bt.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                    if (!f.IsInitOnly) f.SetValue(copy, Remap(f.GetValue(value), map, depth + 1));
            return copy;
        }
    }
}
