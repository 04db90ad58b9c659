// Stand-in for UnityEngine.GameObject: holds components, sends Unity's activation messages and is
// kept in the loaded scene's list of objects.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine
{
    public class GameObject : Object
    {
        internal static List<GameObject> all = new List<GameObject>();
        internal List<Component> components = new List<Component>();
        public Transform transform;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name)
        {
            this.name = name;
            transform = new Transform { gameObject = this };
            components.Add(transform);
            all.Add(this);
        }

        public bool activeInHierarchy
        {
            get { return activeSelf && (transform.parent == null || transform.parent.gameObject.activeInHierarchy); }
        }

        public T AddComponent<T>() where T : Component, new()
        {
            T component = new T { gameObject = this };
            components.Add(component);
            if (!SceneManager.loading)
            {
                refresh();
            }
            return component;
        }

        public T GetComponent<T>()
        {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>()
        {
            return components.OfType<T>().ToArray();
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
            if (!SceneManager.loading)
            {
                refresh();
            }
        }

        public static GameObject Find(string name)
        {
            // This matches the whole name only. Unity's Find also takes a path such as
            // parent/child, which finds nothing here unless an object is named exactly so.
            return all.FirstOrDefault(gameObject => gameObject.name == name && gameObject.activeInHierarchy);
        }

        // Awake, OnEnable and OnDisable for this object and its children, as their state now asks.
        internal void refresh()
        {
            foreach (MonoBehaviour behaviour in GetComponents<MonoBehaviour>())
            {
                behaviour.refresh();
            }
            foreach (Transform child in transform.children.ToArray())
            {
                child.gameObject.refresh();
            }
        }

        internal void destroy()
        {
            destroyed = true;
            components.ForEach(component => component.destroyed = true);
        }
    }
}
