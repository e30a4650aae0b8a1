/*
 * Fetches files into the sandbox on a single background thread, which the first Download call
 * starts. Download adds a DownloadFile to the waiting list, or updates the one already there, and
 * wakes the worker. Work takes the highest-priority file, tries its CDN URLs in order until one
 * fetch succeeds, then queues the file as finished. The host's Update on the main thread drains
 * that queue, lists each success in AssetBundleManager's sandbox list and runs the callbacks. One
 * lock, on the waiting list, guards the waiting list, the current file and the finished queue
 * together.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using UnityEngine;

namespace calrivio
{
    /// <summary>
    /// The path passed in is the relative name given to Download, not the full sandbox path.
    /// </summary>
    public delegate void DownloadCallback(string path, bool success);

    /// <summary>
    /// The states a DownloadContext passes through.
    /// </summary>
    public enum eDownloadStatus
    {
        /// <summary>
        /// Fetch moves through these in order: Connecting until a response arrives, Downloading
        /// while copying, Finished after the move, and Failed on any exception.
        /// </summary>
        Connecting,
        Downloading,
        Finished,
        Failed,
    }

    /// <summary>
    /// Fetches the files a slim install lacks from the CDN into the sandbox, on one background
    /// thread, highest priority first.
    /// </summary>
    public sealed class AssetDownloadThread
    {
        public static readonly AssetDownloadThread Me = new AssetDownloadThread();

        /// <summary>
        /// The CDN's base URLs, tried in turn; the start sets them.
        /// </summary>
        public string[] cdnUrls = new string[0];

        private readonly List<DownloadFile> m_Waiting = new List<DownloadFile>();

        private readonly Queue<DownloadFile> m_Finished = new Queue<DownloadFile>();

        private DownloadFile m_Current;

        private Thread m_Thread;

        /// <summary>
        /// Whether the file is in the sandbox already.
        /// </summary>
        public bool AssetExists(string url)
        {
            return AssetBundleManager.FileExistInCachedSandboxFileList(SandboxPath(url), true);
        }

        /// <summary>
        /// Queues the file, or gives the one queued the new priority; the callback runs on the main
        /// thread, from Update, when it ends.
        /// </summary>
        public void Download(string url, int priority, DownloadCallback callback = null)
        {
            lock (m_Waiting)
            {
                // The file now being fetched counts as queued, so a repeat request joins it. Its
                // new priority changes nothing, because priority only matters when Work picks the
                // next file.
                DownloadFile file = m_Current != null && m_Current.PathName == url ? m_Current : m_Waiting.Find(waiting => waiting.PathName == url);
                if (file == null)
                {
                    file = new DownloadFile();
                    file.PathName = url;
                    // The URLs are built once, from the bases set when the file is first queued.
                    file.Urls = Array.ConvertAll(cdnUrls, cdnUrl => new DownloadUri(cdnUrl + "/" + url));
                    m_Waiting.Add(file);
                    // This wakes Work if it is blocked waiting on an empty list.
                    Monitor.Pulse(m_Waiting);
                }
                file.Priority = priority;
                // Callbacks from repeat requests pile up and all run once the file ends.
                file.cbFinished += callback;
                if (m_Thread == null)
                {
                    // The thread is created under the lock, so only one is ever started.
                    m_Thread = new Thread(Work);
                    m_Thread.IsBackground = true;
                    m_Thread.Start();
                }
            }
        }

        /// <summary>
        /// Called once a frame by the host: lists the finished files in the sandbox and runs their
        /// callbacks.
        /// </summary>
        public void Update()
        {
            while (true)
            {
                DownloadFile file;
                lock (m_Waiting)
                {
                    // Callbacks run after the lock is released, so a slow callback does not hold
                    // up the worker.
                    if (m_Finished.Count == 0)
                        return;
                    file = m_Finished.Dequeue();
                }
                // The file is listed before its callback runs, so lookups made from the callback
                // already find it.
                if (file.Result)
                    AssetBundleManager.AddToCachedSandboxFileList(SandboxPath(file.PathName));
                if (file.cbFinished != null)
                    file.cbFinished(file.PathName, file.Result);
            }
        }

        private static string SandboxPath(string url)
        {
            return Application.persistentDataPath + "/" + url;
        }

        private void Work()
        {
            while (true)
            {
                DownloadFile file;
                lock (m_Waiting)
                {
                    // The wait sits in a loop so the list is checked again after every wake.
                    while (m_Waiting.Count == 0)
                        Monitor.Wait(m_Waiting);
                    file = m_Waiting[0];
                    foreach (DownloadFile waiting in m_Waiting)
                    {
                        // Only a strictly higher priority wins, so ties go to the earliest queued
                        // file: from priorities [2, 5, 5] the first 5 is picked.
                        if (waiting.Priority > file.Priority)
                            file = waiting;
                    }
                    m_Waiting.Remove(file);
                    m_Current = file;
                }

                // The loop stops at the first success; with two bases where the first fails, the
                // second is tried.
                for (int i = 0; i < file.Urls.Length && !file.Result; i++)
                    file.Result = Fetch(file, file.Urls[i].url);

                lock (m_Waiting)
                {
                    m_Current = null;
                    m_Finished.Enqueue(file);
                }
            }
        }

        private static bool Fetch(DownloadFile file, string url)
        {
            string path = SandboxPath(file.PathName);
            DownloadContext context = new DownloadContext();
            context.file = file;
            context.status = eDownloadStatus.Connecting;
            try
            {
                // This creates the folders that nested relative names need.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                context.request = (HttpWebRequest)WebRequest.Create(url);
                context.response = (HttpWebResponse)context.request.GetResponse();
                context.status = eDownloadStatus.Downloading;
                // The data goes to a side file that replaces the real name only after a full copy,
                // so a broken transfer never sits under the real name.
                using (context.reader = context.response.GetResponseStream())
                using (context.writer = File.Create(path + ".download"))
                    context.reader.CopyTo(context.writer);
                File.Move(path + ".download", path, true);
                context.status = eDownloadStatus.Finished;
            }
            catch (Exception e)
            {
                Debug.LogError("Download " + url + " failed: " + e.Message);
                context.status = eDownloadStatus.Failed;
            }
            finally
            {
                // The response is closed whether the fetch ended in Finished or Failed.
                if (context.response != null)
                    context.response.Close();
            }
            return context.status == eDownloadStatus.Finished;
        }
    }
}
