// Stand-in for the Unity engine (not Unity's code): the components the scripts use. Nothing is
// rendered, simulated or played: GUIText, GUITexture and AudioSource only hold their state, and
// Rigidbody only keeps the velocity that forces give it.
using System;

namespace UnityEngine
{
    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform { get { return gameObject.transform; } }
        public Rigidbody rigidbody { get { return gameObject.rigidbody; } }
        public GUIText guiText { get { return gameObject.guiText; } }
        public GUITexture guiTexture { get { return gameObject.guiTexture; } }

        public Component GetComponent(Type type)
        {
            return gameObject.GetComponent(type);
        }

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public sealed class Transform : Component
    {
        public Vector3 position { get; set; }
    }

    public enum ForceMode { Force = 0, VelocityChange = 2 }

    public sealed class Rigidbody : Component
    {
        public Vector3 velocity { get; set; }

        /// <summary>VelocityChange adds the vector to the velocity; Force acts on a unit mass for one physics step.</summary>
        public void AddForce(Vector3 force, ForceMode mode = ForceMode.Force)
        {
            velocity += mode == ForceMode.VelocityChange ? force : force * Time.deltaTime;
        }
    }

    public class Collider : Component
    {
    }

    /// <summary>What OnCollisionEnter is given: the object that was hit.</summary>
    public class Collision
    {
        public Collision(GameObject other)
        {
            gameObject = other;
        }

        public GameObject gameObject { get; private set; }
    }

    public sealed class GUIText : Behaviour
    {
        public string text { get; set; } = "";
    }

    public sealed class GUITexture : Behaviour
    {
        public Color color { get; set; }
    }

    public sealed class AudioSource : Behaviour
    {
    }

    /// <summary>The camera looks straight down from its height onto the x-z plane.</summary>
    public sealed class Camera : Behaviour
    {
        /// <summary>The camera on the active object tagged MainCamera.</summary>
        public static Camera main
        {
            get
            {
                GameObject[] cameras = GameObject.FindGameObjectsWithTag("MainCamera");
                return cameras.Length == 0 ? null : cameras[0].GetComponent<Camera>();
            }
        }

        /// <summary>Screen point (x, y) is the world point (x, 0, y), seen from above.</summary>
        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray(new Vector3(position.x, transform.position.y, position.y), -Vector3.up);
        }
    }

    public sealed class Mesh : Object
    {
        public Vector3[] vertices;
        public Vector2[] uv;
        public Vector3[] normals;
        public int[] triangles;
    }

    public sealed class Material : Object
    {
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type requiredComponent)
        {
        }
    }
}
