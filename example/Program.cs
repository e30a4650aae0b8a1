// The start: plays the engine's and ToLua's part. It points the engine's folders at a data folder,
// makes the Lua state with the entity view bindings, runs a module that the Lua file loaders find,
// and drives the frame loop while asset bundles load.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using calrivio;
using LuaInterface;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        List<string> arguments = new List<string>(args);
        // The option and its URL are cut out before the positional arguments are read. For
        // example, "data mod --cdn U" leaves ["data", "mod"], turns on the slim install and sets U
        // as the only CDN base.
        int cdn = arguments.IndexOf("--cdn");
        if (cdn >= 0 && cdn + 1 < arguments.Count)
        {
            CoreUtility.miniClient = true;
            AssetDownloadThread.Me.cdnUrls = new[] { arguments[cdn + 1] };
            arguments.RemoveRange(cdn, 2);
        }
        // A "--cdn" still present means it came last with no URL, or was given twice, so it is
        // treated as a usage error.
        if (arguments.Count < 2 || arguments.Contains("--cdn"))
        {
            Console.Error.WriteLine("usage: example <data folder> <lua module> [<bundle> ...] [--cdn <url>]");
            return 2;
        }

        string dataPath = Path.GetFullPath(arguments[0]);
        // The paths are set before anything reads them, because AssetBundleManager caches file
        // lists per root path and download paths are built from persistentDataPath.
        Application.dataPath = dataPath;
        Application.streamingAssetsPath = dataPath + "/StreamingAssets";
        Application.persistentDataPath = dataPath + "/PersistentData";

        int result = RunModule(arguments[1]);
        // Bundles load even when the module failed, and the exit code is the module's result.
        LoadBundles(arguments.GetRange(2, arguments.Count - 2));
        return result;
    }

    private static int RunModule(string module)
    {
        using (LuaState lua = new LuaState())
        {
            XEntityView.Register(lua);
            // Handles count up from 1, so this first view gets 1, and Lua sees it as the global
            // number "view".
            int view = XEntityView.AddEntityView(new EntityView(1, new EntityViewProperty()));
            lua.DoString("view = " + view, "start");
            EntityViewProperty.PropertyValueChanged += (owner, id) => Console.WriteLine("entity " + owner + ": " + id + " changed");

            calrivioLuaFileProc_Zip zipLoader = new calrivioLuaFileProc_Zip();
            zipLoader.AddCalrivioZipFile(calrivioLuaFileProc_Zip.Load_Launcher());
            zipLoader.AddCalrivioZipFile(calrivioLuaFileProc_Zip.Load_ToLua());
            // The loaders are tried in this order and the first non-null chunk wins, so a module
            // in the zip packs shadows one of the same name in the buffer pack.
            ILuaFileProc[] loaders = { zipLoader, new calrivioLuaFileProc_BufferPacker() };
            foreach (ILuaFileProc loader in loaders)
            {
                byte[] chunk = loader.ReadFile(loader.FindFile(module));
                if (chunk != null)
                {
                    lua.DoString(Encoding.UTF8.GetString(chunk), module + ".lua");
                    return 0;
                }
            }
            foreach (ILuaFileProc loader in loaders)
                Console.WriteLine(loader.FindFileError(module));
            return 1;
        }
    }

    private static void LoadBundles(List<string> urls)
    {
        List<AssetBundleObject> bundles = new List<AssetBundleObject>();
        // Each load callback counts this down, and the loop below ends only when all of them have
        // fired.
        int waiting = urls.Count;
        foreach (string url in urls)
        {
            AssetBundleObject bundle = new AssetBundleObject(url, false);
            // The reference taken here is dropped after the loop; until then
            // CheckAndDeleteImmediate cannot be true.
            bundle.AddRef();
            bundle.LoadAsync(delegate
            {
                AssetBundle loaded = bundle.assetBundle;
                Console.WriteLine(url + ": " + (loaded != null ? loaded.bytes.Length + " bytes" : "no bundle came back"));
                waiting--;
            }, null);
            bundles.Add(bundle);
        }

        // One frame about every 10 ms until every callback has fired.
        while (waiting > 0)
        {
            // Downloads are drained first because their callbacks enqueue objects on the worker
            // queue, which is then polled in the same frame.
            AssetDownloadThread.Me.Update();
            AssetWorkerQuene.Me.Update();
            Thread.Sleep(10);
        }

        foreach (AssetBundleObject bundle in bundles)
        {
            bundle.Release();
            // This is true only when the reference count is back to 0 and no load is running.
            if (bundle.CheckAndDeleteImmediate())
                Console.WriteLine(bundle.Url + ": released and unloaded");
        }
    }
}
