// Stand-in for Unity, written for this project: time, randomness, input, screen, application,
// resources and the engine components the scripts use (no rendering, sound or physics).
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public static class Time
    {
        public static float deltaTime;
    }

    public static class Random
    {
        static readonly System.Random generator = new System.Random();

        public static int Range(int minInclusive, int maxExclusive)
        {
            return maxExclusive <= minInclusive ? minInclusive : generator.Next(minInclusive, maxExclusive);
        }

        public static float Range(float minInclusive, float maxInclusive)
        {
            return minInclusive + (float)generator.NextDouble() * (maxInclusive - minInclusive);
        }

        public static Vector2 insideUnitCircle
        {
            get
            {
                double angle = generator.NextDouble() * 2 * Math.PI;
                float radius = (float)Math.Sqrt(generator.NextDouble());
                return new Vector2(radius * (float)Math.Cos(angle), radius * (float)Math.Sin(angle));
            }
        }
    }

    public static class Screen
    {
        public static int width = 1080, height = 1920, sleepTimeout;
        public static bool fullScreen;

        public static void SetResolution(int width, int height, bool fullscreen)
        {
            Screen.width = width;
            Screen.height = height;
            fullScreen = fullscreen;
        }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class Application
    {
        public static int targetFrameRate;

        public static void OpenURL(string url)
        {
            // Prints the URL instead of opening it as Unity does.
            Console.WriteLine("open " + url);
        }

        public static void Quit()
        {
            PlayerPrefs.Save();
            Engine.quit = true;
        }
    }

    public enum KeyCode
    {
        Escape
    }

    public static class Input
    {
        internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();

        public static void Press(KeyCode key)
        {
            keys.Add(key);
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return keys.Contains(key);
        }
    }

    public class Sprite : Object
    {
    }

    public static class Resources
    {
        static readonly Dictionary<string, Object> loaded = new Dictionary<string, Object>();

        public static T Load<T>(string path) where T : Object, new()
        {
            // A path that has no asset still gets a new empty one here, where Unity returns null.
            if (!loaded.TryGetValue(path, out Object asset))
            {
                asset = new T { name = path };
                loaded[path] = asset;
            }
            return (T)asset;
        }
    }

    public class Animator : Behaviour
    {
        public readonly List<string> triggers = new List<string>();

        public void SetTrigger(string name)
        {
            triggers.Add(name);
        }
    }

    public class AudioSource : Behaviour
    {
        public bool isPlaying { get; private set; }
        bool paused;

        public void Play()
        {
            isPlaying = true;
            paused = false;
        }

        public void Stop()
        {
            isPlaying = false;
            paused = false;
        }

        public void Pause()
        {
            paused = isPlaying;
            isPlaying = false;
        }

        public void UnPause()
        {
            isPlaying = isPlaying || paused;
            paused = false;
        }
    }

    public enum ForceMode
    {
        Force,
        Impulse
    }

    public class Rigidbody : Component
    {
        public readonly List<Vector3> forces = new List<Vector3>();

        public void AddForce(Vector3 force, ForceMode mode)
        {
            // Forces are only recorded and torque is ignored; no physics step moves the body as
            // Unity would.
            forces.Add(force);
        }

        public void AddTorque(Vector3 torque, ForceMode mode)
        {
        }
    }

    public class Collision
    {
        public GameObject gameObject;
    }
}
