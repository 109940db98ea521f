// Stand-in for UnityEngine (Unity engine API): Object, the base of every engine object, with Unity's
// "destroyed equals null", Destroy at frame end, Instantiate and the Find calls. Not the engine; see README.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        static int s_nextId;
        readonly int m_id = System.Threading.Interlocked.Increment(ref s_nextId);
        internal bool m_destroyed;
        string m_name = "";

        public virtual string name { get { return m_name; } set { m_name = value ?? ""; } }

        public int GetInstanceID() { return m_id; }

        internal static bool Alive(Object o) { return !ReferenceEquals(o, null) && !o.m_destroyed; }

        static bool Same(Object a, Object b)
        {
            bool aNull = ReferenceEquals(a, null), bNull = ReferenceEquals(b, null);
            if (aNull && bNull) return true;
            if (bNull) return !Alive(a);
            if (aNull) return !Alive(b);
            return ReferenceEquals(a, b);
        }

        public static bool operator ==(Object a, Object b) { return Same(a, b); }
        public static bool operator !=(Object a, Object b) { return !Same(a, b); }
        public static implicit operator bool(Object o) { return Alive(o); }

        public override bool Equals(object other)
        {
            if (other == null) return m_destroyed;
            Object o = other as Object;
            return !ReferenceEquals(o, null) && Same(this, o);
        }

        public override int GetHashCode() { return m_id; }

        public override string ToString() { return m_destroyed ? "null" : name + " (" + GetType().FullName + ")"; }

        // Destroy: the object goes at the end of the frame (after t seconds if given).
        public static void Destroy(Object obj) { Player.QueueDestroy(obj, 0f); }
        public static void Destroy(Object obj, float t) { Player.QueueDestroy(obj, t); }
        public static void DestroyImmediate(Object obj) { Player.DestroyNow(obj); }
        public static void DestroyObject(Object obj) { Player.QueueDestroy(obj, 0f); }

        public static void DontDestroyOnLoad(Object target)
        {
            GameObject go = target as GameObject ?? (target as Component)?.gameObject;
            if (Alive(go)) go.transform.root.gameObject.m_dontDestroyOnLoad = true;
        }

        /// <summary>
        /// Only a GameObject or a component is cloned as a tree, in Player.Clone. Any other Object
        /// is copied with MemberwiseClone, so a list or array it holds is shared with the original.
        /// Unity's Instantiate copies the object's serialized data instead.
        /// </summary>
        public static Object Instantiate(Object original) { return Player.Clone(original, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Player.Clone(original, position, rotation);
        }
        public static T Instantiate<T>(T original) where T : Object { return (T)Player.Clone(original, null, null); }

        public static T FindObjectOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            return all.Length > 0 ? (T)all[0] : null;
        }
        public static T[] FindObjectsOfType<T>() where T : Object
        {
            Object[] all = FindObjectsOfType(typeof(T));
            T[] ret = new T[all.Length];
            for (int i = 0; i < all.Length; i++) ret[i] = (T)all[i];
            return ret;
        }

        // Live objects of the current scene (active ones, as Unity); not prefabs from Resources.
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> ret = new List<Object>();
            foreach (GameObject go in Player.AllObjects)
            {
                if (!go.activeInHierarchy) continue;
                if (type.IsAssignableFrom(typeof(GameObject))) { ret.Add(go); continue; }
                foreach (Component c in go.m_components)
                    if (type.IsInstanceOfType(c) && !c.m_destroyed) ret.Add(c);
            }
            return ret.ToArray();
        }
    }
}
