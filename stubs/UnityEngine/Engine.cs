// A plain stand-in for the Unity engine (not Unity itself): the player loop that the host drives,
// and the static services that the scripts of src/ call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;

namespace UnityEngine
{
    /// <summary>What Unity's player does: holds the active scene's objects and runs its frames.</summary>
    public static class Engine
    {
        public static readonly List<GameObject> objects = new List<GameObject>();
        /// <summary>Builds a scene's objects, by scene name; the host registers them.</summary>
        public static readonly Dictionary<string, Action> scenes = new Dictionary<string, Action>();
        public static string activeScene;
        internal static readonly List<IEnumerator> coroutines = new List<IEnumerator>();
        internal static AsyncOperation loading;

        public static void LoadScene(string name)
        {
            objects.Clear();
            coroutines.Clear();
            loading = null;
            activeScene = name;
            scenes[name]();
        }

        /// <summary>One frame: the scene load goes on, then Start, Update and the coroutines.</summary>
        public static void Frame(float deltaTime)
        {
            Time.deltaTime = deltaTime;
            if (loading != null && loading.Advance()) LoadScene(loading.scene);
            var resumed = coroutines.ToList();
            var behaviours = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<MonoBehaviour>()).ToList();
            foreach (var behaviour in behaviours.Where(b => !b.started))
            {
                behaviour.started = true;
                behaviour.Send("Start");
            }
            foreach (var behaviour in behaviours) behaviour.Send("Update");
            foreach (var routine in resumed)
                if (!routine.MoveNext()) coroutines.Remove(routine);
        }
    }

    public static class Time
    {
        public static float deltaTime;
    }

    public static class Application
    {
        public static int targetFrameRate = -1;
        /// <summary>Where option files go; a run or a test points it at a folder of its own.</summary>
        public static string persistentDataPath = Environment.CurrentDirectory;
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    /// <summary>Public fields to and from JSON, handed on to System.Text.Json.</summary>
    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }
}
