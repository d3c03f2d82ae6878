// A stand-in for the Unity engine: loading a scene by name, and the keys the host holds down.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; private set; }

        /// <summary>
        /// Called with the scene's name once it is loaded: here the host builds the scene's objects.
        /// </summary>
        public static Action<string> levelLoaded;

        /// <summary>
        /// Replaces the loaded scene: the old scene's objects are gone.
        /// </summary>
        public static void LoadLevel(string name)
        {
            GameObject.scene = new List<GameObject>();
            loadedLevelName = name;
            levelLoaded?.Invoke(name);
        }
    }

    public enum KeyCode
    {
        E
    }

    public static class Input
    {
        static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();

        /// <summary>
        /// True while the key is held.
        /// </summary>
        public static bool GetKey(KeyCode key) => held.Contains(key);

        /// <summary>
        /// The host's call: holds the key down, or releases it.
        /// </summary>
        public static void SetKey(KeyCode key, bool down)
        {
            if (down)
                held.Add(key);
            else
                held.Remove(key);
        }
    }
}
