// Stand-in for the Unity engine's Time.
using System;
using System.Diagnostics;

namespace UnityEngine
{
    public static class Time
    {
        private static readonly DateTime s_StartTime = Process.GetCurrentProcess().StartTime;

        /// <summary>
        /// Seconds a test moves the clock forward by.
        /// </summary>
        public static float skipped;

        /// <summary>
        /// Seconds since the program started, plus those skipped.
        /// </summary>
        public static float realtimeSinceStartup
        {
            get { return (float)(DateTime.Now - s_StartTime).TotalSeconds + skipped; }
        }
    }
}
