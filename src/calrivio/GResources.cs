using System.IO;
using UnityEngine;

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
            string relativePath = "/" + AssetBinaryObject.binaryPath + "/" + name;
            string path = Application.persistentDataPath + relativePath;
            if (!AssetBundleManager.FileExistInCachedSandboxFileList(path, true))
            {
                path = Application.streamingAssetsPath + relativePath;
                if (!AssetBundleManager.FileExistInCachedBundleBinaryFileList(path, true))
                    return null;
            }
            return File.ReadAllBytes(path);
        }
    }
}
