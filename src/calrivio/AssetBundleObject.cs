/*
 * Loads a Unity asset bundle from a resolved local path, either synchronously or asynchronously,
 * with lifetime handled by the inherited reference counting. A load request first registers its
 * callback, then either hands the object to the asset worker queue or, in the mini client when the
 * file is not yet present, starts a download. Run returns false while an asynchronous read is
 * pending and true once the object is marked loaded and its callbacks have fired, including on
 * failure or timeout, when the bundle is null. Deletion unloads the bundle and resets base state.
 * The remaining types hold download requests, remote file entries and in-flight HTTP transfer
 * state.
 */
using UnityEngine;
using System;
using System.IO;

namespace calrivio
{
    public sealed class AssetBundleObject : RefCountUnityObject
    {
        private AssetBundleCreateRequest m_DownloadingBundle;

        private AssetBundle m_AssetBundle;

        public AssetBundle assetBundle
        {
            get
            {
                return m_AssetBundle;
            }
        }

        private string mUrl;

        private readonly bool m_IsSync;

        /// <summary>
        /// Synchronous loads never create a request, so their progress goes straight from 0 to 1.
        /// </summary>
        public override float loadProgress
        {
            get
            {
                if (loaded)
                    return 1.0f;
                if (m_DownloadingBundle != null)
                    return m_DownloadingBundle.progress;
                return 0.0f;
            }
        }

        public override string relativePath { get { return Url; } }

        public AssetBundleObject(string url, bool isSync) : base(url)
        {
            m_IsSync = isSync;
        }

        /// <summary>
        /// Teardown happens only when the base check approves it. Unload(true) also destroys every
        /// object loaded from the bundle. A false result leaves the bundle untouched.
        /// </summary>
        public override bool CheckAndDelete(float now, bool immed = false)
        {
            if (!base.CheckAndDelete(now, immed))
                return false;

            if (null != m_AssetBundle)
            {
                m_AssetBundle.Unload(true);
            }

            m_AssetBundle = null;

            base.Reset();
            return true;
        }

        /// <summary>
        /// Same teardown as CheckAndDelete, but gated by the base immediate check.
        /// </summary>
        public override bool CheckAndDeleteImmediate()
        {
            if (!base.CheckAndDeleteImmediate())
                return false;

            if (null != m_AssetBundle)
            {
                m_AssetBundle.Unload(true);
            }

            m_AssetBundle = null;

            base.Reset();
            return true;
        }

        public override void LoadAsync(Action callback, object userData, bool immReturn = false)
        {
            realLoadAsync(callback, userData, immReturn);
        }

        /// <summary>
        /// An already-loaded object runs the callback at once and drops userData. Otherwise the
        /// callback is registered before the download and loading checks, so repeat requests made
        /// mid-load are still notified when it finishes.
        /// </summary>
        void realLoadAsync(Action callback, object userData, bool immReturn = false)
        {
            if (loaded)
            {
                if (callback != null)
                    callback();
                return;
            }

            AddAsyncLoadCallBack(callback, userData);

            // 正在下载时不需要再次发起请求了
            if (isDownloading)
                return;
            // The loading flag stops a second enqueue. The object skips the queue only when all of
            // these hold: it is a mini client, the path is an asset file, the downloader does not
            // report the file, and no renamed copy exists on disk. In that case the download
            // callback only recomputes mUrl.
            if (!loading)
            {
                loading = true;
                mUrl = AssetBundleManager.Me.Bundle_Path(Url);
                if (!CoreUtility.IsMiniClient() || !IsAssetsFile(mUrl) || (AssetDownloadThread.Me.AssetExists(Url) || (AppReviewCheck.hasRenameAsset && File.Exists(mUrl))))
                {
                    AssetWorkerQuene.Me.Enqueue(this);
                    return;
                }

                DownloadAsset(delegate(string path, bool success)
                {
                    mUrl = AssetBundleManager.Me.Bundle_Path(Url);
                });
            }
        }

        /// <summary>
        /// A priority change matters only mid-load. While downloading in the mini client, the
        /// download is re-requested under the renamed URL with the new priority; otherwise the
        /// worker queue is notified.
        /// </summary>
        protected override void OnPriorityChanged()
        {
            if (loaded || !loading)
                return;

            if (CoreUtility.IsMiniClient() && isDownloading)
                AssetDownloadThread.Me.Download(AppReviewCheck.RenameAsset(Url), priority);
            else
                AssetWorkerQuene.Me.PriorityChanged(this);
        }

