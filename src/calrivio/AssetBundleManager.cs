using System.Collections.Generic;
using System.IO;
using UnityEngine;

namespace calrivio
{
    public sealed class AssetBundleManager
    {
        public static readonly AssetBundleManager Me = new AssetBundleManager();

        // The files under each folder, listed once and kept: on phones the streaming assets are no
        // folder that can be probed file by file.
        private static readonly Dictionary<string, HashSet<string>> s_CachedFileLists = new Dictionary<string, HashSet<string>>();

        /// <summary>
        /// The full local path of a bundle, renamed where assets are: the local copy, else the
        /// sandbox path, where a download puts it.
        /// </summary>
        public string Bundle_Path(string url)
        {
            string relativePath = "/" + AppReviewCheck.RenameAsset(url);
            return FindLocalFile(relativePath) ?? Application.persistentDataPath + relativePath;
        }

        /// <summary>
        /// The full path of the sandbox copy of a file, else of its streaming-assets copy; null when
        /// neither is listed.
        /// </summary>
        public static string FindLocalFile(string relativePath)
        {
            string sandboxPath = Application.persistentDataPath + relativePath;
            if (FileExistInCachedSandboxFileList(sandboxPath, true))
                return sandboxPath;
            string streamingPath = Application.streamingAssetsPath + relativePath;
            if (FileExistInCachedBundleBinaryFileList(streamingPath, true))
                return streamingPath;
            return null;
        }

        /// <summary>
        /// Whether the file is under the sandbox; fullPath: the path is a full one, not relative to
        /// the sandbox.
        /// </summary>
        public static bool FileExistInCachedSandboxFileList(string path, bool fullPath)
        {
            return FileExistInCachedFileList(Application.persistentDataPath, path, fullPath);
        }

        /// <summary>
        /// Whether the file is under the streaming assets; fullPath: the path is a full one, not
        /// relative to the streaming assets.
        /// </summary>
        public static bool FileExistInCachedBundleBinaryFileList(string path, bool fullPath)
        {
            return FileExistInCachedFileList(Application.streamingAssetsPath, path, fullPath);
        }

        /// <summary>
        /// Adds a file that came to the sandbox, such as a finished download, to its list.
        /// </summary>
        public static void AddToCachedSandboxFileList(string path)
        {
            CachedFileList(Application.persistentDataPath).Add(path);
        }

        private static bool FileExistInCachedFileList(string root, string path, bool fullPath)
        {
            return CachedFileList(root).Contains(fullPath ? path : root + "/" + path);
        }

        private static HashSet<string> CachedFileList(string root)
        {
            HashSet<string> files;
            if (!s_CachedFileLists.TryGetValue(root, out files))
            {
                files = new HashSet<string>();
                if (Directory.Exists(root))
                {
                    foreach (string file in Directory.GetFiles(root, "*", SearchOption.AllDirectories))
                        files.Add(file.Replace('\\', '/'));
                }
                s_CachedFileLists[root] = files;
            }
            return files;
        }
    }
}
