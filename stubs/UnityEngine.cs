// Stand-in for the Unity engine: only the members that LtLog calls.
using System;

namespace UnityEngine {
    public static class Debug {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
        public static void LogWarning(object message) {
            Console.Error.WriteLine(message);
        }
        public static void LogError(object message) {
            Console.Error.WriteLine(message);
        }
    }
    public static class Time {
        public static int frameCount { get; set; }
    }
}
