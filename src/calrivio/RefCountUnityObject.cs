using System;
using System.Collections.Generic;
using UnityEngine;

namespace calrivio
{
    /// <summary>
    /// An asset loaded once and shared through a reference count, which may be deleted once nobody
    /// holds it and no load is running.
    /// </summary>
    public abstract class RefCountUnityObject
    {
        /// <summary>
        /// Seconds an unreferenced object is kept before CheckAndDelete lets it go.
        /// </summary>
        protected const float KeepTime = 30.0f;

        private readonly string m_Url;

        private int m_RefCount;

        private int m_Priority;

        private float m_LastUseTime;

        protected float m_LoadStartTime;

        /// <summary>
        /// The callbacks waiting for the load, each with the requester's user data.
        /// </summary>
        protected readonly List<KeyValuePair<Action, object>> m_AsyncLoadCallBackList = new List<KeyValuePair<Action, object>>();

        protected RefCountUnityObject(string url)
        {
            m_Url = url;
            m_LastUseTime = Time.realtimeSinceStartup;
        }

        public string Url { get { return m_Url; } }

        public bool loaded { get; protected set; }

        public bool loading { get; protected set; }

        public bool isDownloading { get; private set; }

        public int priority
        {
            get
            {
                return m_Priority;
            }
            set
            {
                if (m_Priority == value)
                    return;
                m_Priority = value;
                OnPriorityChanged();
            }
        }

        public virtual float loadProgress { get { return loaded ? 1.0f : 0.0f; } }

        public virtual string relativePath { get { return Url; } }

        public void AddRef()
        {
            m_RefCount++;
            m_LastUseTime = Time.realtimeSinceStartup;
        }

        public void Release()
        {
            m_RefCount--;
            m_LastUseTime = Time.realtimeSinceStartup;
        }

        /// <summary>
        /// True when nobody holds the object, no load is running, and immed is set or the object has
        /// gone unused for KeepTime.
        /// </summary>
        public virtual bool CheckAndDelete(float now, bool immed = false)
        {
            return IsUnused() && (immed || now - m_LastUseTime >= KeepTime);
        }

        public virtual bool CheckAndDeleteImmediate()
        {
            return IsUnused();
        }

        public void Reset()
        {
            loaded = false;
            loading = false;
            m_LoadStartTime = 0.0f;
        }

        public abstract void LoadAsync(Action callback, object userData, bool immReturn = false);

        /// <summary>
        /// Polled by AssetWorkerQuene: true when finished, false to be polled again next frame.
        /// </summary>
        public abstract bool Run();

        public void AddAsyncLoadCallBack(Action callback, object userData)
        {
            m_AsyncLoadCallBackList.Add(new KeyValuePair<Action, object>(callback, userData));
        }

        public void InvokeAsyncLoadCallBack()
        {
            KeyValuePair<Action, object>[] callbacks = m_AsyncLoadCallBackList.ToArray();
            m_AsyncLoadCallBackList.Clear();
            foreach (KeyValuePair<Action, object> callback in callbacks)
            {
                if (callback.Key != null)
                    callback.Key();
            }
        }

        public void SetLoaded()
        {
            loaded = true;
            loading = false;
        }

        /// <summary>
        /// Drops the callbacks of that requester; false when it had none waiting.
        /// </summary>
        public virtual bool CancelLoad(object userData)
        {
            return m_AsyncLoadCallBackList.RemoveAll(callback => Equals(callback.Value, userData)) > 0;
        }

        /// <summary>
        /// Takes the object out of the worker queue and ends its loading.
        /// </summary>
        public void SelfDequeue()
        {
            AssetWorkerQuene.Me.Dequeue(this);
            loading = false;
        }

        protected virtual void OnPriorityChanged()
        {
        }

        /// <summary>
        /// Whether the path lies in the sandbox: a file the game downloads rather than ships.
        /// </summary>
        protected static bool IsAssetsFile(string path)
        {
            return path.StartsWith(Application.persistentDataPath + "/", StringComparison.Ordinal);
        }

        /// <summary>
        /// Downloads the object's file at its priority; when that ends, the callback, then the load.
        /// </summary>
        protected void DownloadAsset(DownloadCallback callback)
        {
            isDownloading = true;
            AssetDownloadThread.Me.Download(AppReviewCheck.RenameAsset(Url), priority, delegate(string path, bool success)
            {
                isDownloading = false;
                if (callback != null)
                    callback(path, success);
                AssetWorkerQuene.Me.Enqueue(this);
            });
        }

        private bool IsUnused()
        {
            return m_RefCount == 0 && !loading;
        }
    }
}
