// Stand-in for the Unity engine's AssetBundle: a bundle holds its file's bytes; nothing of the
// engine's format is parsed.
using System.IO;
using System.Threading.Tasks;

namespace UnityEngine
{
    public class AssetBundle
    {
        private AssetBundle(byte[] bytes)
        {
            this.bytes = bytes;
        }

        /// <summary>
        /// The file's bytes; null once unloaded.
        /// </summary>
        public byte[] bytes { get; private set; }

        /// <summary>
        /// A bundle for a readable file, null otherwise.
        /// </summary>
        public static AssetBundle LoadFromFile(string path)
        {
            try
            {
                return new AssetBundle(File.ReadAllBytes(path));
            }
            catch (System.Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Reads the file in the background.
        /// </summary>
        public static AssetBundleCreateRequest LoadFromFileAsync(string path)
        {
            return new AssetBundleCreateRequest(Task.Run(() => LoadFromFile(path)));
        }

        public void Unload(bool unloadAllLoadedObjects)
        {
            bytes = null;
        }
    }

    public class AssetBundleCreateRequest
    {
        private readonly Task<AssetBundle> m_Read;

        public AssetBundleCreateRequest(Task<AssetBundle> read)
        {
            m_Read = read;
        }

        public bool isDone
        {
            get { return m_Read.IsCompleted; }
        }

        /// <summary>
        /// Calls the handler once the read is done, at once when it is done already.
        /// </summary>
        public event System.Action<AssetBundleCreateRequest> completed
        {
            add { m_Read.ContinueWith(read => value(this)); }
            remove { }
        }

        public float progress
        {
            get { return isDone ? 1.0f : 0.0f; }
        }

        /// <summary>
        /// The bundle once the read is done; null before, and for an unreadable file.
        /// </summary>
        public AssetBundle assetBundle
        {
            get { return isDone ? m_Read.Result : null; }
        }
    }
}
