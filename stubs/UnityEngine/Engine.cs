// Stand-in for Unity's engine services that the scripts call: the console, the platform and the
// editor's gizmos. There is no renderer: a gizmo is printed.
using System;

namespace UnityEngine
{
    public enum RuntimePlatform
    {
        LinuxEditor,
        Android,
    }

    public static class Application
    {
        /// <summary>
        /// Settable here, so that a host or a test can say the game runs on Android.
        /// </summary>
        public static RuntimePlatform platform = RuntimePlatform.LinuxEditor;
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }
    }

    public static class Gizmos
    {
        public static void DrawWireSphere(Vector3 center, float radius)
        {
            Console.WriteLine(FormattableString.Invariant($"[Gizmos] DrawWireSphere center {center} radius {radius}"));
        }
    }
}
