/*
 * Tests how FileUtils resolves files: the search paths set by boot, the cached full paths, the
 * res.evp archive answering before loose files, search path normalization, and the Windows and
 * Android resolvers. Win and Apk call init themselves so they work without a boot. The PlayerPrefs
 * tests save to an encrypted file in the patch folder and use ReloadSettings to rerun the static
 * constructor, so the reload reads that file as a new start would.
 */
using System.IO;
using System.Text;
using Peldedor;
using UnityEngine;
using Xunit;

public class FileTests : TestBoot
{
    // Resolvers with their root set, as FileUtils.Instance sets it.
    class Win : FileUtilsWin32 { public Win() { init(); } }
    class Apk : FileUtilsAndroid { public Apk() { init(); } }

    [Fact]
    public void FilesResolveThroughTheBootSearchPaths()
    {
        GameWorld gw = Boot();
        FileUtils fu = FileUtils.Instance;
        string root = Application.streamingAssetsPath + "/";
        File.WriteAllText(root + "a.txt", "root");
        Assert.Equal(root + "a.txt", fu.fullPathForFilename("a.txt"));
        File.WriteAllText(gw.PACTH_DIRECTORY + "a.txt", "patch");
        // The full path found by the first lookup is cached, so the patch copy is not seen until
        // removeFullPathCache clears it.
        Assert.Equal("root", fu.getStringFromFile("a.txt"));      // the cached lookup stands
        fu.removeFullPathCache();
        Assert.Equal("patch", fu.getStringFromFile("a.txt"));
        string got = null;
        // The callback has run by the time got is checked, and the trailing argument "!" reaches
        // it as its third parameter.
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
        MakeZip(Sa("res.evp"), ("ui/a.txt", "archive"));
        Directory.CreateDirectory(Sa("ui"));
        File.WriteAllText(Sa("ui/a.txt"), "disk");
        File.WriteAllText(Sa("ui/b.txt"), "disk b");
        Boot();
        FileUtils fu = FileUtils.Instance;
        // The archive lookup ignores case, so UI/A.txt finds ui/a.txt, and the archive copy wins
        // over the disk copy.
        Assert.Equal("archive", fu.getStringFromFile("UI/A.txt"));
        // A name found in the archive comes back as given, including the leading ./.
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
        Boot();
        FileUtils fu = FileUtils.Instance;
        string root = Application.streamingAssetsPath + "/";
        // Relative entries get the root prefix and one trailing slash, the absolute one is kept as
        // it is, the root is added last, and adding entries already present changes nothing.
        fu.setSearchPaths(new System.Collections.Generic.List<string> { "patch", "/abs/dir/" });
        fu.addSearchPath("patch");
        fu.addSearchPath("/abs/dir");
        Assert.Equal(new[] { root + "patch/", "/abs/dir/", root }, fu.getSearchPaths());
    }

    [Fact]
    public void OnWindowsOnlyDriveLetterPathsAreAbsolute()
    {
        Win fu = new Win();
        // On Windows a path counts as absolute only with a drive letter followed by a separator.
        Assert.True(fu.isAbsolutePath("C:\\game"));
        Assert.True(fu.isAbsolutePath("d:/game"));
        Assert.False(fu.isAbsolutePath("/game"));
        Assert.False(fu.isAbsolutePath("C:"));
        fu.setSearchPaths(new System.Collections.Generic.List<string> { "D:/patch", "/x" });
        fu.addSearchPath("D:/补丁");                              // kept as given
        string root = Application.streamingAssetsPath + "/";
        // "/x" is not absolute here, so it gets the root prefix and a doubled slash; the added
        // path goes after the root.
        Assert.Equal(new[] { "D:/patch/", root + "/x/", root, "D:/补丁/" }, fu.getSearchPaths());
        MakeZip(Sa("res.evp"), ("界面/a.txt", "x"));
        // Without a boot, the archive is opened directly and reading from it switched on for this
        // resolver.
        GameWorld.EvpIsBeInit = LuaInterface.LuaDLL.ev_EVP_Open(Sa("res.evp"));
        fu.IsReadEvp = true;
        Assert.Equal("界面/a.txt", fu.fullPathForFilename("界面/a.txt"));  // found in the archive
    }

