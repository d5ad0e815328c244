// A plain stand-in for the Unity engine's player loop: the host runs it one frame at a time.
using System.Collections.Generic;
using System.Linq;
using UnityEngine.SceneManagement;

namespace UnityEngine {
    public static class Engine {
        // The scene's live objects.
        public static readonly List<GameObject> objects = new List<GameObject>();
        internal static readonly List<(MonoBehaviour target, string methodName, double due)> invokes = new List<(MonoBehaviour, string, double)>();
        internal static double time;

        public static bool invokePending => invokes.Count > 0;

        // Runs one frame of the given length, with the named keys and buttons pressed in it.
        public static void Frame(float seconds, params string[] pressed) {
            Load();
            Input.pressed = pressed;
            Time.deltaTime = seconds;
            time += seconds;
            List<MonoBehaviour> behaviours = objects.Where(o => o.activeSelf && !o.destroyed).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (MonoBehaviour behaviour in behaviours.Where(b => !b.started)) {
                behaviour.started = true;
                behaviour.Call("Start");
            }
            foreach (MonoBehaviour behaviour in behaviours) {
                if (behaviour.gameObject.activeSelf && !behaviour.gameObject.destroyed) {
                    behaviour.Call("Update");
                }
            }
            foreach (var invoke in invokes.Where(i => i.due <= time + 1e-6).ToList()) {
                invokes.Remove(invoke);
                if (!invoke.target.gameObject.destroyed) {
                    invoke.target.Call(invoke.methodName);
                }
            }
            objects.RemoveAll(o => o.destroyed);
            Input.pressed = new string[0];
            Load();
        }

        // Drops every object of the scene and builds the one asked for.
        static void Load() {
            if (SceneManager.loading == null) {
                return;
            }
            string sceneName = SceneManager.loading;
            SceneManager.loading = null;
            objects.Clear();
            invokes.Clear();
            SceneManager.scenes[sceneName]();
        }
    }
}
