using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using Peldedor;
using UnityEngine;
using Xunit;

/// <summary>
/// Boots through the example's host from a data folder of the test's own: data/StreamingAssets
/// with buildid "b7" and the main script, data/persistent the persistent path. The boot's
/// process-wide state is fresh before and after each test.
/// </summary>
public abstract class TestBoot : IDisposable
{
    public const string MainLua = "HelperFunc = {}\nfunction HelperFunc.PlayUISound(id) sound = id end\n"
        + "function Get(name) return _G[name] end\nfunction Bump() bumps = (bumps or 0) + 1 return bumps end\n"
        + "function Cb(name) return function(arg) _G[name] = arg or true end end\nfunction Keep(o) kept = o end\n";

    protected readonly string data = Path.Combine(Path.GetTempPath(), "boot_" + Guid.NewGuid().ToString("N"));

    protected TestBoot()
    {
        Directory.CreateDirectory(Path.Combine(data, "StreamingAssets"));
        File.WriteAllText(Sa("buildid"), "b7");
        File.WriteAllText(Sa("Main.lua"), MainLua);
        Fresh();
    }

    public void Dispose()
    {
        Fresh();
        Directory.Delete(data, true);
    }

    /// <summary>The boot's process-wide state as a new process has it.</summary>
    protected static void Fresh()
    {
        Engine.Reset();
        typeof(FileUtils).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        typeof(GameWorld).GetField("Initialize", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, false);
        GameWorld.EvpIsBeInit = false;
    }

    protected GameWorld Boot() { return Boot(data, RuntimePlatform.OSXPlayer); }

    /// <summary>The Android player's boot: Application.dataPath is the package game.apk holding StreamingAssets/** as assets/**.</summary>
    protected GameWorld BootAndroid()
    {
        string apk = Path.Combine(data, "game.apk");
        using (ZipArchive z = ZipFile.Open(apk, ZipArchiveMode.Create))
        {
            foreach (string f in Directory.GetFiles(Sa(""), "*", SearchOption.AllDirectories))
                z.CreateEntryFromFile(f, "assets/" + Path.GetRelativePath(Sa(""), f));
        }
        return Boot(apk, RuntimePlatform.Android);
    }

    GameWorld Boot(string dataPath, RuntimePlatform platform)
    {
        ExampleHost.SetPaths(dataPath, Path.Combine(data, "persistent"), platform);
        GameWorld gw = ExampleHost.BuildScene();
        Assert.True(ExampleHost.RunBoot());
        return gw;
    }

    /// <summary>Runs frames until done() holds or 10 s have passed; whether it holds.</summary>
    public static bool FramesUntil(Func<bool> done)
    {
        Stopwatch w = Stopwatch.StartNew();
        while (!done() && w.Elapsed.TotalSeconds < 10) { Engine.Frame(); Thread.Sleep(5); }
        return done();
    }

    protected string Sa(string name) { return Path.Combine(data, "StreamingAssets", name); }

    protected static LuaManager_ev Lua { get { return GameFacade.Instance.GetLuaManager_ev(); } }
    /// <summary>The value of a global of the booted main script.</summary>
    protected static object Get(string name) { return Lua.CallFunction("Get", name)[0]; }

    protected static void MakeZip(string path, params (string name, string text)[] entries)
    {
        using (ZipArchive z = ZipFile.Open(path, ZipArchiveMode.Create))
        {
            foreach (var e in entries)
                using (StreamWriter w = new StreamWriter(z.CreateEntry(e.name).Open())) w.Write(e.text);
        }
    }
}

/// <summary>
/// A local HTTP server on 127.0.0.1 recording each request's URL: /hello answers "hello", /echo
/// the body, /ok and /log an empty 200, /slow never; anything else is 404.
/// </summary>
sealed class HttpServer : IDisposable
{
    readonly HttpListener listener = new HttpListener();
    readonly List<string> hits = new List<string>();
    public readonly string Url;

    public HttpServer()
    {
        TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        int port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = "http://127.0.0.1:" + port + "/";
        listener.Prefixes.Add(Url);
        listener.Start();
        new Thread(Serve) { IsBackground = true }.Start();
    }

    /// <summary>The URLs (path and query) requested so far, in order.</summary>
    public List<string> Hits { get { lock (hits) return new List<string>(hits); } }

    void Serve()
    {
        while (listener.IsListening)
        {
            HttpListenerContext c;
            try { c = listener.GetContext(); } catch { return; }
            lock (hits) hits.Add(c.Request.RawUrl);
            string path = c.Request.Url.AbsolutePath;
            if (path == "/slow") continue;
            string body = path == "/hello" ? "hello" : path == "/echo" ? new StreamReader(c.Request.InputStream).ReadToEnd()
                : path == "/ok" || path == "/log" ? "" : null;
            if (body == null) c.Response.StatusCode = 404;
            byte[] b = Encoding.UTF8.GetBytes(body ?? "missing");
            c.Response.OutputStream.Write(b, 0, b.Length);
            c.Response.Close();
        }
    }

    public void Dispose() { listener.Close(); }
}
