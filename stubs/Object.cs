// Stand-in for Unity, written for this project: objects, components and their lifecycle messages.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
        internal bool destroyed;

        public static T Instantiate<T>(T original) where T : Object
        {
            // Only a GameObject can be cloned here: a component passed in makes the cast give null
            // and the call throws, whereas Unity clones the component's GameObject and returns the
            // copied component.
            GameObject clone = (original as GameObject).Clone(null);
            clone.name = original.name + "(Clone)";
            Engine.Wake(clone);
            return clone as T;
        }

        public static void Destroy(Object obj, float t = 0f)
        {
            Engine.QueueDestroy(obj, t);
        }
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        public readonly Transform transform;
        internal bool inScene;
        internal readonly List<Component> components = new List<Component>();
        bool active = true;

        public GameObject(string name) : this(name, true)
        {
        }

        internal GameObject(string name, bool inScene)
        {
            this.name = name;
            transform = new Transform();
            Attach(transform);
            if (inScene)
            {
                Engine.Register(this);
            }
        }

        public bool activeSelf => active;

        public bool activeInHierarchy => active && !destroyed && (transform.parent == null || transform.parent.gameObject.activeInHierarchy);

        public void SetActive(bool value)
        {
            if (value == active)
            {
                return;
            }
            bool wasActive = activeInHierarchy;
            active = value;
            if (!wasActive && activeInHierarchy)
            {
                Engine.Wake(this);
            }
            else if (wasActive && !activeInHierarchy)
            {
                Engine.Sleep(this);
            }
        }

        void Attach(Component component)
        {
            component.gameObject = this;
            components.Add(component);
        }

        public T AddComponent<T>() where T : Component, new()
        {
            return (T)AddComponent(typeof(T));
        }

        public Component AddComponent(Type type)
        {
            Component component = (Component)Activator.CreateInstance(type);
            Attach(component);
            if (inScene && activeInHierarchy && Engine.awake)
            {
                Engine.Wake(component);
            }
            return component;
        }

        public Component GetComponent(Type type)
        {
            foreach (Component component in components)
            {
                if (type.IsInstanceOfType(component))
                {
                    return component;
                }
            }
            // When no component matches, a non-abstract type from this stub's assembly is created
            // and attached on the spot; Unity's GetComponent returns null instead.
            if (type.Assembly == typeof(GameObject).Assembly && !type.IsAbstract)
            {
                Component created = (Component)Activator.CreateInstance(type);
                Attach(created);
                return created;
            }
            return null;
        }

        public T GetComponent<T>() where T : Component
        {
            return GetComponent(typeof(T)) as T;
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return FindInChildren<T>() ?? GetComponent<T>();
        }

        public T[] GetComponents<T>() where T : Component
        {
            return components.OfType<T>().ToArray();
        }

        public void SendMessage(string methodName)
        {
            foreach (Component component in GetComponents<MonoBehaviour>())
            {
                Engine.Call(component, methodName);
            }
        }

        T FindInChildren<T>() where T : Component
        {
            foreach (Component component in components)
            {
                if (component is T found)
                {
                    return found;
                }
            }
            foreach (Transform child in transform.children)
            {
                T found = child.gameObject.activeInHierarchy ? child.gameObject.FindInChildren<T>() : null;
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        public static GameObject FindWithTag(string tag)
        {
            foreach (GameObject obj in Engine.objects)
            {
                if (obj.tag == tag && obj.activeInHierarchy)
                {
                    return obj;
                }
            }
            return null;
        }

        public static GameObject FindGameObjectWithTag(string tag)
        {
            return FindWithTag(tag);
        }

        internal GameObject Clone(Transform parent)
        {
            GameObject clone = new GameObject(name, true);
            clone.tag = tag;
            clone.active = active;
            clone.transform.CopyFrom(transform);
            foreach (Component component in components)
            {
                if (component is not Transform)
                {
                    clone.Attach(component.Copy());
                }
            }
            clone.transform.parent = parent;
            parent?.children.Add(clone.transform);
            foreach (Transform child in transform.children)
            {
                child.gameObject.Clone(clone.transform);
            }
            return clone;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;
        internal bool awoken, started, enabledNow;

        public Transform transform => gameObject.transform;

        public T GetComponent<T>() where T : Component
        {
            return gameObject.GetComponent<T>();
        }

        public T GetComponentInChildren<T>() where T : Component
        {
            return gameObject.GetComponentInChildren<T>();
        }

        internal Component Copy()
        {
            // MemberwiseClone copies fields shallowly, so references to other objects in the
            // hierarchy still point at the originals; Unity's Instantiate remaps such references
            // to the copies.
            Component copy = (Component)MemberwiseClone();
            copy.awoken = copy.started = copy.enabledNow = false;
            return copy;
        }
    }

    public class Behaviour : Component
    {
    }

    public class Transform : Component
    {
        public Vector3 localPosition;
        public Vector3 localScale = new Vector3(1, 1, 1);
        public Quaternion rotation;
        public Transform parent;
        internal readonly List<Transform> children = new List<Transform>();

        public Vector3 position
        {
            // Only the parent's position is added here; Unity's world position also applies the
            // parents' rotation and scale.
            get { return parent == null ? localPosition : parent.position + localPosition; }
            set { localPosition = parent == null ? value : value - parent.position; }
        }

        public void SetParent(Transform newParent, bool worldPositionStays)
        {
            Vector3 world = position;
            parent?.children.Remove(this);
            parent = newParent;
            newParent?.children.Add(this);
            if (worldPositionStays)
            {
                position = world;
            }
        }

        internal void CopyFrom(Transform other)
        {
            localPosition = other.localPosition;
            localScale = other.localScale;
            rotation = other.rotation;
        }
    }
}
