using System;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using calrivio;
using UnityEngine;
using Xunit;

// The tests share the engine's paths and the singletons, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class TestData
{
    /// <summary>
    /// A new engine data folder, with the engine's paths pointed into it.
    /// </summary>
    public static string NewDataFolder()
    {
        string root = Path.Combine(Path.GetTempPath(), "calrivio-tests", Guid.NewGuid().ToString("N"));
        Application.dataPath = root;
        Application.streamingAssetsPath = root + "/StreamingAssets";
        Application.persistentDataPath = root + "/PersistentData";
        return root;
    }

    public static void Write(string path, byte[] bytes)
    {
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllBytes(path, bytes);
    }

    public static byte[] Encrypt(byte[] data)
    {
        using (DES des = DES.Create())
        {
            des.Key = LuaHelper.LuaDesKey;
            return des.EncryptCbc(data, LuaHelper.LuaDesIV);
        }
    }

    public static byte[] Zip(string name, string text)
    {
        MemoryStream stream = new MemoryStream();
        using (ZipArchive archive = new ZipArchive(stream, ZipArchiveMode.Create))
        using (StreamWriter writer = new StreamWriter(archive.CreateEntry(name).Open()))
            writer.Write(text);
        return stream.ToArray();
    }

    /// <summary>
    /// A buffer pack of one entry, in the format BufferPacker reads.
    /// </summary>
    public static byte[] Pack(string name, string text)
    {
        byte[] nameBytes = Encoding.UTF8.GetBytes(name);
        byte[] data = Encoding.UTF8.GetBytes(text);
        MemoryStream stream = new MemoryStream();
        using (BinaryWriter writer = new BinaryWriter(stream))
        {
            writer.Write(1);
            writer.Write(nameBytes.Length);
            writer.Write(nameBytes);
            writer.Write(4 + 4 + nameBytes.Length + 4 + 4);
            writer.Write(data.Length);
            writer.Write(data);
        }
        return stream.ToArray();
    }
}
