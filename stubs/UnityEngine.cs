// A stand-in for the Unity engine and its ad service: only what AndroidAds and the example call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class SerializeField : Attribute { }

    public class MonoBehaviour { }

    public static class PlayerPrefs
    {
        static Dictionary<string, int> ints = new Dictionary<string, int>();

        public static int GetInt(string key) => ints.GetValueOrDefault(key);
        public static void SetInt(string key, int value) => ints[key] = value;
    }

    public static class Application
    {
        public static void LoadLevel(int level) => Console.WriteLine("level " + level);
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Time
    {
        public static float timeScale = 1f;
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
