/*
 * Stand-in for the Unity engine's static services: Resources, Input, Screen, Time, Debug and
 * Application. The art is missing, so Resources.Load gives a blank placeholder named by its path.
 * Input, Screen and Time read what Engine sets: a tap is a mouse-button release for one frame, the
 * screen is 600x1024 unless the start sets another, and every frame lasts the same game time.
 */
using System;

namespace UnityEngine
{
    public static class Resources
    {
        public static T Load<T>(string path) where T : Object
        {
            T asset = Activator.CreateInstance<T>();
            asset.name = path;
            return asset;
        }

        public static void UnloadUnusedAssets()
        {
        }
    }

    public static class Input
    {
        internal static bool mouseUp;

        public static Vector3 mousePosition { get; internal set; }

        public static bool GetMouseButtonUp(int button)
        {
            return button == 0 && mouseUp;
        }
    }

    public static class Screen
    {
        public static int width { get; internal set; } = 600;
        public static int height { get; internal set; } = 1024;
    }

    public static class Time
    {
        public static float deltaTime
        {
            get { return 1f / 60f; }
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Engine.Report("url " + url);
        }
    }
}
