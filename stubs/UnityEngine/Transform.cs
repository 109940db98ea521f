// Stand-in for UnityEngine (Unity engine API): Transform, the parent/child tree with local position,
// rotation and scale, and world values computed through the parents. Not the engine; see README.
using System.Collections.Generic;

namespace UnityEngine
{
    public class Transform : Component
    {
        internal Transform m_parent;
        internal readonly List<Transform> m_children = new List<Transform>();

        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;

        public Vector3 position
        {
            get { return ReferenceEquals(m_parent, null) ? localPosition : m_parent.TransformPoint(localPosition); }
            set { localPosition = ReferenceEquals(m_parent, null) ? value : m_parent.InverseTransformPoint(value); }
        }

        public Quaternion rotation
        {
            get { return ReferenceEquals(m_parent, null) ? localRotation : m_parent.rotation * localRotation; }
            set { localRotation = ReferenceEquals(m_parent, null) ? value : Quaternion.Inverse(m_parent.rotation) * value; }
        }

        public Vector3 lossyScale
        {
            get { return ReferenceEquals(m_parent, null) ? localScale : Vector3.Scale(m_parent.lossyScale, localScale); }
        }

        public Vector3 TransformPoint(Vector3 p)
        {
            Vector3 q = localPosition + localRotation * Vector3.Scale(localScale, p);
            return ReferenceEquals(m_parent, null) ? q : m_parent.TransformPoint(q);
        }

        public Vector3 InverseTransformPoint(Vector3 p)
        {
            Vector3 q = ReferenceEquals(m_parent, null) ? p : m_parent.InverseTransformPoint(p);
            return Divide(Quaternion.Inverse(localRotation) * (q - localPosition), localScale);
        }

        static Vector3 Divide(Vector3 a, Vector3 b)
        {
            return new Vector3(b.x == 0f ? 0f : a.x / b.x, b.y == 0f ? 0f : a.y / b.y, b.z == 0f ? 0f : a.z / b.z);
        }

        public void Rotate(float xAngle, float yAngle, float zAngle) { Rotate(new Vector3(xAngle, yAngle, zAngle)); }
        public void Rotate(Vector3 eulers) { localRotation = localRotation * Quaternion.Euler(eulers); }

        public void Translate(Vector3 translation) { position = position + rotation * translation; }

        public Transform parent { get { return m_parent; } set { SetParent(value, true); } }

        public Transform root { get { return ReferenceEquals(m_parent, null) ? this : m_parent.root; } }

        // the blanks made for fields hang here (for their paths and GetComponentsInChildren), but stand for
        // objects that may be anywhere in a scene: code that counts or clears its children does not see them
        public int childCount { get { return m_children.FindAll(c => !c.m_gameObject.m_reference).Count; } }

        public Transform GetChild(int index) { return m_children.FindAll(c => !c.m_gameObject.m_reference)[index]; }

        // the direct child of that name; a placeholder (missing scene or prefab data) has the one asked for
        public Transform Find(string n)
        {
            // A name with slashes such as "a/b" never matches here, since only the children's own
            // names are compared, unlike Unity, which follows a slash-separated path down through
            // the grandchildren.
            foreach (Transform child in m_children)
                if (child.name == n) return child;
            return m_gameObject.m_placeholder && !m_gameObject.m_destroyed ? Player.NewChild(m_gameObject, n).m_transform : null;
        }

        public void SetParent(Transform p) { SetParent(p, true); }

        public void SetParent(Transform p, bool worldPositionStays)
        {
            if (ReferenceEquals(p, m_parent)) return;
            for (Transform t = p; !ReferenceEquals(t, null); t = t.m_parent)
                if (ReferenceEquals(t, this)) { Debug.LogError("Can't make a transform a child of itself."); return; }
            Vector3 wp = position, ws = lossyScale;
            Quaternion wr = rotation;
            bool was = m_gameObject.activeInHierarchy;
            if (!ReferenceEquals(m_parent, null)) m_parent.m_children.Remove(this);
            m_parent = p;
            if (!ReferenceEquals(p, null)) p.m_children.Add(this);
            if (worldPositionStays)
            {
                position = wp;
                rotation = wr;
                localScale = ReferenceEquals(p, null) ? ws : Divide(ws, p.lossyScale);
            }
            if (was != m_gameObject.activeInHierarchy) Player.ActivationChanged(m_gameObject, !was);
        }
    }
}
