// Stand-in for the Unity engine's components and services that the game's scripts call: sound, art,
// physics messages, saved settings, input, the camera and the device. Nothing plays, vibrates or opens:
// each of those prints one line saying what happened.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>Art placeholder: a name only.</summary>
    public class Sprite : Object
    {
    }

    /// <summary>Sound placeholder: a name only.</summary>
    public class AudioClip : Object
    {
    }

    public class AudioSource : Behaviour
    {
        public void Play()
        {
            Console.WriteLine(name + " plays");
        }

        public void Stop()
        {
            Console.WriteLine(name + " stops");
        }

        public void PlayOneShot(AudioClip clip)
        {
            Console.WriteLine(name + " plays " + clip.name);
        }
    }

    public class Animator : Behaviour
    {
    }

    public class BoxCollider2D : Behaviour
    {
    }

    /// <summary>What a touching object sends: the other object.</summary>
    public class Collision2D
    {
        public GameObject gameObject;
    }

    /// <summary>Saved settings, kept in memory for the run.</summary>
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return ints.TryGetValue(key, out int value) ? value : 0;
        }

        public static void SetInt(string key, int value)
        {
            ints[key] = value;
        }

        public static void DeleteAll()
        {
            ints.Clear();
        }
    }

    public static class Random
    {
        static readonly System.Random random = new System.Random();

        /// <summary>The upper bound is excluded.</summary>
        public static int Range(int min, int max)
        {
            return random.Next(min, max);
        }
    }

    public static class Input
    {
        /// <summary>Screen point of the pointer; the host moves it.</summary>
        public static Vector3 mousePosition;
    }

    /// <summary>The main camera looks along z from z = -10, one world unit a screen point.</summary>
    public class Camera
    {
        public static Camera main = new Camera();

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            return new Vector3(position.x, position.y, position.z - 10f);
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Handheld
    {
        public static void Vibrate()
        {
            Console.WriteLine("vibrate");
        }
    }

    public static class Application
    {
        public static void OpenURL(string url)
        {
            Console.WriteLine("open " + url);
        }
    }
}
