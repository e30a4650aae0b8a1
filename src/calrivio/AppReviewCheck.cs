using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace calrivio
{
    public static class AppReviewCheck
    {
        /// <summary>
        /// Whether the assets ship under renamed files; off unless set.
        /// </summary>
        public static bool hasRenameAsset;

        /// <summary>
        /// The path unchanged, or, when renaming is on, its file name replaced by the lower-case hex
        /// MD5 of the whole path, the folder kept.
        /// </summary>
        public static string RenameAsset(string path)
        {
            if (!hasRenameAsset)
                return path;

            string name = Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(path)));
            string folder = Path.GetDirectoryName(path);
            return string.IsNullOrEmpty(folder) ? name : folder.Replace('\\', '/') + "/" + name;
        }
    }
}
