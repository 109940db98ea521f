// Stand-in for UnityEngine (Unity engine API): GameObject, a named node holding its Transform and
// components, active or not. Not the engine; see README.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> m_components = new List<Component>();
        internal Transform m_transform;
        internal bool m_activeSelf = true;
        internal bool m_asset;          // a prefab from Resources.Load: not part of the scene
        internal bool m_placeholder;    // stands for scene/prefab data: GetComponent<T>() adds T
        internal bool m_reference;      // a blank made for a component's field: not one of its parent's counted children
        internal bool m_instance;       // the root of a copy the code made: a collider there is the code's own (Cell_OneCard.AddButton)
        internal bool m_dontDestroyOnLoad;

        public int layer;

        public GameObject() : this("New Game Object") { }

        public GameObject(string name) : this(name, false, false) { }

        internal GameObject(string name, bool asset, bool unregistered)
        {
            this.name = name;
            m_asset = asset;
            m_transform = (Transform)Player.NewComponent(this, typeof(Transform));
            if (!asset && !unregistered) Player.Register(this);
        }

        public GameObject gameObject { get { return this; } }

        public Transform transform { get { return m_transform; } }

        public bool activeSelf { get { return m_activeSelf; } }

        public bool activeInHierarchy
        {
            get
            {
                for (Transform t = m_transform; !ReferenceEquals(t, null); t = t.m_parent)
                    if (!t.m_gameObject.m_activeSelf || t.m_gameObject.m_asset) return false;
                return !m_destroyed;
            }
        }

        public bool active { get { return activeInHierarchy; } set { SetActive(value); } }

        public void SetActive(bool value)
        {
            if (m_activeSelf == value) return;
            bool was = activeInHierarchy;
            m_activeSelf = value;
            if (was != activeInHierarchy) Player.ActivationChanged(this, !was);
        }

        public T AddComponent<T>() where T : Component { return (T)AddComponent(typeof(T)); }

        public Component AddComponent(Type componentType) { return Player.AddComponent(this, componentType); }

        public T GetComponent<T>() { return (T)(object)GetComponent(typeof(T)); }

        public Component GetComponent(Type type)
        {
            foreach (Component c in m_components)
                if (type.IsInstanceOfType(c) && !c.m_destroyed) return c;
            // On a placeholder, a missing component is added and returned instead of null, which
            // is what Unity would return. The exception is a collider asked of a copy the code
            // made.
            return m_placeholder && !m_destroyed && !(m_instance && typeof(Collider).IsAssignableFrom(type)) ? Player.AddToPlaceholder(this, type) : null;
        }

        public T[] GetComponents<T>()
        {
            List<T> ret = new List<T>();
            foreach (Component c in m_components)
                if (c is T && !c.m_destroyed) ret.Add((T)(object)c);
            return ret.ToArray();
        }

        public T GetComponentInChildren<T>() { return GetComponentInChildren<T>(false); }

        public T GetComponentInChildren<T>(bool includeInactive)
        {
            T[] all = GetComponentsInChildren<T>(includeInactive);
            if (all.Length > 0) return all[0];
            // a placeholder holds the engine's and the libraries' parts asked of it, but none of the project's own
            // components: those the scene holds are made as its objects (Cell_New_Message, Popup_gNotice are not there);
            // a copy the code made of one holds what its prefab does (Popup_Event's banner cell)
            return m_placeholder && (m_instance || typeof(T).Assembly == typeof(Player).Assembly) ? GetComponent<T>() : default(T);
        }

        public T[] GetComponentsInChildren<T>() { return GetComponentsInChildren<T>(false); }

        public T[] GetComponentsInChildren<T>(bool includeInactive)
        {
            List<T> ret = new List<T>();
            Collect(m_transform, includeInactive, ret);
            return ret.ToArray();
        }

        static void Collect<T>(Transform t, bool includeInactive, List<T> ret)
        {
            GameObject go = t.m_gameObject;
            if (!includeInactive && !go.activeInHierarchy) return;
            foreach (Component c in go.m_components)
                if (c is T && !c.m_destroyed) ret.Add((T)(object)c);
            foreach (Transform child in t.m_children.ToArray()) Collect(child, includeInactive, ret);
        }

        public T GetComponentInParent<T>()
        {
            for (Transform t = m_transform; !ReferenceEquals(t, null); t = t.m_parent)
            {
                if (!t.m_gameObject.activeInHierarchy) continue;
                foreach (Component c in t.m_gameObject.m_components)
                    if (c is T && !c.m_destroyed) return (T)(object)c;
            }
            return default(T);
        }

        public void SendMessage(string methodName) { SendMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, object value) { SendMessage(methodName, value, SendMessageOptions.RequireReceiver); }
        public void SendMessage(string methodName, SendMessageOptions options) { SendMessage(methodName, null, options); }

        public void SendMessage(string methodName, object value, SendMessageOptions options)
        {
            bool got = activeInHierarchy && Player.SendTo(this, methodName, value);
            if (!got && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("SendMessage " + methodName + " has no receiver!");
        }

        public void BroadcastMessage(string methodName) { BroadcastMessage(methodName, null, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, object parameter) { BroadcastMessage(methodName, parameter, SendMessageOptions.RequireReceiver); }
        public void BroadcastMessage(string methodName, SendMessageOptions options) { BroadcastMessage(methodName, null, options); }

        public void BroadcastMessage(string methodName, object parameter, SendMessageOptions options)
        {
            bool got = false;
            foreach (Transform t in GetComponentsInChildren<Transform>(false))
                got |= Player.SendTo(t.m_gameObject, methodName, parameter);
            if (!got && options == SendMessageOptions.RequireReceiver)
                Debug.LogError("BroadcastMessage " + methodName + " has no receiver!");
        }

        // The first active object of that name.
        public static GameObject Find(string name)
        {
            // The name is matched whole. A name containing '/' is not taken as a path, unlike in
            // Unity.
            foreach (GameObject go in Player.AllObjects)
                if (go.name == name && go.activeInHierarchy) return go;
            return null;
        }
    }

    public enum SendMessageOptions { RequireReceiver = 0, DontRequireReceiver = 1 }
}
