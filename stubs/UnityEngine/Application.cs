// Stand-in for the Unity engine's Application: the engine sets these folders in a real build, the
// host sets them here.
namespace UnityEngine
{
    public static class Application
    {
        public static string dataPath { get; set; }

        public static string persistentDataPath { get; set; }

        public static string streamingAssetsPath { get; set; }
    }
}
