// Stand-in for the Unity engine (not Unity's code): time, keys, animator, sound, assets, saving
// and the application, with only the members the game's scripts call. Nothing is drawn or heard.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class Time
    {
        public static float fixedDeltaTime => 0.02f;
        public static float deltaTime => fixedDeltaTime;
        public static float time => Host.frame * fixedDeltaTime;
    }

    public enum KeyCode { L, S }

    public static class Input
    {
        /// <summary>True in the frame after the host pressed the key.</summary>
        public static bool GetKeyDown(KeyCode key) => Host.keys.Contains(key);
    }

    public class Animator : Behaviour
    {
        /// <summary>Stands for the controller's clips: a trigger mapped to the method that its
        /// clip's event calls on the same object.</summary>
        public Dictionary<string, string> events = new Dictionary<string, string>();

        public void SetTrigger(string name)
        {
            if (events.TryGetValue(name, out string method)) Host.SendAll(gameObject, method);
        }

        /// <summary>Bools only choose how the clips look, and nothing is drawn here.</summary>
        public void SetBool(string name, bool value) { }
    }

    public class AudioClip : Object { }

    public class AudioSource : Behaviour
    {
        public AudioClip clip { get; set; }
        public bool isPlaying { get; private set; }
        public void Play() => isPlaying = clip != null;
        public void Stop() => isPlaying = false;
    }

    public class Sprite : Object { }

    public class TextAsset : Object
    {
        public string text { get; }
        public TextAsset(string text) { this.text = text; }
    }

    public class Camera : Behaviour { }

    public class RectTransform : Component
    {
        public Vector2 anchoredPosition { get; set; }
        public Vector2 sizeDelta { get; set; }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SerializeField : Attribute { }

    [AttributeUsage(AttributeTargets.Field)]
    public class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header) { }
    }

    public static class JsonUtility
    {
        static readonly JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        public static string ToJson(object obj) => JsonSerializer.Serialize(obj, obj.GetType(), options);
        public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, options);
    }

    public static class Application
    {
        static string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "boss-rush");

        /// <summary>A folder of the user's; a host or test may point it elsewhere.</summary>
        public static string persistentDataPath
        {
            get { Directory.CreateDirectory(path); return path; }
            set => path = value;
        }

        /// <summary>Ends the host's loop.</summary>
        public static void Quit() => Host.Quit = true;
    }
}
