// A stand-in for the Unity engine: its objects and the one loaded scene that holds them. It does no
// rendering, physics, hierarchy or timing.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        /// <summary>
        /// Takes a game object out of the loaded scene at once, so Find and FindWithTag no longer see
        /// it. A reference already held still reads as before.
        /// </summary>
        public static void Destroy(Object obj) => GameObject.scene.Remove(obj as GameObject);
    }

    public class GameObject : Object
    {
        /// <summary>
        /// The objects of the loaded scene. Application.LoadLevel replaces it.
        /// </summary>
        internal static List<GameObject> scene = new List<GameObject>();

        readonly List<Component> components = new List<Component>();

        public string name { get; }
        public string tag { get; set; } = "Untagged";
        public bool active { get; private set; } = true;
        public Transform transform { get; }
        public GameObject gameObject => this;

        /// <summary>
        /// Creates an active object in the loaded scene, with its Transform.
        /// </summary>
        public GameObject(string name)
        {
            this.name = name;
            transform = AddComponent<Transform>();
            scene.Add(this);
        }

        public void SetActive(bool value) => active = value;

        /// <summary>
        /// An active object of the loaded scene with that name, else null.
        /// </summary>
        public static GameObject Find(string name) => scene.Find(o => o.active && o.name == name);

        /// <summary>
        /// An active object of the loaded scene with that tag, else null.
        /// </summary>
        public static GameObject FindWithTag(string tag) => scene.Find(o => o.active && o.tag == tag);

        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this };
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        /// <summary>
        /// Calls the method of that name, public or private, on each script of this object, with value
        /// where the method takes one. This is how the engine calls Start, Update and the trigger messages.
        /// </summary>
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var script in components.OfType<MonoBehaviour>().ToList())
            {
                var method = script.GetType().GetMethod(methodName, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
                var arguments = method?.GetParameters().Length == 1 ? new[] { value } : null;
                method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, arguments, null);
            }
        }
    }
}