    [Fact]
    public void AndroidReadsAssetsFromTheApkAndATimerDropsTheRestOfIt()
    {
        string apk = Path.Combine(data, "base.apk");
        // The apk holds a normal asset, a file under assets/bin/Data and one outside assets.
        MakeZip(apk, ("assets/a.txt", "in assets/a.txt"), ("assets/bin/Data/x", "x"), ("lib/y", "y"));
        Application.dataPath = apk;
        Apk fu = new Apk();
        Assert.Equal("in assets/a.txt", fu.getStringFromFile("a.txt"));
        Assert.True(fu.isFileExist("assets/bin/Data/x"));
        Engine.RunFrames(5);
        Assert.False(fu.isFileExist("assets/bin/Data/x"));
        Assert.True(fu.isFileExist("assets/a.txt"));
        Assert.Null(fu.getFileData("missing.txt"));

        // The Android player's boot runs the packaged main script and opens the archive in the package.
        MakeZip(Sa("res.evp"), ("evp.txt", "only in the archive"));
        BootAndroid();
        Assert.True(GameWorld.EvpIsBeInit);
        Assert.Equal("only in the archive", FileUtils.Instance.getStringFromFile("evp.txt"));
        File.WriteAllText(GameWorld.Instance.PACTH_DIRECTORY + "patched.txt", "patch");
        Assert.True(FileUtils.Instance.isFileExist("patched.txt"));   // found in the patch folder on disk
        Assert.Equal(1, System.Convert.ToInt32(GameFacade.Instance.GetLuaManager_ev().CallFunction("Bump")[0]));
    }

    static void ReloadSettings()
    {
        // A fresh start of the settings: their static constructor runs again (reflection's
        // TypeInitializer.Invoke only makes sure it has run once).
        var m = new System.Reflection.Emit.DynamicMethod("reload", null, null, typeof(Peldedor.PlayerPrefs), true);
        var il = m.GetILGenerator();
        // Calling the type initializer straight from IL reruns it, which a plain reflection invoke
        // would not do.
        il.Emit(System.Reflection.Emit.OpCodes.Call, typeof(Peldedor.PlayerPrefs).TypeInitializer);
        il.Emit(System.Reflection.Emit.OpCodes.Ret);
        m.Invoke(null, null);
    }

    [Fact]
    public void SettingsAreSavedEncryptedAndReadBackAtTheNextStart()
    {
        GameWorld gw = Boot();
        ReloadSettings();
        Peldedor.PlayerPrefs.SetInt("i", 3);
        Peldedor.PlayerPrefs.SetFloat("f", 1.5f);
        Peldedor.PlayerPrefs.SetString("s", "x");
        Assert.Equal(3, Peldedor.PlayerPrefs.GetInt("i"));
        Assert.Equal(1.5f, Peldedor.PlayerPrefs.GetFloat("f", 0f));
        Assert.Equal("x", Peldedor.PlayerPrefs.GetString("s"));
        Assert.Equal(7, Peldedor.PlayerPrefs.GetInt("none", 7));
        // Reading a string value as an int gives 0.
        Assert.Equal(0, Peldedor.PlayerPrefs.GetInt("s"));
        Peldedor.PlayerPrefs.DeleteKey("s");
        Assert.False(Peldedor.PlayerPrefs.HasKey("s"));
        Assert.Equal("d", Peldedor.PlayerPrefs.GetString("s", "d"));
        Peldedor.PlayerPrefs.Save();
        string file = File.ReadAllText(gw.PACTH_DIRECTORY + "userInfoLocalFile");
        // The decrypted file holds only i and f, since s was deleted before saving.
        Assert.Equal("{\"i\":3,\"f\":1.5}", Utils.DES_Decrypt(file, Peldedor.PlayerPrefs.k4));
        ReloadSettings();
        Assert.Equal(3, Peldedor.PlayerPrefs.GetInt("i", 0));
        Assert.Equal(1.5f, Peldedor.PlayerPrefs.GetFloat("f"));
        Assert.False(Peldedor.PlayerPrefs.HasKey("s"));
    }

    [Fact]
    public void ACorruptSettingsFileStartsEmpty()
    {
        GameWorld gw = Boot();
        // Content that cannot be decrypted leaves the settings empty rather than failing, and a
        // later Save overwrites it.
        File.WriteAllText(gw.PACTH_DIRECTORY + "userInfoLocalFile", "not a saved file");
        ReloadSettings();
        Assert.False(Peldedor.PlayerPrefs.HasKey("i"));
        Peldedor.PlayerPrefs.SetInt("i", 1);
        Peldedor.PlayerPrefs.Save();
        ReloadSettings();
        Assert.Equal(1, Peldedor.PlayerPrefs.GetInt("i"));
    }
}