        /// <summary>
        /// Both paths set m_LoadStartTime, which the timeout check reads on later calls.
        /// </summary>
        public override bool Run()
        {
            if (m_IsSync)
            {
                m_LoadStartTime = Time.realtimeSinceStartup;
                m_AssetBundle = AssetBundle.LoadFromFile(mUrl);
                m_DownloadingBundle = null;
            }
            else
            {
                if (m_DownloadingBundle == null)
                {
                    m_DownloadingBundle = AssetBundle.LoadFromFileAsync(mUrl);
                    // Whenever no request can be created, Run reports completion, whether or not
                    // it still changes state. When the object is still loading and not yet loaded,
                    // it is marked loaded with a null bundle.
                    if (m_DownloadingBundle == null)
                    {
                        // 有可能该对象已经被强制切换成loaded，中途取消操作，无法判定任何信息
                        if (loading && !loaded)
                        {
                            Debug.LogError("Load " + Url + " failed.");
                            m_AssetBundle = null;
                            SetLoaded();
                            InvokeAsyncLoadCallBack();
                        }
                        return true;
                    }
                    m_LoadStartTime = Time.realtimeSinceStartup;
                }

                if (!m_DownloadingBundle.isDone)
                {
                    // For example, a start time of 10.0 and a current time of 70.5 give 60.5
                    // seconds, which passes the 60-second limit. Setting the start time to -1
                    // disables this check.
                    if (m_LoadStartTime > 0.0f && (Time.realtimeSinceStartup - m_LoadStartTime) > 60.0f)
                    {
                        m_LoadStartTime = -1.0f;
                        Debug.LogError(mUrl + " hasn't been loaded completely within 1 minute");
                        // The read can't be stopped, so the bundle it still produces is unloaded.
                        AssetBundleCreateRequest lateRequest = m_DownloadingBundle;
                        lateRequest.completed += operation =>
                        {
                            if (lateRequest.assetBundle != null)
                                lateRequest.assetBundle.Unload(true);
                        };
                        m_DownloadingBundle = null;
                        m_AssetBundle = null;
                        SetLoaded();
                        InvokeAsyncLoadCallBack();
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                
                // The finished request's bundle can still be null, and the object is marked loaded
                // either way.
                m_AssetBundle = m_DownloadingBundle.assetBundle;
                m_DownloadingBundle = null;
            }

            calrivioLogUtil.GDebug("Load {0} SUCCESSED.", Url);
            SetLoaded();
            InvokeAsyncLoadCallBack();
            return true;
        }

        /// <summary>
        /// The object is removed from the queue only when no callbacks remain, it is not loaded and
        /// no asynchronous read has started.
        /// </summary>
        public override bool CancelLoad(object userData)
        {
            if (!base.CancelLoad(userData))
                return false;
            if (m_AsyncLoadCallBackList.Count != 0)
                return true;
            if (loaded || m_DownloadingBundle != null)
                return true;

            SelfDequeue();
            return true;
        }
    }

    /// <summary>
    /// count starts at zero for each new URL.
    /// </summary>
    public struct DownloadUri
    {
        public string url;
        public int count;

        public DownloadUri(string uri)
        {
            url = uri;
            count = 0;
        }
    }
    
    /// <summary>
    /// Urls holds candidate sources. hash and zhash go with the plain and zipped forms, which Ziped
    /// selects between.
    /// </summary>
    public class DownloadFile
    {
        public DownloadUri[] Urls;
        public string PathName;
        public string hash;
        public string zhash;

        public DownloadCallback cbFinished;

        public int Priority;
        public int TryCount;
        public bool Ziped;

        public bool Result;
        public bool Downloaded;
    }

    public class RemoteFile
    {
        public string path;
        public string pos;
        public string target;
        public string zip;
        public string zhash;
        public string zsize;
        public string hash;
        public int pid;
        public int version;
        public int size;
        public int priority;
    }

    /// <summary>
    /// Holds the HTTP request, response and the streams of one transfer. downloded and speed track
    /// progress, and prevTime is kept alongside them.
    /// </summary>
    public class DownloadContext
    {
        public DownloadFile file;
        public System.Net.HttpWebRequest request;
        public System.Net.HttpWebResponse response;
        public Stream reader;
        public Stream writer;

        public DateTime prevTime;
        public uint downloded;
        public float speed;
        public eDownloadStatus status;
    };
}
