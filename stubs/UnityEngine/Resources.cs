// Stand-in for the Unity engine's Resources and TextAsset: an asset is the file
// <dataPath>/Resources/<name>.bytes.
using System.IO;

namespace UnityEngine
{
    public class TextAsset
    {
        public TextAsset(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public byte[] bytes { get; private set; }
    }

    public static class Resources
    {
        /// <summary>
        /// The asset of that name, or null when there is no such file.
        /// </summary>
        public static T Load<T>(string path) where T : TextAsset
        {
            string file = Application.dataPath + "/Resources/" + path + ".bytes";
            if (!File.Exists(file))
                return null;
            return (T)new TextAsset(File.ReadAllBytes(file));
        }
    }
}
