// Stand-in for Unity's value types and small services: Vector2/3, Quaternion, Color, Time, Random,
// Debug, Application, Screen, SystemInfo, QualitySettings, SleepTimeout, AudioSource, AudioClip and
// AnimationCurve. Only the members the game's scripts call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y, z;

        public Vector3(float x, float y, float z)
        {
            this.x = x;
            this.y = y;
            this.z = z;
        }

        public static Vector3 up => new Vector3(0f, 1f, 0f);

        public static Vector3 left => new Vector3(-1f, 0f, 0f);

        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);

        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);

        public static Vector3 operator *(Vector3 a, float d) => new Vector3(a.x * d, a.y * d, a.z * d);

        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Vector2
    {
        public float x, y;

        public Vector2(float x, float y)
        {
            this.x = x;
            this.y = y;
        }
    }

    public struct Quaternion
    {
        public static Quaternion identity => new Quaternion();
    }

    public struct Color
    {
        public float r, g, b, a;

        public Color(float r, float g, float b) : this(r, g, b, 1f) { }

        public Color(float r, float g, float b, float a)
        {
            this.r = r;
            this.g = g;
            this.b = b;
            this.a = a;
        }
    }

    /// <summary>Game time, advanced by the host's frames.</summary>
    public static class Time
    {
        public static float deltaTime { get; private set; }

        /// <summary>Kept in double so that hours of short frames add up without drift.</summary>
        internal static double now;

        public static float time => (float)now;

        public static float timeSinceLevelLoad => time;

        public static int frameCount { get; private set; }

        internal static void Advance(float dt)
        {
            deltaTime = dt;
            now += dt;
            frameCount++;
        }

        internal static void Reset()
        {
            deltaTime = 0f;
            now = 0;
            frameCount = 0;
        }
    }

    public static class Random
    {
        static System.Random generator = new System.Random();

        /// <summary>From min to max - 1, as Unity's int overload.</summary>
        public static int Range(int min, int max) => max <= min ? min : generator.Next(min, max);

        public static void InitState(int seed) => generator = new System.Random(seed);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.Error.WriteLine("Log: " + message);

        public static void LogWarning(object message) => Console.Error.WriteLine("Warning: " + message);

        public static void LogError(object message) => Console.Error.WriteLine("Error: " + message);
    }

    public static class Application
    {
        /// <summary>Every address the game asked to open; none is fetched.</summary>
        public static readonly List<string> openedURLs = new List<string>();

        public static bool quitRequested { get; set; }

        public static void OpenURL(string url)
        {
            openedURLs.Add(url);
            Console.WriteLine("OpenURL " + url);
        }

        public static void Quit() => quitRequested = true;
    }

    public static class Screen
    {
        public static int width { get; set; } = 720;

        public static int height { get; set; } = 1280;

        public static int sleepTimeout { get; set; }
    }

    public static class SleepTimeout
    {
        public const int NeverSleep = -1;
    }

    public static class SystemInfo
    {
        public static int systemMemorySize { get; set; } = 4096;
    }

    public static class QualitySettings
    {
        public static void SetQualityLevel(int index) { }
    }

    public class AudioClip : Object
    {
    }

    /// <summary>There is no sound device here: playing and stopping are heard by no one.</summary>
    public class AudioSource : Behaviour
    {
        /// <summary>Plays the clip, as Unity does only while the source is enabled and its object active; each clip played is one line on standard error.</summary>
        public void PlayOneShot(AudioClip clip)
        {
            if (enabled && gameObject.activeInHierarchy) System.Console.Error.WriteLine("Sound: " + clip?.name);
        }

        public void Stop() { }
    }

    public struct Keyframe
    {
        public float time, value;

        public Keyframe(float time, float value)
        {
            this.time = time;
            this.value = value;
        }
    }

    /// <summary>A curve through its keys, straight between them.</summary>
    public class AnimationCurve
    {
        readonly Keyframe[] keys;

        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }

        public float Evaluate(float t)
        {
            if (keys.Length == 0) return 0f;
            if (t <= keys[0].time) return keys[0].value;
            for (int i = 1; i < keys.Length; i++)
            {
                if (t <= keys[i].time)
                {
                    Keyframe a = keys[i - 1], b = keys[i];
                    return a.value + (b.value - a.value) * (t - a.time) / (b.time - a.time);
                }
            }
            return keys[keys.Length - 1].value;
        }
    }
}
