/*
 * Thin wrappers that send messages to Unity's Debug log. GDebug formats first, so its placeholders
 * must match its arguments.
 */
using UnityEngine;

namespace calrivio
{
    public static class calrivioLogUtil
    {
        public static void GDebug(string format, params object[] args)
        {
            Debug.Log(string.Format(format, args));
        }

        public static void GLog(string message)
        {
            Debug.Log(message);
        }

        public static void GError(string message)
        {
            Debug.LogError(message);
        }
    }
}
