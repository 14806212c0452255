/*
 * Tests standalone game components on the test Engine without booting the game: node path finding,
 * way point creation, linking and gizmo drawing, ScaleManager, ManualFps frame pacing, duplicate
 * DonotDestory components, canvas scaler matching, particle sorting order and list pools. Each
 * test drives frames, gizmo passes or the clock by hand and asserts on the resulting transforms,
 * components or calls.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using Peldedor;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using Object = UnityEngine.Object;

public class CoreTests
{
    /// <summary>
    /// xUnit builds a new instance per test, so every test starts from a reset scene and clock.
    /// </summary>
    public CoreTests() { Engine.Reset(); }

    static NodePathFind.Node Node(ushort idx, Vector3 pos, params ushort[] links)
    {
        // numNeighbors is kept equal to the link count so the node stays consistent.
        return new NodePathFind.Node { idx = idx, pos = pos, numNeighbors = (ushort)links.Length, neighbors = new List<ushort>(links) };
    }

    [Fact]
    public void NodePathFindWalksLinksListedByTheOtherEnd()
    {
        // Links only run 1 to 2 to 3, so finding the path from 3 to 1 requires following links
        // listed by the other end.
        var nodes = new Dictionary<ushort, NodePathFind.Node>
        {
            { 1, Node(1, new Vector3(0, 0, 0), 2) },
            { 2, Node(2, new Vector3(1, 0, 0), 3) },
            { 3, Node(3, new Vector3(1, 1, 0)) },
        };
        var finder = new NodePathFind();
        finder.Init(ref nodes);
        finder.PathFind(3, 1, out List<NodePathFind.Node> road);
        Assert.Equal(new ushort[] { 3, 2, 1 }, road.ConvertAll(n => n.idx));
        finder.PathFind(1, 3, out road);
        Assert.Equal(new ushort[] { 1, 2, 3 }, road.ConvertAll(n => n.idx));
    }

    [Fact]
    public void WayPointsAreCreatedLinkedAndDrawn()
    {
        string root = Path.Combine(Path.GetTempPath(), "res_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(Path.Combine(root, "Prefab"));
        File.WriteAllText(Path.Combine(root, "Prefab", "WayPoint.prefab"), "");
        // The root points at a temp folder holding an empty WayPoint prefab, so Create has
        // something to load.
        Resources.RootPath = root;

        var mgr = new GameObject("WayPoints").AddComponent<WayPointDataManager>();
        mgr.transform.position = new Vector3(10, 0, 0);
        WayPoint a = mgr.CreateAutoKey(new Vector3(0, 0, 0));
        WayPoint b = mgr.Create(7, new Vector3(4, 0, 0));
        WayPoint c = mgr.CreateAutoKey(new Vector3(4, 3, 0));
        // Auto keys start at 1; after an explicit 7, the next auto key is 8, one above the highest
        // in use.
        Assert.Equal(new ushort[] { 1, 7, 8 }, new[] { a.Key, b.Key, c.Key });
        Assert.Equal("8", c.name);
        Assert.Same(mgr.transform, c.transform.parent);
        // The point gets the given world position even though the manager sits at x = 10.
        Assert.True(new Vector3(4, 3, 0) == c.transform.position);

        a.AddPoint(b);
        b.AddPoint(c, true);
        // Adding the same two-way link twice keeps a single entry on each side.
        b.AddPoint(c, true);
        Assert.Equal(new[] { c }, b.m_Links.ToArray());
        Assert.Equal(new[] { b }, c.m_Links.ToArray());
        c.RemovePoint(b, true);
        Assert.Empty(b.m_Links);
        // Without the flag the link only goes from b to c.
        b.AddPoint(c);

        Engine.DrawGizmos();
        Assert.Empty(Gizmos.Calls); // the first pass only takes the list
        Engine.DrawGizmos();
        var lines = Gizmos.Calls.ConvertAll(g => g.kind + g.from + g.to);
        // The pass draws a to b and then b to c, in list order.
        Assert.Equal(new[] { "Line(0.0, 0.0, 0.0)(4.0, 0.0, 0.0)", "Line(4.0, 0.0, 0.0)(4.0, 3.0, 0.0)" }, lines);

        // A deleted point leaves a null entry: that pass drops it, the next draws the rest.
        Object.DestroyImmediate(a.gameObject);
        Engine.DrawGizmos();
        Assert.Empty(Gizmos.Calls);
        // The manager's list dropped the destroyed entry, going from 3 points to 2.
        Assert.Equal(2, mgr.mListPoints.Count);
        Engine.DrawGizmos();
        Assert.Single(Gizmos.Calls);
        Directory.Delete(root, true);
    }

    [Fact]
    public void ScaleManagerStretchesAndAimsNamedPartsUntilTheItemExpires()
    {
        new GameObject("scale").AddComponent<ScaleManager>();
        var release = new GameObject("release").transform;
        var arm = new GameObject("arm").transform;
        arm.SetParent(release);
        var blade = new GameObject("blade").transform;
        blade.SetParent(arm);
        blade.localPosition = new Vector3(0, 0, 1);
        var head = new GameObject("head").transform;
        head.SetParent(release);

        // "none" names no child, so only blade is stretched; with distance 8 and animOriginOffset
        // 2 its z scale becomes 4.
        var p = new ScaleManager.AnimScaleParam { lastTime = 60000, scaleTrans = "blade;none", rotateTran = "head", animOriginOffset = 2 };
        ScaleManager.AddItem(release, new Vector3(8, 0, 0), p);
        Engine.Frame();
        Assert.Equal(4f, blade.localScale.z); // distance 8 / offset 2
        Assert.True(head.forward == new Vector3(1, 0, 0));
        Engine.Frame();
        Assert.Equal(4f, blade.localScale.z);
        // Stretching changes only the scale, leaving blade's local position at 1.
        Assert.Equal(1f, blade.localPosition.z);

        // Moving the clock 61 seconds past the start outlasts lastTime, so this frame ends the
        // item: the scale stays and the head rotation returns to zero.
        Time.realtimeSinceStartup += 61f;
        Engine.Frame();
        Assert.Equal(4f, blade.localScale.z);
        Assert.True(head.localEulerAngles == Vector3.zero);
    }

    [Fact]
    public void ManualFpsSleepsOutTheRestOfEachFrame()
    {
        var fps = new GameObject("fps").AddComponent<ManualFps>();
        // At 10 fps each frame takes at least 100 ms, so three frames come to at least 250 ms
        // allowing for slack; setting 0 turns the wait off.
        fps.fps = 10;
        var sw = Stopwatch.StartNew();
        Engine.RunFrames(3);
        Assert.True(sw.ElapsedMilliseconds >= 250, sw.ElapsedMilliseconds + " ms");
        fps.fps = 0;
        sw.Restart();
        Engine.RunFrames(3);
        Assert.True(sw.ElapsedMilliseconds < 200, sw.ElapsedMilliseconds + " ms");
    }

    [Fact]
    public void ASecondDonotDestoryRemovesItself()
    {
        var go = new GameObject("keep");
        go.AddComponent<DonotDestory>();
        go.AddComponent<DonotDestory>();
        Engine.Frame();
        // One frame is enough for the second copy to remove itself.
        Assert.Single(go.GetComponents<DonotDestory>());

        // Both copies already there when the object wakes: the first one stays.
        var late = new GameObject("late");
        late.SetActive(false);
        late.AddComponent<DonotDestory>();
        late.AddComponent<DonotDestory>();
        late.SetActive(true);
        Engine.Frame();
        Assert.Single(late.GetComponents<DonotDestory>());
    }

    [Fact]
    public void CanvasAdjustorMatchesTheSideThatFits()
    {
        // The screen aspect 2340/1080 ≈ 2.17 is wider than 1920/1080 ≈ 1.78, so the scaler matches
        // height (1); for 1280/1024 = 1.25 it matches width (0), overriding 0.5.
        Screen.width = 2340; Screen.height = 1080;
        var go = new GameObject("Canvas");
        go.AddComponent<CanvasScaler>().referenceResolution = new Vector2(1920, 1080);
        go.AddComponent<UICanvasAdjustor>();
        Assert.Equal(1f, go.GetComponent<CanvasScaler>().matchWidthOrHeight);

        Screen.width = 1280; Screen.height = 1024;
        var narrow = new GameObject("Canvas2");
        narrow.AddComponent<CanvasScaler>().referenceResolution = new Vector2(1920, 1080);
        narrow.GetComponent<CanvasScaler>().matchWidthOrHeight = 0.5f;
        narrow.AddComponent<UICanvasAdjustor>();
        Assert.Equal(0f, narrow.GetComponent<CanvasScaler>().matchWidthOrHeight);
    }

    [Fact]
    public void ParticleOrderFollowsTheParentCanvas()
    {
        var canvas = new GameObject("Canvas").AddComponent<Canvas>();
        canvas.sortingLayerName = "UI";
        canvas.sortingOrder = 5;
        var fx = new GameObject("fx");
        fx.transform.SetParent(canvas.transform);
        var order = fx.AddComponent<UIParticalOrder>();
        var part = new GameObject("part");
        part.transform.SetParent(fx.transform);
        var r = part.AddComponent<Renderer>();
        Engine.Frame();
        Assert.Equal("UI", r.sortingLayerName);
        // The renderer takes the canvas layer and the canvas order 5 plus the default step of 1,
        // giving 6; changing deltaOrder to 3 sets 8 at once, without a frame.
        Assert.Equal(6, r.sortingOrder);
        order.deltaOrder = 3;
        Assert.Equal(8, r.sortingOrder);
    }

    [Fact]
    public void ListPoolsReuseClearedListsAndRefuseADoubleRelease()
    {
        List<int> l = ListPool<int>.Get();
        l.Add(5);
        // Release clears the list, and the next Get hands back the same instance.
        ListPool<int>.Release(l);
        Assert.Empty(l);
        Assert.Same(l, ListPool<int>.Get());

        List<string> s = UiEffect.UiEffectListPool<string>.Get();
        s.Add("x");
        UiEffect.UiEffectListPool<string>.Release(s);
        var err = new StringWriter();
        TextWriter old = Console.Error;
        Console.SetError(err);
        // The second release only logs; the list is pooled once, so one Get returns it and the
        // next builds a new list.
        try { UiEffect.UiEffectListPool<string>.Release(s); }
        finally { Console.SetError(old); }
        Assert.Contains("already released", err.ToString());
        Assert.Same(s, UiEffect.UiEffectListPool<string>.Get());
        Assert.NotSame(s, UiEffect.UiEffectListPool<string>.Get());
    }
}
