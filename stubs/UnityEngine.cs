// A stand-in for the Unity engine and its ad service: only what AndroidAds and the example call.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour
    {
        static List<IEnumerator> coroutines = new List<IEnumerator>();

        public void StartCoroutine(IEnumerator routine)
        {
            if (routine.MoveNext())
            {
                coroutines.Add(routine);
            }
        }

        // One frame: each running coroutine steps once, and the finished ones drop out.
        public static void RunFrame() => coroutines.RemoveAll(routine => !routine.MoveNext());
    }

    public static class PlayerPrefs
    {
        /// <summary>
        /// Kept only in memory, unlike Unity, which saves them between runs.
        /// </summary>
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Application
    {
        /// <summary>
        /// Prints the level instead of loading it, as Unity would.
        /// </summary>
        public static void LoadLevel(int level) => Console.WriteLine("level " + level);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Time
    {
        static float scale = 1f;

        public static float timeScale
        {
            get => scale;
            set { scale = value; Console.WriteLine("time scale " + value); }
        }
    }
}

namespace UnityEngine.UI { }

namespace UnityEngine.Advertisements
{
    public enum ShowResult { Failed, Skipped, Finished }

    public class ShowOptions
    {
        public Action<ShowResult> resultCallback;
    }

    public static class Advertisement
    {
        static bool initialized;
        static ShowOptions shownOptions;

        public static bool isShowing { get; private set; }

        /// <summary>
        /// Ignores both arguments and is ready at once, unlike Unity, which initializes in the
        /// background.
        /// </summary>
        public static void Initialize(string gameId, bool testMode) => initialized = true;
        public static bool isReady(string zone) => initialized && (zone == null || zone == "video");

        public static void Show(string zone, ShowOptions options)
        {
            shownOptions = options;
            isShowing = true;
            Console.WriteLine("ad shown in zone " + (zone ?? "default"));
        }

        public static void Close(ShowResult result)
        {
            isShowing = false;
            shownOptions.resultCallback(result);
        }
    }
}
