/*
 * Tests asset loading in the booted GameWorld. It covers ResourceMgr's bundle loads with their
 * dependencies, its queue and its keep and unload rules, then AssetBundleLoader's clones and Lua
 * callbacks, ResourcesLoad, ResourcesLoadAsync and the preload list. xUnit builds a new instance
 * for each test, so the constructor runs each time: it clears the managers' static _instance
 * fields by reflection, then writes a manifest and bundles at the paths Sa gives. Callbacks go
 * through Record into got. Queued work advances only when Engine.Frame or Engine.RunFrames steps
 * the engine.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using LuaInterface;
using Peldedor;
using UnityEngine;
using Xunit;

// Asset bundles and resources, and preload: through the booted GameWorld, over bundles the test
// writes in the stand-in's text format (README, "Asset bundle format").
public class AssetTests : TestBoot
{
    /// <summary>
    /// Callback log of "arg:name" entries. A result that is not a UnityEngine.Object is appended as
    /// it is, so a null result gives "missing:".
    /// </summary>
    readonly List<string> got = new List<string>();
    ResourceMgr rm;

    public AssetTests()
    {
        // The static _instance fields outlive a test. Clearing them makes Boot build new managers
        // instead of reusing one that still holds an earlier test's bundles and cache.
        foreach (Type t in new[] { typeof(ResourceMgr), typeof(PreLoadAssetMgr) })
            t.GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        // ui/panel and ui/list share art/common, which needs a font and a shader; scene/map1 is a scene.
        Write("assetbundle", "asset AssetBundleManifest", "depends ui/panel art/common", "depends ui/list art/common",
            "depends art/common font/simhei art/shader/ui");
        Write("ui/panel", "asset panel");
        Write("ui/list", "asset list", "asset row");
        Write("art/common", "asset common");
        Write("font/simhei", "asset simhei");
        Write("art/shader/ui", "asset ui");
        Write("art/uiassets/atlas/icons", "asset icon");
        Write("scene/map1", "scene Assets/Scenes/map1.unity");
    }

    /// <summary>
    /// Bundle names contain slashes, so the parent folders are created first. Each argument becomes
    /// one line of the bundle file.
    /// </summary>
    void Write(string bundle, params string[] lines)
    {
        string path = Sa(bundle);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        File.WriteAllLines(path, lines);
    }

    /// <summary>
    /// Fails early unless bundle mode is on, so the test exercises ResourceMgr and not plain
    /// Resources. The manager is read only after Boot, which creates it.
    /// </summary>
    GameWorld BootBundles()
    {
        GameWorld gw = Boot();
        Assert.True(gw.USE_ASSET_BUNDLE);
        rm = ResourceMgr.Instance;
        return gw;
    }

    void Record(object res, object arg)
    {
        got.Add(arg + ":" + (res is UnityEngine.Object o ? o.name : res));
    }

    /// <summary>
    /// True only when every named bundle is loaded.
    /// </summary>
    bool Loaded(params string[] bundles) { return Array.TrueForAll(bundles, rm.IsExist); }

    [Fact]
    public void BundlesLoadWithTheirDependenciesFirstAndCallBack()
    {
        GameWorld gw = BootBundles();
        // The mixed-case name reaches the same cached object as "ui/panel" on the next line.
        GameObject panel = ResourceMgr.LoadImme("UI/Panel", "", typeof(GameObject)) as GameObject;
        Assert.Equal("panel", panel.name);
        Assert.Same(panel, ResourceMgr.LoadImme("ui/panel", "", typeof(GameObject)));
        // The bundle and its dependency go once the asset is cached; the font and shader stay.
        Assert.False(rm.IsExist("ui/panel") || rm.IsExist("art/common"));
        Assert.True(Loaded("font/simhei", "art/shader/ui"));

        ResourceMgr.Load("ui/list", "row", typeof(GameObject), Record, "row");
        ResourceMgr.Load("scene/map1", "", null, Record, "map");
        // A bundle missing from the manifest still queues and calls back, with null.
        ResourceMgr.Load("ui/missing", "", typeof(GameObject), Record, "missing");
        Assert.Empty(got);
        Assert.Equal(4, rm.taskCount);                        // art/common first, then the three
        // Four frames drain the four tasks. got is sorted afterwards because the callback order is
        // not what is checked.
        Engine.RunFrames(4);
        got.Sort();
        Assert.Equal(new[] { "map:scene", "missing:", "row:row" }, got);
        Assert.Equal(0, rm.taskCount);
        Assert.True(rm.IsExist("scene/map1"));                // a scene bundle stays loaded
        ResourceMgr.Load("ui/list", "row", typeof(GameObject), Record, "again");
        Assert.Equal("again:row", got[3]);                    // from the cache, at once

        // An atlas stays loaded; a save-listed bundle outlives UnloadAll, the preload fonts always do.
        ResourceMgr.LoadImme("art/uiassets/atlas/icons", "icon", typeof(GameObject));
        // Returns true when the bundle is added to the save list.
        Assert.True(rm.AddSaveRes("art/uiassets/atlas/icons"));
        rm.UnloadAll(true);
        Assert.True(Loaded("art/uiassets/atlas/icons", "font/simhei"));
        Assert.False(rm.IsExist("art/shader/ui") || rm.IsExist("scene/map1"));
        rm.ClearSaveRes();
        rm.UnloadAll(true);
        Assert.False(rm.IsExist("art/uiassets/atlas/icons"));

        // Restart drops every bundle and cached object and reads the manifest again; a load still
        // queued (the queue waits while a scene loads) lets go of its dependencies, so they unload
        // again afterwards.
        ResourceMgr.Load("ui/panel", "", typeof(GameObject), Record, "dropped");
        // Keeps the queued "dropped" load from running during the restart frame. The finally
        // resets the static so later tests run with it off.
        uLoadAssetDefine.IS_LOADING_SCENE = true;
        gw.isRestart = true;
        try { Engine.Frame(); }
        finally { uLoadAssetDefine.IS_LOADING_SCENE = false; }
        Assert.False(rm.IsExist("font/simhei"));
        Assert.Null(rm.GetCacheObject("ui/panel", ""));
        // The re-read manifest gives ui/panel's full chain: art/common, then art/common's own font
        // and shader dependencies.
        Assert.Equal(new[] { "art/common", "font/simhei", "art/shader/ui" }, rm.GetDependFileArray("ui/panel"));
        ResourceMgr.LoadImme("ui/panel", "", typeof(GameObject));
        // As before the restart, LoadImme unloads the bundle and its dependency once the asset is
        // cached.
        Assert.False(rm.IsExist("ui/panel") || rm.IsExist("art/common"));

        // The Android player loads them from its package (the logo at boot too), the archive in it first.
        Write("prefab/ui/loading/logo", "asset logo");
        // res.evp holds a ui/list whose asset is "packed". The "list:packed" result shows this
        // archive is read before the loose bundle.
        MakeZip(Sa("res.evp"), ("ui/list", "asset packed"));
        Fresh();
        typeof(ResourceMgr).GetField("_instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        BootAndroid();
        rm = ResourceMgr.Instance;
        Assert.NotNull(GameObject.Find("UI/Canvas/logo"));
        got.Clear();
        ResourceMgr.Load("ui/panel", "", typeof(GameObject), Record, "panel");
        ResourceMgr.Load("ui/list", "packed", typeof(GameObject), Record, "list");
        Engine.RunFrames(4);
        got.Sort();
        Assert.Equal(new[] { "list:packed", "panel:panel" }, got);
    }

    [Fact]
    public void UnloadKeepsADependencyAnInFlightLoadStillNeeds()
    {
        BootBundles();
        // Because ui/list is pinned, UnloadResAndDepend further down leaves it loaded but still
        // drops art/common. UnloadAll(false) then drops ui/list too.
        rm.AddMemRes("ui/l");                                 // pins ui/list
        ResourceMgr.Load("ui/list", "list", typeof(GameObject), Record, "list");
        ResourceMgr.LoadImme("ui/panel", "", typeof(GameObject));
        rm.UnloadResAndDepend("ui/panel");
        Assert.False(rm.IsExist("ui/panel"));
        Assert.True(rm.IsExist("art/common"));                // ui/list's load still needs it
        Engine.RunFrames(4);
        Assert.Equal(new[] { "list:list" }, got);
        Assert.True(Loaded("ui/list", "art/common"));
        rm.UnloadResAndDepend("ui/list");
        Assert.True(rm.IsExist("ui/list"));
        Assert.False(rm.IsExist("art/common"));
        rm.UnloadAll(false);
        Assert.False(rm.IsExist("ui/list"));
    }

    [Fact]
    public void TheQueueCapsRequestsInFlight()
    {
        BootBundles();
        var frames = new List<int>();
        // Records the frame each callback lands in, so the cap shows up as spread over frames.
        Action<object, object> cb = (res, arg) => frames.Add(Time.frameCount);
        foreach (int cap in new[] { 5, 1 })
        {
            frames.Clear();
            // MAX_AB_TASK is static. The finally restores 5 so later tests and the next round
            // start from the default.
            uLoadAssetDefine.MAX_AB_TASK = cap;
            try
            {
                foreach (string b in new[] { "a", "b", "c" })
                {
                    // The names differ for each cap, so the second round cannot be served from the
                    // first round's cache.
                    Write("q" + cap + "/" + b, "asset " + b);
                    ResourceMgr.Load("q" + cap + "/" + b, "", null, cb, null);
                }
                Engine.RunFrames(8);
            }
            finally { uLoadAssetDefine.MAX_AB_TASK = 5; }
            Assert.Equal(3, frames.Count);
            // At cap 5 all three loads finish in the same frame, giving one distinct frame. At cap
            // 1 they finish one a frame, giving three.
            Assert.Equal(cap == 5 ? 1 : 3, new HashSet<int>(frames).Count);   // one bundle a frame at cap 1
        }
    }

    [Fact]
    public void LoaderGivesClonesAndCallsLuaBack()
    {
        BootBundles();
        // With true, Down returns a clone that is placed in the scene, not the cached asset.
        var clone = AssetBundleLoader.Down("ui/panel", typeof(GameObject), true) as GameObject;
        Assert.NotSame(ResourceMgr.LoadImme("ui/panel", "", typeof(GameObject)), clone);
        Assert.NotNull(GameObject.Find(clone.name));
        Assert.Null(AssetBundleLoader.Down("ui/none", typeof(GameObject)));

        var lua = new LuaState();
        // The Lua callback stores its arguments in globals so the test can read them back through
        // the state.
        lua.DoString("function loaded(res, arg) name = res.name; tag = arg end");
        AssetBundleLoader.LuaLoad("ui/list", "row", typeof(GameObject), lua.GetFunction("loaded"), "t1");
        Engine.RunFrames(4);
        Assert.Equal("row", lua["name"]);
        Assert.Equal("t1", lua["tag"]);
        lua.Dispose();
    }

    [Fact]
    public void ResourcesLoadsThroughTheCacheAndTheAsyncQueue()
    {
        // The Resources files are written before Boot.
        Directory.CreateDirectory(Path.Combine(data, "Resources", "Prefab"));
        File.WriteAllText(Path.Combine(data, "Resources", "Prefab", "Hero.prefab"), "");
        File.WriteAllText(Path.Combine(data, "Resources", "Prefab", "Enemy.prefab"), "");
        BootBundles();
        UnityEngine.Object hero = ResourcesLoad.Load("Prefab/Hero");
        // A second load returns the cached object. Passing true gives a clone named "(Clone)".
        Assert.Same(hero, ResourcesLoad.Load("Prefab/Hero"));
        Assert.Equal("Hero(Clone)", ResourcesLoad.Load("Prefab/Hero", true).name);

        var loader = new GameObject("Loader").AddComponent<ResourcesLoadAsync>();
        loader.DoLoad("Prefab/Enemy", Record, "enemy", true);
        loader.DoLoad("Prefab/None", Record, "none", false);
        // Nothing calls back after one frame. After three more frames both have called back, in
        // request order, which is why got is not sorted here.
        Engine.Frame();
        Assert.Empty(got);
        Engine.RunFrames(3);
        Assert.Equal(new[] { "enemy:Enemy(Clone)", "none:" }, got);
        Assert.True(ResourcesLoad.IsInCache("Prefab/Enemy"));
    }

    [Fact]
    public void PreloadWaitsForTheQueueThenKeepsItsBundles()
    {
        BootBundles();
        ResourceMgr.Load("ui/list", "list", typeof(GameObject), Record, "list");
        uPreLoadAsset.AddPreLoadAssetFileName("ui/panel");
        // The queue size just before the preload starts, for comparison on the next line.
        int queued = rm.taskCount;
        uPreLoadAsset.StartPreLoadAssets();
        Assert.Equal(queued, rm.taskCount);                   // the preload waits for these
        Engine.RunFrames(20);
        Assert.Equal(0, rm.taskCount);
        Assert.NotNull(rm.GetCacheObject("ui/panel", ""));
        Assert.True(Loaded("ui/panel", "art/common"));         // the save list keeps them and their deps
        // ui/list is not on the preload list, so it unloads once its asset is cached.
        Assert.False(rm.IsExist("ui/list"));
        // Once the list is cleared, UnloadAll(true) releases the preloaded bundles and their
        // dependency.
        uPreLoadAsset.ClearAssetFileList();
        rm.UnloadAll(true);
        Assert.False(rm.IsExist("ui/panel") || rm.IsExist("art/common"));
    }
}
