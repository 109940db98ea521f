// Stand-in for UnityEngine (Unity engine API): the app services: Application, Time (from the Player's
// frame loop), Resources, SystemInfo, Screen, Input (no device: the mouse button only while the host
// presses), Debug (to stderr), GUIUtility and AudioListener. Not the engine; see README.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Application
    {
        public static string loadedLevelName { get; internal set; } = "";
        public static bool isPlaying { get { return true; } }

        public static void LoadLevel(string name) { Player.LoadLevel(name); }

        public static void OpenURL(string url) { Console.WriteLine("OpenURL: " + url); }

        public static void Quit()
        {
            Console.Error.WriteLine("Application.Quit");
        }
    }

    public static class Time
    {
        public static float deltaTime { get; private set; } = 1f / 30f;
        public static float unscaledDeltaTime { get; private set; } = 1f / 30f;
        public static float time { get; private set; }
        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            unscaledDeltaTime = dt;
            deltaTime = dt;
            time += deltaTime;
            frameCount++;
        }

        internal static void ResetTime()
        {
            deltaTime = unscaledDeltaTime = 1f / 30f;
            time = 0f;
            frameCount = 0;
        }
    }

    public static class Resources
    {
        internal static readonly Dictionary<string, Object> s_cache = new Dictionary<string, Object>();

        // Only text assets ship with the build (a Resources folder beside the program): every other path
        // gives the same blank placeholder each time.
        public static Object Load(string path, Type systemTypeInstance)
        {
            string key = path + "|" + systemTypeInstance.FullName;
            Object o;
            if (!s_cache.TryGetValue(key, out o) || !o)
                s_cache[key] = o = Player.LoadAsset(path, systemTypeInstance);
            return o;
        }
    }

    public static class SystemInfo
    {
        public static string deviceUniqueIdentifier
        {
            get
            {
                byte[] hash = System.Security.Cryptography.SHA1.HashData(
                    System.Text.Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
                return Convert.ToHexString(hash).ToLowerInvariant();
            }
        }

        public static string deviceModel { get { return Environment.MachineName; } }
    }

    public static class Screen
    {
        public static int width { get; set; } = 1280;
        public static int height { get; set; } = 720;
    }

    // No input device: no touch, no key; the mouse button 0 is down while the host presses (Player.Press).
    public static class Input
    {
        internal static bool s_down, s_up;

        public static Touch[] touches { get { return new Touch[0]; } }
        public static int touchCount { get { return 0; } }
        public static bool GetKeyDown(KeyCode key) { return false; }
        public static bool GetMouseButton(int button) { return button == 0 && s_down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && s_up; }
    }

    public struct Touch
    {
        public Vector2 position { get; set; }
        public TouchPhase phase { get; set; }
    }

    public enum TouchPhase { Began = 0, Moved = 1, Stationary = 2, Ended = 3, Canceled = 4 }

    public enum KeyCode { None = 0, Escape = 27 }

    public static class Debug
    {
        public static void Log(object message) { Console.Error.WriteLine(message); }
        public static void LogWarning(object message) { Console.Error.WriteLine("Warning: " + message); }
        public static void LogError(object message) { Console.Error.WriteLine("Error: " + message); }
        public static void LogException(Exception exception) { Console.Error.WriteLine("Exception: " + exception); }
    }

    public static class GUIUtility
    {
        public static string systemCopyBuffer { get; set; } = "";
    }

    public static class AudioListener
    {
        public static bool pause { get; set; }
    }
}
