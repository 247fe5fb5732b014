// Stand-in for the Facebook SDK for Unity: prints each call instead of sending it.
using System;
using System.Collections.Generic;

namespace Facebook.Unity
{
    public static class FB
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(Action onInitComplete)
        {
            IsInitialized = true;
            onInitComplete();
        }

        public static void ActivateApp()
        {
            Console.WriteLine("FB.ActivateApp");
        }

        public static void LogAppEvent(string logEvent, Dictionary<string, object> parameters)
        {
            Console.WriteLine("FB.LogAppEvent " + logEvent + " " + string.Join(" ", parameters));
        }
    }
}
