// Stand-in for the Unity engine, not the engine itself: only the calls that the game's scripts make,
// and the scene and frame step with which the example plays the engine's part. What a device would
// do (a sound, a web page, quitting) becomes one line on standard output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        public string name;

        /// <summary>
        /// Removes a GameObject from the scene at once and does nothing for a component, unlike
        /// Unity, which destroys either at the end of the frame.
        /// </summary>
        public static void Destroy(Object obj) => Engine.scene.Remove(obj as GameObject);
    }

    public class GameObject : Object
    {
        public string tag = "Untagged";
        internal List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            Engine.NotInConstructor();
            this.name = name;
            Engine.scene.Add(this);
        }

        public T GetComponent<T>() where T : Component => components.OfType<T>().FirstOrDefault();

        public T AddComponent<T>() where T : Component, new()
        {
            T component;
            try { Engine.constructing = true; component = new T(); }
            finally { Engine.constructing = false; }
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public static GameObject FindWithTag(string tag)
        {
            Engine.NotInConstructor();
            return Engine.scene.FirstOrDefault(g => g.tag == tag);
        }

        // Calls the method of that name, private ones too, on each component that has it.
        public void SendMessage(string methodName, object value = null)
        {
            foreach (var component in components.ToArray())
                Engine.Call(component, methodName, value == null ? new object[0] : new[] { value });
        }
    }

    public class Component : Object
    {
        public GameObject gameObject;

        public T GetComponent<T>() where T : Component => gameObject.GetComponent<T>();

        public AudioSource audio => GetComponent<AudioSource>();
    }

    public class Behaviour : Component { }

    public class MonoBehaviour : Behaviour
    {
        internal class Repeat { public string method; public long due, rate; }

        internal bool started;
        internal List<Repeat> repeats = new List<Repeat>();

        public void InvokeRepeating(string methodName, float time, float repeatRate) =>
            repeats.Add(new Repeat { method = methodName, due = Engine.time + Engine.Milliseconds(time), rate = Engine.Milliseconds(repeatRate) });

        public void CancelInvoke(string methodName) => repeats.RemoveAll(r => r.method == methodName);
    }

    public class Camera : Behaviour
    {
        public static Camera main => GameObject.FindWithTag("MainCamera")?.GetComponent<Camera>();
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public void PlayOneShot(AudioClip clip) => Console.WriteLine("sound: " + clip.name);
    }

    public class TextMesh : Component
    {
        public string text;
    }

    public class Collision2D
    {
        public GameObject gameObject;

        public Collision2D(GameObject other) => gameObject = other;
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public static class Physics2D
    {
        public static Vector2 gravity = new Vector2(0, -9.81f);
    }

    public enum KeyCode { Escape = 27 }

    public static class Input
    {
        internal static KeyCode? released;

        public static bool GetKeyUp(KeyCode key) => released == key;
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        public static int Range(int min, int max) => random.Next(min, max);
    }

    public class WWW
    {
        public static string EscapeURL(string s) => System.Net.WebUtility.UrlEncode(s);
    }

    public static class Application
    {
        public static string loadedLevelName;
        public static bool hasQuit;

        public static void LoadLevel(string name)
        {
            // Only records the name and empties the scene, with no objects loaded, unlike Unity,
            // where the scene's own objects appear.
            loadedLevelName = name;
            Engine.scene.Clear();
        }

        public static void Quit()
        {
            Console.WriteLine("quit");
            hasQuit = true;
        }

        public static void OpenURL(string url) => Console.WriteLine("open: " + url);
    }

    // Kept in a text file in the working directory, one key=value a line.
    public static class PlayerPrefs
    {
        const string file = "playerprefs.txt";
        static Dictionary<string, string> prefs;

        static Dictionary<string, string> Prefs => prefs ??= File.Exists(file)
            ? File.ReadAllLines(file).Select(l => l.Split('=', 2)).ToDictionary(p => p[0], p => p[1])
            : new Dictionary<string, string>();

        public static string GetString(string key, string defaultValue = "") => Prefs.GetValueOrDefault(key, defaultValue);

        public static void SetString(string key, string value) => Prefs[key] = value;

        /// <summary>
        /// Ints are kept as text, so GetString returns what SetInt stored and GetInt parses what
        /// SetString stored, unlike Unity, which keeps the two types apart.
        /// </summary>
        public static int GetInt(string key, int defaultValue = 0) => int.TryParse(GetString(key), out var v) ? v : defaultValue;

        public static void SetInt(string key, int value) => SetString(key, value.ToString());

        public static void DeleteKey(string key) => Prefs.Remove(key);

        public static void Save() => File.WriteAllLines(file, Prefs.Select(p => p.Key + "=" + p.Value));
    }

    // The engine's loop, one frame a call: Start once on each new behaviour, Update, then the
    // InvokeRepeating calls that fall due, each only while its object is still in the scene.
    public static class Engine
    {
        public const int frameMilliseconds = 20;
        public static List<GameObject> scene = new List<GameObject>();
        internal static long time;
        internal static bool constructing;

        // As the engine does, a component's constructor and field initializers may not create
        // objects or find them by tag (Camera.main among them): that belongs in Start.
        internal static void NotInConstructor()
        {
            if (constructing) throw new InvalidOperationException("not allowed in a component's constructor or field initializer; use Start");
        }

        public static void Frame(KeyCode? released = null)
        {
            Input.released = released;
            time += frameMilliseconds;
            Each(b => { if (!b.started) { b.started = true; Call(b, "Start"); } });
            Each(b => Call(b, "Update"));
            Each(b => {
                foreach (var r in b.repeats.ToArray())
                    if (r.due <= time && b.repeats.Contains(r) && scene.Contains(b.gameObject)) { r.due += r.rate; Call(b, r.method); }
            });
            Input.released = null;
        }

        static void Each(Action<MonoBehaviour> act)
        {
            foreach (var b in scene.ToArray().SelectMany(g => g.components.OfType<MonoBehaviour>().ToArray()))
                if (scene.Contains(b.gameObject)) act(b);
        }

        internal static void Call(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)?.Invoke(target, args);

        internal static long Milliseconds(float seconds) => (long)Math.Round(seconds * 1000);
    }
}
