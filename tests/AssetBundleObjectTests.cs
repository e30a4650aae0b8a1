/*
 * Drives AssetBundleObject loads against files in a fresh data folder, pumping
 * AssetDownloadThread.Me and AssetWorkerQuene.Me by hand in place of the host's frame loop. Each
 * requester added through Load appends its name to m_Calls when it is called back, so the order of
 * callbacks can be asserted. The tests cover async and sync loads, priority, cancellation,
 * reference counting with a keep time, downloading over HTTP, unreadable files and a read given up
 * after a minute.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using calrivio;
using UnityEngine;
using Xunit;

public class AssetBundleObjectTests
{
    private static readonly byte[] Bytes = { 1, 2, 3 };

    /// <summary>
    /// xUnit builds a new instance for each test, so each test gets its own folder and the engine
    /// paths point into it.
    /// </summary>
    private readonly string m_Root = TestData.NewDataFolder();

    private readonly List<string> m_Calls = new List<string>();

    /// <summary>
    /// Plays the host's frame loop until done.
    /// </summary>
    private static void Frames(Func<bool> done)
    {
        Stopwatch watch = Stopwatch.StartNew();
        while (!done())
        {
            // The ten-second cap makes a load that never finishes fail the test instead of hanging
            // it.
            Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "timed out");
            AssetDownloadThread.Me.Update();
            AssetWorkerQuene.Me.Update();
            Thread.Sleep(5);
        }
    }

    private AssetBundleObject Load(string url, bool isSync, string requester)
    {
        AssetBundleObject bundle = new AssetBundleObject(url, isSync);
        bundle.LoadAsync(() => m_Calls.Add(requester), requester);
        return bundle;
    }

    [Fact]
    public void AsyncLoadGivesTheBundleOnceTheQueueHasPolledTheRead()
    {
        TestData.Write(m_Root + "/StreamingAssets/ui.bundle", Bytes);
        AssetBundleObject bundle = Load("ui.bundle", false, "a");

        Frames(() => m_Calls.Count == 1);

        Assert.Equal(Bytes, bundle.assetBundle.bytes);
        Assert.Equal(1.0f, bundle.loadProgress);
    }

    [Fact]
    public void SyncLoadsFinishInTheirFirstRunHighestPriorityFirst()
    {
        TestData.Write(m_Root + "/PersistentData/a.bundle", Bytes);
        TestData.Write(m_Root + "/StreamingAssets/b.bundle", Bytes);
        AssetBundleObject first = Load("a.bundle", true, "a");
        AssetBundleObject second = Load("b.bundle", true, "b");
        // With priority 1 on the second load, one Update is expected to finish both sync loads and
        // call b before a. The files sit in PersistentData and StreamingAssets, so both folders
        // must be searched.
        second.priority = 1;

        AssetWorkerQuene.Me.Update();

        Assert.Equal(new[] { "b", "a" }, m_Calls);
        Assert.Equal(Bytes, first.assetBundle.bytes);
    }

    [Fact]
    public void EveryRequesterIsCalledBackAndALateOneAtOnce()
    {
        TestData.Write(m_Root + "/StreamingAssets/ui.bundle", Bytes);
        AssetBundleObject bundle = Load("ui.bundle", false, "a");
        bundle.LoadAsync(() => m_Calls.Add("b"), "b");

        Frames(() => bundle.loaded);
        // This is asserted right after the call with no frames played, so a requester joining an
        // already loaded bundle must be called back at once.
        bundle.LoadAsync(() => m_Calls.Add("c"), "c");

        Assert.Equal(new[] { "a", "b", "c" }, m_Calls);
    }

    [Fact]
    public void CancellingDropsTheQueuedLoadUnlessAnotherRequesterWaits()
    {
        TestData.Write(m_Root + "/StreamingAssets/ui.bundle", Bytes);
        AssetBundleObject shared = Load("ui.bundle", false, "a");
        shared.LoadAsync(() => m_Calls.Add("b"), "b");
        AssetBundleObject alone = Load("ui.bundle", false, "c");

        // Cancelling a still leaves requester b on shared, while alone loses its only requester. A
        // second cancel of c returns false because nothing is left to cancel.
        Assert.True(shared.CancelLoad("a"));
        Assert.True(alone.CancelLoad("c"));
        Assert.False(alone.CancelLoad("c"));
        Frames(() => shared.loaded);

        Assert.Equal(new[] { "b" }, m_Calls);
        Assert.False(alone.loading);
        Assert.False(alone.loaded);
    }

    [Fact]
    public void CheckAndDeleteWaitsForTheLastReleaseAndTheKeepTime()
    {
        TestData.Write(m_Root + "/StreamingAssets/ui.bundle", Bytes);
        AssetBundleObject bundle = Load("ui.bundle", false, "a");
        bundle.AddRef();
        Frames(() => bundle.loaded);
        AssetBundle loaded = bundle.assetBundle;

        // While the AddRef reference is held, CheckAndDelete refuses even with true passed. After
        // Release it still refuses until sixty seconds later, and then it unloads the AssetBundle
        // it held, which nulls that bundle's bytes.
        Assert.False(bundle.CheckAndDelete(Time.realtimeSinceStartup, true));
        bundle.Release();
        Assert.False(bundle.CheckAndDelete(Time.realtimeSinceStartup));
        Assert.True(bundle.CheckAndDelete(Time.realtimeSinceStartup + 60.0f));

        Assert.Null(loaded.bytes);
        Assert.Null(bundle.assetBundle);
        Assert.False(bundle.loaded);
    }

    [Fact]
    public void SlimInstallDownloadsAMissingBundleBeforeLoadingIt()
    {
        // Binding port 0 lets the system pick a free port, which is released at once so the
        // HttpListener can take it.
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string cdn = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        using (HttpListener server = new HttpListener())
        {
            server.Prefixes.Add(cdn + "/");
            server.Start();
            // The server answers a single request and records its path, so the test can check that
            // the request came before a's callback.
            Task serve = Task.Run(() =>
            {
                HttpListenerContext context = server.GetContext();
                m_Calls.Add(context.Request.Url.AbsolutePath);
                context.Response.OutputStream.Write(Bytes, 0, Bytes.Length);
                context.Response.Close();
            });
            // With miniClient set, a bundle absent from PersistentData is expected to be fetched
            // from cdnUrls and saved there. The second load finds the saved file and does not
            // download it again.
            CoreUtility.miniClient = true;
            AssetDownloadThread.Me.cdnUrls = new[] { cdn };
            try
            {
                AssetBundleObject bundle = Load("remote/ui.bundle", false, "a");
                Assert.True(bundle.isDownloading);

                Frames(() => bundle.loaded);

                Assert.Equal(new[] { "/remote/ui.bundle", "a" }, m_Calls);
                Assert.Equal(Bytes, bundle.assetBundle.bytes);
                Assert.Equal(Bytes, File.ReadAllBytes(m_Root + "/PersistentData/remote/ui.bundle"));
                AssetBundleObject again = Load("remote/ui.bundle", false, "b");
                Assert.False(again.isDownloading);
                Frames(() => again.loaded);
            }
            finally
            {
                // The flag is static and shared by every test, so it is reset even when an
                // assertion fails.
                CoreUtility.miniClient = false;
            }
        }
    }

    [Fact]
    public void AnUnreadableFileEndsWithANullBundleAndTheCallbacksCalled()
    {
        AssetBundleObject bundle = Load("missing.bundle", false, "a");

        Frames(() => m_Calls.Count == 1);

        // A missing file still counts as loaded, and its requester is called back with a null
        // bundle.
        Assert.True(bundle.loaded);
        Assert.Null(bundle.assetBundle);
    }

    [Fact]
    public void AReadGivenUpAfterAMinuteUnloadsTheBundleItStillProduces()
    {
        string path = m_Root + "/StreamingAssets/slow.bundle";
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // Reading a named pipe blocks until a writer opens it, so the background read stays
        // pending until the pipe is written below.
        Process.Start("mkfifo", path).WaitForExit();
        AssetBundleObject bundle = Load("slow.bundle", false, "a");
        AssetWorkerQuene.Me.Update();
        // The pending request is read from the private field so it can still be watched after the
        // object gives it up.
        AssetBundleCreateRequest request = (AssetBundleCreateRequest)typeof(AssetBundleObject)
            .GetField("m_DownloadingBundle", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(bundle);

        // Moving the clock forward 61 seconds makes the next Update give up the read, so the
        // requester is called back with no bundle.
        Time.skipped += 61.0f;
        AssetWorkerQuene.Me.Update();
        Assert.Equal(new[] { "a" }, m_Calls);
        Assert.Null(bundle.assetBundle);
        File.WriteAllBytes(path, Bytes);

        // Once the late read completes, the bundle it produced is expected to be unloaded, which
        // leaves its bytes null.
        Frames(() => request.isDone && request.assetBundle.bytes == null);
    }
}
