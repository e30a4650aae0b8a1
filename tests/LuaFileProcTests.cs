/*
 * Checks two Lua loaders. calrivioLuaFileProc_Zip reads modules from zip packages that are added
 * to it or loaded from the data folder. calrivioLuaFileProc_BufferPacker reads encrypted one-entry
 * packs from the BinaryAssets folders. Each read goes through FindFile and then ReadFile, and null
 * stands for no module.
 */
using System.Reflection;
using System.Text;
using calrivio;
using LuaInterface;
using Xunit;

public class LuaFileProcTests
{
    private static string Read(ILuaFileProc loader, string module)
    {
        // ReadFile is expected to give null when FindFile found no file for the module, and this
        // becomes a null string here.
        byte[] bytes = loader.ReadFile(loader.FindFile(module));
        return bytes == null ? null : Encoding.UTF8.GetString(bytes);
    }

    private static string ReadFromPackage(calrivioZipFile zip, string module)
    {
        calrivioLuaFileProc_Zip loader = new calrivioLuaFileProc_Zip();
        loader.AddCalrivioZipFile(zip);
        return Read(loader, module);
    }

    private static void ForgetLoadedPackages()
    {
        // Nulls these static fields so the Load_ToLua and Load_Launcher calls that follow start
        // again from the current data folder, as the test expects.
        foreach (string field in new[] { "sharedToLua", "sharedLauncher" })
            typeof(calrivioLuaFileProc_Zip).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
    }

    [Fact]
    public void ZipLoaderReadsAModuleFromAnyPackage()
    {
        calrivioLuaFileProc_Zip loader = new calrivioLuaFileProc_Zip();
        loader.AddCalrivioZipFile(new calrivioZipFile(TestData.Zip("first.lua", "return 1")));
        loader.AddCalrivioZipFile(new calrivioZipFile(TestData.Zip("second.lua", "return 2")));

        // The module is found in the second of two packages. A missing module gives null, and
        // FindFileError names it.
        Assert.Equal("return 2", Read(loader, "second"));
        Assert.Null(Read(loader, "third"));
        Assert.Equal("Can't find file 'third' in calrivioZipFile", loader.FindFileError("third"));
    }

    [Fact]
    public void PackagesComeFromResourcesElseTheLauncherFromBinaryAssets()
    {
        ForgetLoadedPackages();
        TestData.NewDataFolder();
        // An empty data folder yields neither package.
        Assert.Null(calrivioLuaFileProc_Zip.Load_ToLua());
        Assert.Null(calrivioLuaFileProc_Zip.Load_Launcher());

        string root = TestData.NewDataFolder();
        TestData.Write(root + "/Resources/ToLua.bytes", TestData.Zip("tolua.lua", "tolua"));
        // Resources hold the ToLua package as a plain zip but the launcher encrypted. Without
        // Resources, the launcher comes from StreamingAssets/BinaryAssets, still encrypted.
        TestData.Write(root + "/Resources/Launcher.bytes", TestData.Encrypt(TestData.Zip("main.lua", "resource")));
        Assert.Equal("tolua", ReadFromPackage(calrivioLuaFileProc_Zip.Load_ToLua(), "tolua"));
        Assert.Equal("resource", ReadFromPackage(calrivioLuaFileProc_Zip.Load_Launcher(), "main"));

        ForgetLoadedPackages();
        root = TestData.NewDataFolder();
        TestData.Write(root + "/StreamingAssets/BinaryAssets/Launcher.zip", TestData.Encrypt(TestData.Zip("main.lua", "binary")));
        Assert.Equal("binary", ReadFromPackage(calrivioLuaFileProc_Zip.Load_Launcher(), "main"));
    }

    [Fact]
    public void BufferPackerSearchesTheFoldersInOrderAndTheSandboxFirst()
    {
        string root = TestData.NewDataFolder();
        string sandbox = root + "/PersistentData/BinaryAssets/";
        string streaming = root + "/StreamingAssets/BinaryAssets/";
        TestData.Write(sandbox + "Lua/a.lua", TestData.Encrypt(TestData.Pack("a.lua", "sandbox")));
        TestData.Write(streaming + "Lua/a.lua", TestData.Encrypt(TestData.Pack("a.lua", "streaming")));
        TestData.Write(streaming + "Lua/b.lua", TestData.Encrypt(TestData.Pack("b.lua", "Lua")));
        TestData.Write(sandbox + "ToLua/b.lua", TestData.Encrypt(TestData.Pack("b.lua", "ToLua")));
        TestData.Write(streaming + "ToLua/c.lua", TestData.Encrypt(TestData.Pack("c.lua", "ToLua")));
        TestData.Write(streaming + "Launcher/c.lua", TestData.Encrypt(TestData.Pack("c.lua", "Launcher")));
        calrivioLuaFileProc_BufferPacker loader = new calrivioLuaFileProc_BufferPacker();

        // a resolves to the sandbox copy over the streaming one. b resolves to the Lua folder over
        // a sandbox copy in ToLua, and c resolves to ToLua over Launcher. The folders are searched
        // in the order Lua, ToLua, Launcher, and within each folder the sandbox comes before
        // StreamingAssets.
        Assert.Equal("sandbox", Read(loader, "a"));
        Assert.Equal("Lua", Read(loader, "b"));
        Assert.Equal("ToLua", Read(loader, "c"));
    }

    [Fact]
    public void BufferPackerGivesNullForAMissingPackOrEntryAndForBytesThatDoNotDecrypt()
    {
        string root = TestData.NewDataFolder();
        TestData.Write(root + "/StreamingAssets/BinaryAssets/Lua/other.lua", TestData.Encrypt(TestData.Pack("another.lua", "x")));
        TestData.Write(root + "/StreamingAssets/BinaryAssets/Launcher/plain.lua", TestData.Pack("plain.lua", "x"));
        calrivioLuaFileProc_BufferPacker loader = new calrivioLuaFileProc_BufferPacker();

        // other's pack holds an entry named another.lua, so a lookup by name misses. plain's pack
        // was never encrypted, and it is expected to read as null as well.
        Assert.Null(Read(loader, "missing"));
        Assert.Null(Read(loader, "other"));
        Assert.Null(Read(loader, "plain"));
    }
}
