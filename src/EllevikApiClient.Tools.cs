/*
 * Static logging and Unix-time helpers for Unity: when showLog is set, log calls prefix a
 * bracketed tag, a local timestamp and Time.frameCount before writing to Unity's console, while
 * the time helpers convert whole Unix seconds against the shared Epoch.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LtLog {
    public static DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0);
    public static bool showLog = true;
    static List<string> tags = new List<string>() { "net", "" };

    public static void Info(string str) {
        // Uses an empty tag, so the line starts with "[]".
        if (showLog) Info("", str);
    }
    public static void Info(string tag, string str) {
        if (showLog) {
                str = "[" + tag + "][" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fffff") + "] [frame: "
                    + Time.frameCount + "] " + str;

            UnityEngine.Debug.Log(str);
        }
    }
    public static void Warning(string str) {
        if (showLog)
        UnityEngine.Debug.LogWarning("[warning][" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fffff") 
                                     + "] [frame: " + Time.frameCount + "] " + str);
    }
    public static void Error(string str) {
        if (showLog)
        UnityEngine.Debug.LogError("[error][" + DateTime.Now.ToString("yyyy/MM/dd HH:mm:ss.fffff") 
                                   + "] [frame: " + Time.frameCount + "] " + str);
    }
    public static DateTime ToLocalDateTime(long unixTimestamp) {
        // ToLocalTime treats the unspecified-kind Epoch as UTC, so 86400 gives midnight on 2
        // January 1970 UTC, shifted to local time.
        return Epoch.Add(TimeSpan.FromSeconds((double)unixTimestamp)).ToLocalTime();
    }
    public static long CurrentUnix() {
        TimeSpan timeSpan = (DateTime.Now.ToUniversalTime() - Epoch);
        // Whole seconds only: 1 day, 2 h, 3 min and 4.9 s gives 93784.
        double secs = ((((timeSpan.Days * 24.0) + timeSpan.Hours) * 60.0) + timeSpan.Minutes) * 60.0 + timeSpan.Seconds;
        return Convert.ToInt64(secs);
    }
}
