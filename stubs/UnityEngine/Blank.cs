// Stand-in for UnityEngine (Unity engine API): what draws, animates or collides, kept blank (no rendering,
// no physics): textures, sprites, text assets, particles, animator, colliders, camera, uGUI Text; and
// the inspector attributes. Values set are kept. Not the engine; see README.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Texture : Object
    {
        [SerializeField] int m_Width, m_Height;
        public virtual int width { get { return m_Width; } set { m_Width = value; } }
        public virtual int height { get { return m_Height; } set { m_Height = value; } }
    }

    public class Texture2D : Texture
    {
        public Texture2D() { }
        public Texture2D(int width, int height) { this.width = width; this.height = height; }
    }

    public class Sprite : Object
    {
        public Rect rect { get; set; }
        public Texture2D texture { get; set; }
    }

    public class TextAsset : Object
    {
        public string text { get; set; } = "";
    }

    public class Material : Object
    {
        public Texture mainTexture { get; set; }
        public Color color { get; set; } = Color.white;
    }

    public class ParticleSystem : Component { }

    public class Animator : Behaviour
    {
        readonly Dictionary<string, bool> m_bools = new Dictionary<string, bool>();
        public void SetBool(string name, bool value) { m_bools[name] = value; }
        /// <summary>
        /// A name that was never set reads as false, with no controller or parameter list behind
        /// it; Unity warns when the parameter does not exist.
        /// </summary>
        public bool GetBool(string name) { bool v; return m_bools.TryGetValue(name, out v) && v; }
    }

    public class Collider : Component
    {
        public bool enabled = true;
        public bool isTrigger;
    }

    public class BoxCollider : Collider
    {
        public Vector3 center;
        public Vector3 size = Vector3.one;
    }

    public struct RaycastHit
    {
        public Collider collider { get; set; }
        public Vector3 point { get; set; }
        public float distance { get; set; }
        public Transform transform { get { return collider != null ? collider.transform : null; } }
    }

    // An orthographic camera over the Screen: screen pixels map to world units around the camera.
    public class Camera : Behaviour
    {
        /// <summary>
        /// These defaults differ from Unity's, whose new camera is a perspective one with
        /// orthographicSize 5.
        /// </summary>
        public float orthographicSize = 1f;
        public bool orthographic = true;
        public Rect rect = new Rect(0f, 0f, 1f, 1f);

        public static Camera main
        {
            get
            {
                // Cameras are not tagged: the first enabled camera is returned, whereas Unity
                // returns the first enabled camera tagged MainCamera.
                foreach (Camera c in FindObjectsOfType<Camera>())
                    if (c.enabled) return c;
                return null;
            }
        }

        float UnitsPerPixel { get { return orthographicSize * 2f / (Screen.height * rect.height); } }

        /// <summary>
        /// The camera's rotation and the orthographic flag are not used here. The mapping is always
        /// orthographic, with the view along world z, whereas Unity uses the camera's full
        /// projection. For example, with Screen.height 1080, a full rect and orthographicSize 5,
        /// one pixel is 10/1080 world units.
        /// </summary>
        public Vector3 ScreenToWorldPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            float u = UnitsPerPixel;
            return new Vector3(c.x + (p.x - Screen.width * (rect.x + rect.width / 2f)) * u,
                c.y + (p.y - Screen.height * (rect.y + rect.height / 2f)) * u, c.z + p.z);
        }

        public Vector3 WorldToScreenPoint(Vector3 p)
        {
            Vector3 c = transform.position;
            float u = UnitsPerPixel;
            return new Vector3((p.x - c.x) / u + Screen.width * (rect.x + rect.width / 2f),
                (p.y - c.y) / u + Screen.height * (rect.y + rect.height / 2f), p.z - c.z);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class HideInInspector : Attribute { }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ExecuteInEditMode : Attribute { }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class HeaderAttribute : Attribute
    {
        public readonly string header;
        public HeaderAttribute(string header) { this.header = header; }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public class SpaceAttribute : Attribute
    {
        public readonly float height;
        public SpaceAttribute(float height) { this.height = height; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class AddComponentMenu : Attribute
    {
        public AddComponentMenu(string menuName) { }
    }

    // AddComponent adds the required component first when it is missing.
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public Type m_Type0;
        public RequireComponent(Type requiredComponent) { m_Type0 = requiredComponent; }
    }
}

namespace UnityEngine.UI
{
    public class Text : MonoBehaviour
    {
        [SerializeField] string m_Text = "";
        public virtual string text { get { return m_Text; } set { m_Text = value; } }
    }
}
