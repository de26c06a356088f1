// Plain stand-ins for Unity, EVP vehicle physics and the UGUI MiniMap: they only hold values.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;
    }

    public class Transform
    {
        public Vector3 position;
    }

    public class Component
    {
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
        public string tag;
    }

    public class Rigidbody : Component
    {
        public bool isKinematic;
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;
        public Transform transform = new Transform();
        public List<Component> components = new List<Component>();

        public void SetActive(bool value)
        {
            activeSelf = value;
        }

        /// <summary>
        /// Searches only the components list, so GetComponent&lt;Transform&gt;() gives null here,
        /// unlike Unity, where every GameObject has a Transform.
        /// </summary>
        public T GetComponent<T>() where T : Component
        {
            return components.Find(c => c is T) as T;
        }
    }
}

namespace UnityEngine.UI
{
}

namespace EVP
{
    public class RigidbodyPause : UnityEngine.MonoBehaviour
    {
        public bool pause;
    }
}

public class bl_MiniMap : UnityEngine.MonoBehaviour
{
    public UnityEngine.GameObject m_Target;
}
