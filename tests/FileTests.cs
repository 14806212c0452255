using System;
using System.IO;
using System.IO.Compression;
using System.Reflection;
using System.Text;
using Peldedor;
using UnityEngine;
using Xunit;

/// <summary>A boot through the example's host, from a data folder of the test's own.</summary>
static class TestBoot
{
    public const string MainLua = "HelperFunc = {}\nfunction HelperFunc.PlayUISound(id) sound = id end\n"
        + "function Get(name) return _G[name] end\nfunction Bump() bumps = (bumps or 0) + 1 return bumps end\n"
        + "function Cb(name) return function(arg) _G[name] = arg or true end end\nfunction Keep(o) kept = o end\n";

    /// <summary>data/StreamingAssets with buildid "b7" and the main script; data/persistent writable.</summary>
    public static string NewData()
    {
        string data = Path.Combine(Path.GetTempPath(), "boot_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(data, "StreamingAssets"));
        File.WriteAllText(Path.Combine(data, "StreamingAssets", "buildid"), "b7");
        File.WriteAllText(Path.Combine(data, "StreamingAssets", "Main.lua"), MainLua);
        return data;
    }

    /// <summary>The boot's process-wide state as a new process has it.</summary>
    public static void Fresh()
    {
        Engine.Reset();
        typeof(FileUtils).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(GameWorld).GetField("Initialize", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        GameWorld.EvpIsBeInit = false;
    }

    public static GameWorld Boot(string data, RuntimePlatform platform = RuntimePlatform.OSXPlayer)
    {
        ExampleHost.SetPaths(data, Path.Combine(data, "persistent"), platform);
        GameWorld gw = ExampleHost.BuildScene();
        Assert.True(ExampleHost.RunBoot());
        return gw;
    }

    public static string Sa(string data, string name) { return Path.Combine(data, "StreamingAssets", name); }
}

public class FileTests : IDisposable
{
    readonly string data = TestBoot.NewData();

    public FileTests() { TestBoot.Fresh(); }

    public void Dispose()
    {
        TestBoot.Fresh();
        Directory.Delete(data, true);
    }

    // Resolvers with their root set, as FileUtils.Instance sets it.
    class Win : FileUtilsWin32 { public Win() { init(); } }
    class Apk : FileUtilsAndroid { public Apk() { init(); } }

    [Fact]
    public void FilesResolveThroughTheBootSearchPaths()
    {
        GameWorld gw = TestBoot.Boot(data);
        FileUtils fu = FileUtils.Instance;
        string root = Application.streamingAssetsPath + "/";
        Assert.Equal(new[] { gw.PACTH_DIRECTORY, root }, fu.getSearchPaths());
        File.WriteAllText(root + "a.txt", "root");
        Assert.Equal(root + "a.txt", fu.fullPathForFilename("a.txt"));
        File.WriteAllText(gw.PACTH_DIRECTORY + "a.txt", "patch");
        Assert.Equal("root", fu.getStringFromFile("a.txt"));      // the cached lookup stands
        fu.removeFullPathCache();
        Assert.Equal("patch", fu.getStringFromFile("a.txt"));
        string got = null;
        Assert.True(fu.getFileDataAsyn("a.txt", (b, name, arg) => got = Encoding.UTF8.GetString(b) + arg, "!"));
        Assert.Equal("patch!", got);
        Assert.True(fu.isFileExist("a.txt"));
        Assert.False(fu.isFileExist("none.txt"));
        Assert.True(fu.isAseetbundleFileExist("a.txt"));
        Assert.Null(fu.getFileData("none.txt"));
    }

    [Fact]
    public void TheArchiveAnswersBeforeTheFilesSyncAndAsync()
    {
        using (ZipArchive z = ZipFile.Open(TestBoot.Sa(data, "res.evp"), ZipArchiveMode.Create))
        using (StreamWriter w = new StreamWriter(z.CreateEntry("ui/a.txt").Open())) w.Write("archive");
        Directory.CreateDirectory(TestBoot.Sa(data, "ui"));
        File.WriteAllText(TestBoot.Sa(data, "ui/a.txt"), "disk");
        File.WriteAllText(TestBoot.Sa(data, "ui/b.txt"), "disk b");
        TestBoot.Boot(data);
        FileUtils fu = FileUtils.Instance;
        Assert.Equal("archive", fu.getStringFromFile("UI/A.txt"));
        Assert.Equal("./ui/a.txt", fu.fullPathForFilename("./ui/a.txt"));
        Assert.True(fu.isFileExist("./UI/a.txt"));
        Assert.Equal("disk b", fu.getStringFromFile("ui/b.txt"));
        string got = null;
        Assert.True(fu.getFileDataAsyn("ui/a.txt", (b, name, arg) => got = Encoding.UTF8.GetString(b)));
        Assert.Equal("archive", got);
        Assert.True(fu.getFileDataAsyn("ui/b.txt", (b, name, arg) => got = Encoding.UTF8.GetString(b)));
        Assert.Equal("disk b", got);
    }

    [Fact]
    public void SearchPathsGetTheRootPrefixOneSlashAndNoDuplicates()
    {
        TestBoot.Boot(data);
        FileUtils fu = FileUtils.Instance;
        string root = Application.streamingAssetsPath + "/";
        fu.setSearchPaths(new System.Collections.Generic.List<string> { "patch", "/abs/dir/" });
        fu.addSearchPath("patch");
        fu.addSearchPath("/abs/dir");
        Assert.Equal(new[] { root + "patch/", "/abs/dir/", root }, fu.getSearchPaths());
    }

    [Fact]
    public void OnWindowsOnlyDriveLetterPathsAreAbsolute()
    {
        Win fu = new Win();
        Assert.True(fu.isAbsolutePath("C:\\game"));
        Assert.True(fu.isAbsolutePath("d:/game"));
        Assert.False(fu.isAbsolutePath("/game"));
        Assert.False(fu.isAbsolutePath("C:"));
        fu.setSearchPaths(new System.Collections.Generic.List<string> { "D:/patch", "/x" });
        fu.addSearchPath("D:/补丁");                              // re-decoded through GBK
        string root = Application.streamingAssetsPath + "/";
        string gbk = Encoding.GetEncoding("GBK").GetString(Encoding.UTF8.GetBytes("D:/补丁")) + "/";
        Assert.Equal(new[] { "D:/patch/", root + "/x/", root, gbk }, fu.getSearchPaths());
    }

    [Fact]
    public void AndroidReadsAssetsFromTheApkAndATimerDropsTheRestOfIt()
    {
        string apk = Path.Combine(data, "base.apk");
        using (ZipArchive z = ZipFile.Open(apk, ZipArchiveMode.Create))
        {
            foreach (string e in new[] { "assets/a.txt", "assets/bin/Data/x", "lib/y" })
                using (StreamWriter w = new StreamWriter(z.CreateEntry(e).Open())) w.Write("in " + e);
        }
        Application.dataPath = apk;
        Apk fu = new Apk();
        Assert.Equal("in assets/a.txt", fu.getStringFromFile("a.txt"));
        Assert.True(fu.isFileExist("assets/bin/Data/x"));
        Engine.RunFrames(5);
        Assert.False(fu.isFileExist("assets/bin/Data/x"));
        Assert.True(fu.isFileExist("assets/a.txt"));
        Assert.Null(fu.getFileData("missing.txt"));
    }

    static void ReloadSettings()
    {
        // A fresh start of the settings: their static constructor runs again.
        var m = new System.Reflection.Emit.DynamicMethod("reload", null, null, typeof(Peldedor.PlayerPrefs), true);
        var il = m.GetILGenerator();
        il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(Peldedor.PlayerPrefs).TypeInitializer);
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        m.Invoke(null, null);
    }

    [Fact]
    public void SettingsAreSavedEncryptedAndReadBackAtTheNextStart()
    {
        GameWorld gw = TestBoot.Boot(data);
        ReloadSettings();
        Peldedor.PlayerPrefs.SetInt("i", 3);
        Peldedor.PlayerPrefs.SetFloat("f", 1.5f);
        Peldedor.PlayerPrefs.SetString("s", "x");
        Assert.Equal(3, Peldedor.PlayerPrefs.GetInt("i"));
        Assert.Equal(1.5f, Peldedor.PlayerPrefs.GetFloat("f", 0f));
        Assert.Equal("x", Peldedor.PlayerPrefs.GetString("s"));
        Assert.Equal(7, Peldedor.PlayerPrefs.GetInt("none", 7));
        Assert.Equal(0, Peldedor.PlayerPrefs.GetInt("s"));
        Peldedor.PlayerPrefs.DeleteKey("s");
        Assert.False(Peldedor.PlayerPrefs.HasKey("s"));
        Assert.Equal("d", Peldedor.PlayerPrefs.GetString("s", "d"));
        Peldedor.PlayerPrefs.Save();
        string file = File.ReadAllText(gw.PACTH_DIRECTORY + "userInfoLocalFile");
        Assert.Equal("{\"i\":3,\"f\":1.5}", Utils.DES_Decrypt(file, Peldedor.PlayerPrefs.k4));
        ReloadSettings();
        Assert.Equal(3, Peldedor.PlayerPrefs.GetInt("i", 0));
        Assert.Equal(1.5f, Peldedor.PlayerPrefs.GetFloat("f"));
        Assert.False(Peldedor.PlayerPrefs.HasKey("s"));
    }

    [Fact]
    public void ACorruptSettingsFileStartsEmpty()
    {
        GameWorld gw = TestBoot.Boot(data);
        File.WriteAllText(gw.PACTH_DIRECTORY + "userInfoLocalFile", "not a saved file");
        ReloadSettings();
        Assert.False(Peldedor.PlayerPrefs.HasKey("i"));
        Peldedor.PlayerPrefs.SetInt("i", 1);
        Peldedor.PlayerPrefs.Save();
        ReloadSettings();
        Assert.Equal(1, Peldedor.PlayerPrefs.GetInt("i"));
    }
}
