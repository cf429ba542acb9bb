// Stand-in for the Unity engine (not Unity's code): its static services. PlayerPrefs live in
// memory for one run; the movie player is a device here, so it only prints the movie's name.
//
// Application.LoadLevel unloads every object not kept by DontDestroyOnLoad, then calls the hook
// Application.sceneBuilder, which the host program sets, to build the named scene's objects.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Input
    {
        /// <summary>Where the finger is on the screen; the host moves it.</summary>
        public static Vector3 mousePosition { get; set; }
    }

    public static class Time
    {
        public static float time { get { return Engine.frame * Engine.frameTime; } }
        public static float deltaTime { get { return Engine.frameTime; } }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }

        public static void LogException(Exception exception)
        {
            string[] trace = (exception.StackTrace ?? "").Split('\n');
            Console.WriteLine(exception.GetType().Name + ": " + exception.Message + " " + trace[0].Trim());
        }

        /// <summary>Draws nothing: there is no renderer.</summary>
        public static void DrawRay(Vector3 start, Vector3 dir, Color color)
        {
        }
    }

    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> values = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            int value;
            return values.TryGetValue(key, out value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            values[key] = value;
        }

        public static bool HasKey(string key)
        {
            return values.ContainsKey(key);
        }

        public static void Save()
        {
        }

        public static void DeleteAll()
        {
            values.Clear();
        }
    }

    public static class Application
    {
        /// <summary>The host's hook that builds a scene's objects by its name.</summary>
        public static Action<string> sceneBuilder;

        public static string loadedLevelName { get; private set; }

        public static void LoadLevel(string name)
        {
            Engine.Unload();
            loadedLevelName = name;
            if (sceneBuilder != null)
                sceneBuilder(name);
        }
    }

    public enum FullScreenMovieControlMode { Full, Minimal, CancelOnInput, Hidden }

    public static class Handheld
    {
        public static bool PlayFullScreenMovie(string path, Color bgColor, FullScreenMovieControlMode controlMode)
        {
            Console.WriteLine("Movie: " + path);
            return true;
        }
    }
}
