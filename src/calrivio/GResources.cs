using System.IO;

namespace calrivio
{
    public static class GResources
    {
        /// <summary>
        /// The bytes of BinaryAssets/name from the sandbox, else from the streaming assets; null when
        /// neither has it.
        /// </summary>
        public static byte[] LoadBinary(string name)
        {
            string path = AssetBundleManager.FindLocalFile("/" + AssetBinaryObject.binaryPath + "/" + name);
            return path == null ? null : File.ReadAllBytes(path);
        }
    }
}
