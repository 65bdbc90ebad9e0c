// Stand-in for the Unity engine, which is the host of these scripts and is not here: the scene
// objects, components and the frame loop that the scripts in src/ call, and nothing more.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// As in Unity, a reference tests true when it points at an object.
        /// </summary>
        public static implicit operator bool(Object o)
        {
            return !ReferenceEquals(o, null);
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        public T GetComponent<T>()
        {
            return gameObject.GetComponent<T>();
        }
    }

    public class Behaviour : Component
    {
        internal bool awoken;
        internal bool started;
    }

    public class MonoBehaviour : Behaviour
    {
    }

    /// <summary>
    /// Several of jgMain's partial files carry it, so it may stand more than once on a class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class RequireComponent : Attribute
    {
        public RequireComponent(Type type)
        {
        }
    }

    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public Transform transform;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform();
            transform.gameObject = this;
            transform.name = name;
            components.Add(transform);
            all.Add(this);
        }

        public bool activeSelf
        {
            get { return active; }
        }

        public bool activeInHierarchy
        {
            get { return active && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public void SetActive(bool value)
        {
            active = value;
        }

        /// <summary>
        /// Finds an active object by name anywhere in the scene; null when there is none.
        /// </summary>
        public static GameObject Find(string name)
        {
            foreach (GameObject o in all)
            {
                if (o.name == name && o.activeInHierarchy)
                {
                    return o;
                }
            }
            return null;
        }

        public T GetComponent<T>()
        {
            foreach (Component c in components)
            {
                if (c is T found)
                {
                    return found;
                }
            }
            return default(T);
        }

        /// <summary>
        /// Looks at this object and then at its active children, depth first.
        /// </summary>
        public T GetComponentInChildren<T>()
        {
            if (!activeInHierarchy)
            {
                return default(T);
            }
            T found = GetComponent<T>();
            if (found != null)
            {
                return found;
            }
            foreach (Transform child in transform.children)
            {
                found = child.gameObject.GetComponentInChildren<T>();
                if (found != null)
                {
                    return found;
                }
            }
            return default(T);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T c = new T();
            c.gameObject = this;
            c.name = name;
            components.Add(c);
            return c;
        }
    }

    public class Transform : Component
    {
        internal Transform parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation = Quaternion.identity;

        public void SetParent(Transform p)
        {
            parent = p;
            p.children.Add(this);
        }

        /// <summary>
        /// Finds a child by name, active or not; null when there is none.
        /// </summary>
        public Transform Find(string n)
        {
            foreach (Transform child in children)
            {
                if (child.gameObject.name == n)
                {
                    return child;
                }
            }
            return null;
        }
    }

    public class Renderer : Component
    {
        public Material material = new Material();
    }

    public class Material : Object
    {
        readonly Dictionary<string, Texture> textures = new Dictionary<string, Texture>();

        public Color color = new Color(1, 1, 1, 1);
        public Texture mainTexture;
        public Vector2 mainTextureScale = new Vector2(1, 1);
        public Vector2 mainTextureOffset;

        public void SetTexture(string n, Texture t)
        {
            textures[n] = t;
        }
    }

    public class Texture : Object
    {
    }

    public class AudioClip : Object
    {
    }

    /// <summary>
    /// There is no sound: a source plays only while it has a clip, and no clip is ever loaded.
    /// </summary>
    public class AudioSource : Behaviour
    {
        public AudioClip clip;
        public float volume = 1;
        public bool loop;
        public bool isPlaying;

        public void Play()
        {
            isPlaying = clip;
        }

        public void Stop()
        {
            isPlaying = false;
        }
    }

    /// <summary>
    /// The frame loop that Unity runs, called by the program that hosts the scripts.
    /// </summary>
    public static class PlayerLoop
    {
        static Dictionary<(Type, string), MethodInfo> messages = new Dictionary<(Type, string), MethodInfo>();

        /// <summary>
        /// Runs one frame over the components of the objects active when it begins: Awake for those
        /// new to it, then Start, then one FixedUpdate and one Update each, skipping any component
        /// whose object was deactivated on the way.
        /// </summary>
        public static void RunFrame()
        {
            List<Behaviour> live = new List<Behaviour>();
            foreach (GameObject o in GameObject.all.ToArray())
            {
                if (o.activeInHierarchy)
                {
                    foreach (Component c in o.components)
                    {
                        if (c is Behaviour b)
                        {
                            live.Add(b);
                        }
                    }
                }
            }
            foreach (Behaviour b in live)
            {
                if (!b.awoken)
                {
                    b.awoken = true;
                    Send(b, "Awake");
                }
            }
            foreach (Behaviour b in live)
            {
                if (!b.started && b.gameObject.activeInHierarchy)
                {
                    b.started = true;
                    Send(b, "Start");
                }
            }
            foreach (Behaviour b in live)
            {
                if (b.gameObject.activeInHierarchy)
                {
                    Send(b, "FixedUpdate");
                }
            }
            foreach (Behaviour b in live)
            {
                if (b.gameObject.activeInHierarchy)
                {
                    Send(b, "Update");
                }
            }
        }

        static void Send(Behaviour b, string message)
        {
            Type t = b.GetType();
            if (!messages.TryGetValue((t, message), out MethodInfo m))
            {
                m = t.GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
                messages[(t, message)] = m;
            }
            if (m != null)
            {
                m.Invoke(b, BindingFlags.DoNotWrapExceptions, null, null, null);
            }
        }
    }
}
