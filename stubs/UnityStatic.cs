// Stand-in for the Unity engine's static services that the scripts in src/ call: time, screen,
// application paths, the log, asset loading and JSON.
using System;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        /// <summary>
        /// Every frame lasts 1/30 s, the frame rate the game asks for.
        /// </summary>
        public static float deltaTime = 1f / 30f;
    }

    public static class Screen
    {
        public static int width = 1920;

        public static void SetResolution(int w, int h, bool fullscreen)
        {
            width = w;
        }
    }

    public static class QualitySettings
    {
        public static int vSyncCount;
    }

    public static class Application
    {
        /// <summary>
        /// The writable folder for saved files, set by the program that starts the game.
        /// </summary>
        public static string persistentDataPath = ".";
        public static string streamingAssetsPath = Path.Combine(AppContext.BaseDirectory, "StreamingAssets");
        public static int targetFrameRate;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.Error.WriteLine(message);
        }

        public static void LogError(object message)
        {
            Console.Error.WriteLine("Error: " + message);
        }
    }

    /// <summary>
    /// There is no art: every asset is missing and loads as null, as in Unity.
    /// </summary>
    public static class Resources
    {
        public static Object Load(string path)
        {
            return null;
        }
    }

    /// <summary>
    /// Writes and reads the public fields of a serializable class.
    /// </summary>
    public static class JsonUtility
    {
        static JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };

        public static string ToJson(object obj)
        {
            return JsonSerializer.Serialize(obj, obj.GetType(), options);
        }

        public static T FromJson<T>(string json)
        {
            return JsonSerializer.Deserialize<T>(json, options);
        }
    }
}
