// A plain stand-in for the Unity engine, written from what the scripts in src/ call: no drawing,
// sound or browser. Engine.cs runs the frames.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
    public class Object {
        public string name;

        // Copies each of the original's components, fields and all, onto a new object at position.
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
            GameObject source = (GameObject)original;
            GameObject copy = new GameObject(source.name + "(Clone)");
            copy.components.Clear();
            foreach (Component component in source.components) {
                copy.components.Add(component.CopyTo(copy));
            }
            copy.transform.position = position;
            copy.SetActive(source.activeSelf);
            return copy;
        }

        // The object updates no more and is gone after the frame.
        public static void Destroy(Object obj) {
            ((GameObject)obj).destroyed = true;
        }
    }

    public class GameObject : Object {
        internal readonly List<Component> components = new List<Component>();
        internal bool destroyed;
        public bool activeSelf { get; private set; } = true;

        public GameObject(string name) {
            this.name = name;
            AddComponent<Transform>();
            Engine.objects.Add(this);
        }

        public Transform transform => GetComponent<Transform>();

        public void SetActive(bool value) {
            activeSelf = value;
        }

        public T AddComponent<T>() where T : Component, new() {
            T component = new T();
            component.gameObject = this;
            components.Add(component);
            return component;
        }

        public T GetComponent<T>() {
            return components.OfType<T>().FirstOrDefault();
        }

        public T[] GetComponents<T>() {
            return components.OfType<T>().ToArray();
        }
    }

    public class Component : Object {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject.transform;

        public T GetComponent<T>() {
            return gameObject.GetComponent<T>();
        }

        public T[] GetComponents<T>() {
            return gameObject.GetComponents<T>();
        }

        internal Component CopyTo(GameObject owner) {
            Component copy = (Component)MemberwiseClone();
            copy.gameObject = owner;
            if (copy is MonoBehaviour behaviour) {
                behaviour.started = false;
            }
            return copy;
        }
    }

    public class MonoBehaviour : Component {
        internal bool started;

        // Calls the named method, private ones too, once that much game time has passed.
        public void Invoke(string methodName, float time) {
            Engine.invokes.Add((this, methodName, Engine.time + time));
        }

        // Start, Update and invoked methods are found by name, as the engine does.
        internal void Call(string methodName) {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
        }
    }

    public class Transform : Component {
        public Vector3 position;

        public void Translate(float x, float y, float z) {
            position = new Vector3(position.x + x, position.y + y, position.z + z);
        }
    }

    public struct Vector3 {
        public float x, y, z;

        public Vector3(float x, float y, float z) {
            this.x = x;
            this.y = y;
            this.z = z;
        }
    }

    public struct Quaternion {
        public static Quaternion identity => new Quaternion();
    }

    public struct Color {
        public float r, g, b, a;

        public Color(float r, float g, float b, float a) {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    public class SpriteRenderer : Component {
        public Color color;
    }

    // Plays nothing: it only keeps whether it is playing.
    public class AudioSource : Component {
        public bool isPlaying { get; private set; }

        public void Play() {
            isPlaying = true;
        }

        public void Stop() {
            isPlaying = false;
        }
    }

    public static class Time {
        public static float deltaTime { get; internal set; }
    }

    // Answers for the current frame: "mouse 0" and "mouse 1" are the buttons, the rest key names.
    public static class Input {
        internal static string[] pressed = new string[0];

        public static bool GetMouseButtonDown(int button) {
            return pressed.Contains("mouse " + button);
        }

        public static bool GetKeyDown(string name) {
            return pressed.Contains(name);
        }

        public static bool GetKey(string name) {
            return pressed.Contains(name);
        }
    }

    public static class Resources {
        static readonly Dictionary<string, Object> assets = new Dictionary<string, Object>();

        // The host hands an object in under a path; it leaves the scene and stays across loads.
        public static void Add(string path, GameObject asset) {
            Engine.objects.Remove(asset);
            assets[path] = asset;
        }

        public static Object Load(string path) {
            return assets[path];
        }
    }

    // No browser: the link or script is printed.
    public static class Application {
        // The stand-in runs as a desktop player, never in a browser.
        public static RuntimePlatform platform => RuntimePlatform.LinuxPlayer;

        public static void OpenURL(string url) {
            Console.WriteLine("OpenURL: " + url);
        }

        public static void ExternalEval(string script) {
            Console.WriteLine("ExternalEval: " + script);
        }
    }

    public enum RuntimePlatform {
        LinuxPlayer,
        WebGLPlayer
    }

    public static class WWW {
        public static string EscapeURL(string s) {
            return System.Net.WebUtility.UrlEncode(s);
        }
    }
}

namespace UnityEngine.UI {
    public class Text : Component {
        public string text;
    }
}

namespace UnityEngine.SceneManagement {
    public static class SceneManager {
        internal static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        internal static string loading;

        // The host hands in the code that builds a named scene.
        public static void Add(string sceneName, Action build) {
            scenes[sceneName] = build;
        }

        // The scene is built afresh after the frame.
        public static void LoadScene(string sceneName) {
            loading = sceneName;
        }
    }
}
