/*
 * Runs the game's boot, restart and per-frame work end to end on top of TestBoot, using files laid
 * out under the streaming-assets folder before each Boot. Frames are driven by hand with
 * Engine.Frame or FramesUntil, so anything the game does per frame, such as culling, restarts or
 * network callbacks, shows up only after a frame is run. The Lua state is the main probe: Bump
 * tells whether the main script just ran in a fresh state, and Cb hands named Lua callbacks to C#
 * calls whose results are read back with Get. WindowsPlayer switches Application to a Windows
 * player layout in which restarts and unfinished patches start a copyFile script instead of
 * restarting Lua. Console streams are swapped and restored in finally blocks so that logged text
 * can be asserted.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using LuaInterface;
using Peldedor;
using UnityEngine;
using Xunit;

public class BootTests : TestBoot
{
    /// <summary>
    /// Calls the script's Cb with a name and casts the first return value to LuaFunction; the tests
    /// later read back, through Get with the same name, the value that callback received.
    /// </summary>
    static LuaFunction Cb(string name) { return (LuaFunction)Lua.CallFunction("Cb", name)[0]; }
    /// <summary>
    /// Calls the script's Bump and converts its first return value to int; since each call advances
    /// the count, a result of 1 shows the main script has just run in a new Lua state.
    /// </summary>
    static int Bump() { return Convert.ToInt32(Lua.CallFunction("Bump")[0]); }

    [Fact]
    public void BootSetsUpTheFilesShowsTheLogoStartsLuaAndTicksEachFrame()
    {
        // The manifest and the logo asset are written before Boot so the boot can load them; the
        // logo then shows up under UI/Canvas.
        File.WriteAllText(Sa("assetbundle"), "asset AssetBundleManifest\n");
        Directory.CreateDirectory(Sa("prefab/ui/loading"));
        File.WriteAllText(Sa("prefab/ui/loading/logo"), "asset logo\n");
        GameWorld gw = Boot();

        // The patch folder sits under the persistent data path and must come before streaming
        // assets in the search paths, so that a patched file wins over the shipped one.
        string patch = Application.persistentDataPath + "/fenlavio/b7/";
        Assert.Same(gw, GameWorld.Instance);
        Assert.Equal(patch, gw.PACTH_DIRECTORY);
        Assert.True(Directory.Exists(patch));
        Assert.Equal(new[] { patch, Application.streamingAssetsPath + "/" }, FileUtils.Instance.getSearchPaths());
        Assert.NotNull(GameObject.Find("UI/Canvas/logo"));
        Assert.NotNull(GameFacade.Instance.GetManager<GameObjectManager>("GameObjectManager"));
        Assert.NotNull(GameFacade.Instance.GetManager<GameManager_ev>("GameManager_ev"));
        Assert.Equal(1, Bump());                                   // the main script ran
        Assert.False(GameWorld.EvpIsBeInit);                       // no res.evp shipped

        // With ViewCull on, each frame shows what is in front of the camera and hides what is behind.
        GameObject front = new GameObject("front"), behind = new GameObject("behind");
        // Front lies at z = 5 and behind at z = -5, and front starts inactive, so a frame must
        // switch front on and behind off for both asserts to hold.
        front.transform.position = new Vector3(0, 0, 5);
        behind.transform.position = new Vector3(0, 0, -5);
        front.SetActive(false);
        ViewCullSystem.GetInstance().elements.AddRange(new[] { front, behind });
        // Culling is switched on before the frame so that this frame's update applies it.
        gw.ViewCull = 1;
        Engine.Frame();
        Assert.True(front.activeSelf);
        Assert.False(behind.activeSelf);
    }

    [Fact]
    public void TheKillSwitchFileSkipsTheArchive()
    {
        // If the archive were read, its main.lua would set fromArchive, which is checked to be
        // null afterwards.
        MakeZip(Sa("res.evp"), ("main.lua", MainLua + "fromArchive = true\n"));
        Directory.CreateDirectory(Path.Combine(data, "persistent"));
        // Only the presence of this empty file in the persistent folder is needed; its content is
        // never read.
        File.WriteAllText(Path.Combine(data, "persistent", "noevpLFPh0XuVmSQiXixkYeoO.txt"), "");
        Boot();
        Assert.True(FileUtils.Instance.gmSkipEvp);
        Assert.Null(Get("fromArchive"));
    }

    [Fact]
    public void InTheEditorTheBootIndexesResourcesLocal()
    {
        Directory.CreateDirectory(Path.Combine(data, "Resources_Local", "Lua"));
        // A file with no extension shows that the index maps the relative path onto an
        // Assets-relative path without changing the name.
        File.WriteAllText(Path.Combine(data, "Resources_Local", "Lua", "Readme"), "");   // no extension
        // The editor platform sends the boot down its editor branch, which builds the
        // Resources_Local index.
        ExampleHost.SetPaths(data, Path.Combine(data, "persistent"), RuntimePlatform.OSXEditor);
        ExampleHost.BuildScene();
        Assert.True(ExampleHost.RunBoot());
        Assert.Equal("Assets/Resources_Local/Lua/Readme", GameWorld.GetResourcesFilePath("Lua/Readme"));
    }

    [Fact]
    public void RestartRunsTheRestartChainOnce()
    {
        GameWorld gw = Boot();
        // The first read resolves and caches the root copy; the patch copy written next must only
        // be seen after the restart clears that cache.
        File.WriteAllText(Sa("a.txt"), "root");
        Assert.Equal("root", FileUtils.Instance.getStringFromFile("a.txt"));
        File.WriteAllText(gw.PACTH_DIRECTORY + "a.txt", "patch");
        Bump();
        GameObject made = new GameObject("made");
        // The object is registered with the factory and with both cull systems, so the restart is
        // expected to destroy it and empty both lists.
        ObjectFactory.Instance.objects.Add(made);
        ViewCullSystem.GetInstance().elements.Add(made);
        ObjectCullSystem.GetInstance().elements.Add(made);

        // The flag makes the next frame run the restart chain, which resets it to false.
        gw.isRestart = true;
        Engine.Frame();
        Assert.False(gw.isRestart);
        Assert.Equal(1, Bump());                                   // a fresh Lua state ran the main script
        Assert.Equal("patch", FileUtils.Instance.getStringFromFile("a.txt"));
        // UnityEngine.Object equality reports a destroyed object as null, so this checks that the
        // restart destroyed it.
        Assert.True(made == null);
        Assert.Empty(ViewCullSystem.GetInstance().elements);
        Assert.Empty(ObjectCullSystem.GetInstance().elements);
        // One more frame must not restart again: Bump returning 2 shows the same Lua state is
        // still in use.
        Engine.Frame();
        Assert.Equal(2, Bump());                                   // and only once
    }

    // <data>/t11_Data/StreamingAssets/noevp/copyFile.exe: a script recording its argument in "started".
    string WindowsPlayer()
    {
        string sa = Path.Combine(data, "t11_Data", "StreamingAssets");
        string noevp = Path.Combine(sa, "noevp");
        Directory.CreateDirectory(noevp);
        string exe = Path.Combine(noevp, "copyFile.exe");
        // The script appends with >>, so each start adds one line, and WaitLines can count starts.
        File.WriteAllText(exe, "#!/bin/sh\necho \"$1\" >> \"$(dirname \"$0\")/started\"\n");
        File.SetUnixFileMode(exe, (UnixFileMode)0x1ED);
        // Platform and paths are static Application settings, so every later GameWorld call in the
        // test sees the Windows layout.
        Application.platform = RuntimePlatform.WindowsPlayer;
        Application.dataPath = Path.Combine(data, "t11_Data");
        Application.streamingAssetsPath = sa;
        return noevp;
    }

    /// <summary>
    /// Polls up to 200 times at 25 ms, about 5 seconds, until the file exists with at least n
    /// lines, then reads it; past the deadline ReadAllLines still runs and throws if the file never
    /// appeared.
    /// </summary>
    static string[] WaitLines(string file, int n)
    {
        for (int i = 0; i < 200 && (!File.Exists(file) || File.ReadAllLines(file).Length < n); i++) Thread.Sleep(25);
        return File.ReadAllLines(file);
    }

    [Fact]
    public void OnTheWindowsPlayerARestartStartsCopyFileWithTheGamePid()
    {
        GameWorld gw = Boot();
        Bump();
        string noevp = WindowsPlayer();
        gw.isRestart = true;
        Engine.Frame();
        Assert.False(gw.isRestart);
        // The copyFile script gets the game's process id as its only argument.
        Assert.Equal(new[] { Environment.ProcessId.ToString() }, WaitLines(Path.Combine(noevp, "started"), 1));
        // Bump returning 2 shows the Lua state was kept, so on this platform the restart did not
        // reload scripts.
        Assert.Equal(2, Bump());                                   // no Lua restart
    }

    [Fact]
    public void AnUnfinishedPatchIsRetriedThreeTimesThenTheTipShows()
    {
        string noevp = WindowsPlayer();
        // A noevp_pc folder that still holds content is what marks the patch as unfinished.
        Directory.CreateDirectory(Path.Combine(data, "t11_Data", "StreamingAssets", "noevp_pc", "sub"));
        StringWriter err = new StringWriter();
        TextWriter old = Console.Error;
        // Console.Error is captured to see whether the "Update failed" tip was logged.
        Console.SetError(err);
        try
        {
            for (int i = 1; i <= 4; i++)
            {
                // Each new GameWorld component counts as a new start; the second line of copyTimes
                // holds the retry count, which stops at 3, and only the fourth start logs the tip.
                new GameObject("start" + i).AddComponent<GameWorld>();
                Assert.Equal(Math.Min(i, 3).ToString(), File.ReadAllLines(Path.Combine(noevp, "copyTimes"))[1]);
                Assert.Equal(i == 4, err.ToString().Contains("Update failed"));
                if (i == 1) Thread.Sleep(1100);                    // the window counts whole seconds
            }
        }
        finally { Console.SetError(old); }
        // Three recorded starts show the fourth start showed the tip without launching copyFile
        // again.
        Assert.Equal(3, WaitLines(Path.Combine(noevp, "started"), 3).Length);
    }

    [Fact]
    public void ScriptServicesAnswerTheScripts()
    {
        File.WriteAllText(Sa("Main.lua"), MainLua + "function Refs() return Peldedor.GameWorld.CheckObject(kept) end\n"
            + "function Quiet() Peldedor.GameWorld.DebugLogToggle(false) print('hidden') Peldedor.GameWorld.DebugLogToggle(true) print('shown') end\n");
        GameWorld gw = Boot();
        GameWorld.SetCustomData("k", "v");
        Assert.Equal("v", GameWorld.GetCustomData("k"));
        // Storing the string "nil" removes the key, so reading it back gives null.
        GameWorld.SetCustomData("k", "nil");
        Assert.Null(GameWorld.GetCustomData("k"));

        // Port 0 lets the system pick a free port, which is then read back from LocalEndpoint.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        gw.startTcpConnect("127.0.0.1", ((IPEndPoint)listener.LocalEndpoint).Port, 5, Cb("tcpOk"), Cb("tcpFail"));
        // Connection results reach the callbacks on frames, so frames are pumped until tcpOk is
        // set.
        FramesUntil(() => Get("tcpOk") != null);
        listener.Stop();
        Assert.Equal(true, Get("tcpOk"));

        using (HttpServer http = new HttpServer())
        {
            gw.getHttpMessage(http.Url + "hello", Cb("got"), Cb("getFail"));
            gw.postHttpMessage(http.Url + "echo", "body", Cb("posted"), Cb("postFail"));
            FramesUntil(() => Get("got") != null && Get("posted") != null);
            Assert.Equal("hello", Get("got"));
            Assert.Equal("body", Get("posted"));
        }

        int refs;
        // Before the script keeps the object, CheckObject reports 0 through its out value.
        GameWorld.CheckObject(gw, out refs);
        Assert.Equal(0, refs);
        Lua.CallFunction("Keep", gw);
        Assert.Equal(1, Convert.ToInt32(Lua.CallFunction("Refs")[0]));   // the out value, as a script gets it

        StringWriter output = new StringWriter();
        TextWriter stdout = Console.Out;
        Console.SetOut(output);
        try
        {
            // A saved version of b6 against the file version b7 makes CheckBigVersion print both.
            Peldedor.PlayerPrefs.SetString("USERDATA", "{\"version\":\"b6\"}");
            gw.CheckBigVersion();
            Lua.CallFunction("Quiet");
        }
        finally { Console.SetOut(stdout); }
        Assert.Contains("local version: b6 file version: b7", output.ToString());
        Assert.Contains("shown", output.ToString());
        Assert.DoesNotContain("hidden", output.ToString());

        // Cleaning removes the whole fenlavio folder, not only the b7 patch folder inside it.
        gw.cleanPackDirectory();
        Assert.False(Directory.Exists(Application.persistentDataPath + "/fenlavio"));
    }

    [Fact]
    public void FailedProbesAndRequestsReachTheFailureCallbacks()
    {
        GameWorld gw = Boot();
        // Binding and then stopping yields a port on which nothing listens, so the connect must
        // fail.
        TcpListener closed = new TcpListener(IPAddress.Loopback, 0);
        closed.Start();
        int port = ((IPEndPoint)closed.LocalEndpoint).Port;
        closed.Stop();
        gw.startTcpConnect("127.0.0.1", port, 5, Cb("tcpOk"), Cb("tcpFail"));
        // A connect still pending (the listener's queue is full) fails at once when stopped.
        TcpListener full = new TcpListener(IPAddress.Loopback, 0);
        // A backlog of 0 plus one queued client keeps the next connect pending rather than
        // refused.
        full.Start(0);
        TcpClient queued = new TcpClient();
        queued.Connect(IPAddress.Loopback, ((IPEndPoint)full.LocalEndpoint).Port);
        // The 60 timeout is far past the 5 second limit checked below, so pendFail can only come
        // from stopAllTcpConnect.
        gw.startTcpConnect("127.0.0.1", ((IPEndPoint)full.LocalEndpoint).Port, 60, Cb("pendOk"), Cb("pendFail"));
        Engine.RunFrames(2);
        gw.stopAllTcpConnect();
        System.Diagnostics.Stopwatch w = System.Diagnostics.Stopwatch.StartNew();
        Assert.True(FramesUntil(() => Get("pendFail") != null) && w.Elapsed.TotalSeconds < 5);
        queued.Close();
        full.Stop();
        using (HttpServer http = new HttpServer())
        {
            gw.getHttpMessage(http.Url + "missing", Cb("got"), Cb("getFail"));
            gw.postHttpMessage(http.Url + "echo", "", Cb("posted"), Cb("postFail"));
            FramesUntil(() => Get("tcpFail") != null && Get("getFail") != null);
            Assert.Equal("404 Not Found", Get("getFail"));
            // Only the GET reached the server, and with posted and postFail both checked null
            // later, the empty-body post was dropped without any callback.
            Assert.Single(http.Hits);                              // the empty body sent nothing
            // The timeout is static, so it is lowered to 0.3 seconds for the slow endpoint and put
            // back to 15 in finally for the other tests.
            GameWorld.wwwTimeOutInterval = 0.3f;
            try
            {
                gw.getHttpMessage(http.Url + "slow", Cb("slowOk"), Cb("slowFail"));
                FramesUntil(() => Get("slowFail") != null);
            }
            finally { GameWorld.wwwTimeOutInterval = 15f; }
        }
        Assert.Equal(true, Get("tcpFail"));
        Assert.Equal("Error! Http time out!", Get("slowFail"));
        // The ?? chain is null only when every one of these callbacks stayed unset.
        Assert.Null(Get("tcpOk") ?? Get("pendOk") ?? Get("got") ?? Get("posted") ?? Get("postFail") ?? Get("slowOk"));
    }

    [Fact]
    public void PlayUISoundAsksTheScriptsToPlayItsSound()
    {
        Boot();
        PlayUISound sound = new GameObject("button").AddComponent<PlayUISound>();
        // The id is set before the frame; on that frame the component passes it to the script,
        // which stores it as "sound".
        sound.id = 7;
        Engine.Frame();
        Assert.Equal(7, Convert.ToInt32(Get("sound")));
    }
}
