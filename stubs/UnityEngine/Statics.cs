// Stand-in for the Unity engine (UnityEngine): the static services the scripts call -- log, level
// loading, screen, cursor, time and mouse input.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }

    public static class Application
    {
        public static string loadedLevelName { get; internal set; }

        /// <summary>The level is built at the end of the frame, from the scene the player registered under that name.</summary>
        public static void LoadLevel(string name)
        {
            Console.WriteLine("LoadLevel " + name);
            Engine.pendingLevel = name;
        }
    }

    public enum ScreenOrientation { Landscape, LandscapeLeft }

    public static class Screen
    {
        public static ScreenOrientation orientation;
    }

    public static class Cursor
    {
        public static bool visible = true;
    }

    public static class Time
    {
        public static float deltaTime { get { return 1f / 60; } }
        public static float time { get; internal set; }
    }

    /// <summary>Button 0 only; Down and Up are true on the one frame after the change.</summary>
    public static class Input
    {
        internal static bool held, down, up;
        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButton(int button) { return button == 0 && held; }
        public static bool GetMouseButtonDown(int button) { return button == 0 && down; }
        public static bool GetMouseButtonUp(int button) { return button == 0 && up; }
    }
}

namespace UnityEngine.UI { }
