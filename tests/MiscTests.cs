/*
 * Runs several components over engine frames: a camera path animator that reports to Lua, a
 * weapon-trail recorder and player driven through its GUI, and an avatar system that hangs parts
 * on bones from a layout file. Each test builds its scene from bare GameObjects with Node,
 * advances time with Engine.Frame or RunFrames, and checks transforms, files and Lua globals. The
 * constructor resets the engine so objects from earlier tests do not carry over.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LuaInterface;
using UnityEngine;
using Xunit;

public class MiscTests
{
    public MiscTests() { UnityEngine.Engine.Reset(); }

    /// <summary>
    /// The node is parented without keeping world position, and position is set afterwards, so pos
    /// is always a world position, even under a parent.
    /// </summary>
    static Transform Node(string name, Vector3 pos, Transform parent = null)
    {
        GameObject go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent, false);
        go.transform.position = pos;
        return go.transform;
    }

    [Fact]
    public void CameraPathMovesTheCameraAndCallsLuaWithTheRunningTime()
    {
        LuaState lua = new LuaState();
        // Each handler appends a tag to log and stores its time argument, so Log returns the order
        // of calls and the globals hold the times.
        lua.DoString(@"log = {}
            function s() log[#log+1] = 'start' end
            function p(t) log[#log+1] = 'point' pt = t end
            function e() log[#log+1] = 'end' end
            function c(t) ct = t end
            function f(t) ft = t end
            function Log() return table.concat(log, ',') end");
        GameObject path = new GameObject("path");
        CameraPathBezier bezier = path.AddComponent<CameraPathBezier>();
        CameraPathBezierAnimator animator = path.AddComponent<CameraPathBezierAnimator>();
        // The path lasts 0.2 s. With the 0.02 s frames implied by the 0.30 s read after 15 frames,
        // that is about 10 frames.
        animator.pathTime = 0.2f;
        bezier.mode = CameraPathBezier.viewmodes.target;
        bezier.controlPoints.Add(Node("p0", new Vector3(0, 0, 0)));
        bezier.controlPoints.Add(Node("p1", new Vector3(10, 0, 0)));
        bezier.controlPoints.Add(Node("p2", new Vector3(10, 0, 10)));
        Transform cam = Node("cam", new Vector3(5, 5, 5));
        Transform look = Node("look", new Vector3(20, 0, 10));
        CameraPathCtrl ctrl = new GameObject("ctrl").AddComponent<CameraPathCtrl>();
        ctrl.SetPathCam(path, cam);
        ctrl.SetLookTarget(look);
        ctrl.SetLuaFunc(lua.GetFunction("s"), lua.GetFunction("p"), lua.GetFunction("e"), lua.GetFunction("c"), lua.GetFunction("f"));
        ctrl.IsCallLuaFunc(true, true, true, true, true);
        // Two frames let the components start before the path is played.
        Engine.RunFrames(2);

        ctrl.PlayAni();
        // PlayAni puts the camera on the first control point at once.
        Assert.Equal(Vector3.zero, cam.position);
        Engine.RunFrames(6);
        // After 6 frames, about 0.12 s, two of the three points have been reached.
        Assert.Equal("start,point,point", lua.GetFunction("Log").Call()[0]);
        Engine.RunFrames(9);

        Assert.Equal("start,point,point,point,end", lua.GetFunction("Log").Call()[0]);
        Assert.Same(look, bezier.target);
        // The camera ends on the last control point, facing along +x.
        Assert.Equal(new Vector3(10, 0, 10), cam.position);
        Assert.True(Vector3.Distance(Vector3.right, cam.forward) < 1e-4f);
        // The handlers get the running time since PlayAni (15 frames).
        Assert.Equal(0.30, Convert.ToDouble(lua["ft"]), 3);
        Assert.Equal(0.30, Convert.ToDouble(lua["ct"]), 3);
        // The last point is reached near the 0.2 s end of the path, so its time is checked within
        // a window.
        Assert.InRange(Convert.ToDouble(lua["pt"]), 0.18, 0.22);

        // Played again: each handler runs once per event, timed from this play.
        ctrl.PlayAni();
        // Another 15 frames add exactly one full sequence to the log, so the handlers do not run
        // twice on a replay.
        Engine.RunFrames(15);
        Assert.Equal("start,point,point,point,end,start,point,point,point,end", lua.GetFunction("Log").Call()[0]);
        Assert.Equal(0.30, Convert.ToDouble(lua["ft"]), 3);
        // A destroyed component is called no more when the path plays.
        UnityEngine.Object.Destroy(ctrl.gameObject);
        // Destroy takes effect at the end of a frame, so one frame runs before the animator is
        // played directly.
        Engine.Frame();
        animator.Play();
        Engine.RunFrames(15);
        Assert.Equal("start,point,point,point,end,start,point,point,point,end", lua.GetFunction("Log").Call()[0]);
        lua.Dispose();
    }

    [Fact]
    public void WeaponMainRecordsTheTrailLoadsItAndPlaysItBack()
    {
        // A private temp folder holds the Editor config the tool reads and the StreamingAssets/wl
        // folder it writes.
        string data = Path.Combine(Path.GetTempPath(), "wm_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(data + "/Editor");
        Directory.CreateDirectory(data + "/StreamingAssets/wl");
        Application.dataPath = data;
        Application.streamingAssetsPath = data + "/StreamingAssets";
        // Config entries are key@value lines; confirming a typed object name rewrites the animName
        // entry.
        File.WriteAllLines(data + "/Editor/DaoGuangConfig.txt", new[] {
            "animName@nobody", "animRecordSpeed@1.0", "node_list_str@tip_hilt",
            "start_f_t@0.5@0_0.75", "end_f_t@1@0.25_1", "animPlaySpeed@1.0" });
        Transform hero = Node("hero", Vector3.zero);
        Transform model = Node("model", Vector3.zero, hero);
        Animation anim = model.gameObject.AddComponent<Animation>();
        anim.clip = new AnimationClip { name = "swing", length = 0.4f };
        Transform tip = Node("tip", new Vector3(0, 2, 0), model);
        Node("hilt", new Vector3(0, 1, 0), model);
        hero.gameObject.AddComponent<WeaponParam>().lifetime = 0.1f;
        new GameObject("tool").AddComponent<WeaponMain>();
        Engine.Frame();
        // Right after the tool starts, the frame rate stays uncapped at -1 until a rate button is
        // pressed.
        Assert.Equal(-1, Application.targetFrameRate);

        // Each GUI action is followed by a frame so the tool's GUI pass handles it.
        GUI.Click("动画录制");
        Engine.Frame();
        GUI.Type("物件名称:", "hero");
        GUI.Click("确定");
        Engine.Frame();
        Assert.Contains("animName@hero", File.ReadAllText(data + "/Editor/DaoGuangConfig.txt"));
        // The tip moves 0.1 along x on every frame of the recording, so later samples carry larger
        // x values.
        for (int i = 0; i < 30; i++)
        {
            tip.position += new Vector3(0.1f, 0, 0);
            Engine.Frame();
        }

        // tip is sampled over the second half of the 0.4 s clip, hilt over its first and last quarter.
        string[] lines = File.ReadAllLines(data + "/StreamingAssets/wl/1.dat");
        // The first line is the number of recorded nodes.
        Assert.Equal("2", lines[0]);
        // hilt is sampled first (from the start of the clip), then tip; time, position, up per sample.
        Assert.Equal("hilt", lines[1]);
        // Each node block is its name, its sample count, then three lines per sample, so the tip
        // block starts at 3 + 3 * hiltCount.
        int hiltCount = int.Parse(lines[2]);
        Assert.InRange(hiltCount, 9, 12);
        Assert.Equal("0,1,0", lines[5]);
        Assert.Equal("tip", lines[3 + 3 * hiltCount]);
        Assert.InRange(int.Parse(lines[4 + 3 * hiltCount]), 9, 11);

        WeaponAnimPlayer player = hero.GetComponent<WeaponAnimPlayer>();
        // The player component is only added when playback starts.
        Assert.Null(player);
        GUI.Click("播放效果");
        Engine.RunFrames(2);
        player = hero.GetComponent<WeaponAnimPlayer>();
        // Early in playback only hilt, which is sampled from the start of the clip, has live
        // samples.
        Assert.NotEmpty(player.live["hilt"]);
        Assert.Empty(player.live["tip"]);
        Engine.RunFrames(12);
        // Later in playback tip's samples are live and hilt's have expired.
        Assert.NotEmpty(player.live["tip"]);
        Assert.InRange(player.live["tip"].Count, 1, 6);
        Assert.Empty(player.live["hilt"]);
        Engine.RunFrames(20);
        // After 20 more frames every tip sample has expired.
        Assert.Empty(player.live["tip"]);

        // A second recording samples afresh: the tip's first sample is where it has moved to since.
        GUI.Click("动画录制");
        Engine.Frame();
        GUI.Click("确定");
        Engine.Frame();
        for (int i = 0; i < 30; i++)
        {
            tip.position += new Vector3(0.1f, 0, 0);
            Engine.Frame();
        }
        lines = File.ReadAllLines(data + "/StreamingAssets/wl/1.dat");
        hiltCount = int.Parse(lines[2]);
        Assert.InRange(hiltCount, 9, 12);
        // This line is the tip's first recorded position. An x above 3.5 shows it reflects the 3
        // units moved during the first recording.
        Assert.True(float.Parse(lines[6 + 3 * hiltCount].Split(',')[0]) > 3.5f, lines[6 + 3 * hiltCount]);

        GUI.Click("不限帧");
        Engine.Frame();
        Assert.Equal(20, Application.targetFrameRate);
        GUI.Click("低帧模式");
        Engine.Frame();
        Assert.Equal(1000, Application.targetFrameRate);
        Directory.Delete(data, true);
    }

    [Fact]
    public void AvaterSystemHangsPartsOnBonesFromALayoutFile()
    {
        GameObject root = new GameObject("body");
        SkinnedMeshRenderer skin = root.AddComponent<SkinnedMeshRenderer>();
        Transform hand = Node("hand", new Vector3(1, 1, 0), root.transform);
        Transform head = Node("head", new Vector3(0, 2, 0), root.transform);
        skin.bones = new[] { hand, head };
        GameObject sword = new GameObject("sword");
        GameObject hat = new GameObject("hat");
        string file = Path.Combine(Path.GetTempPath(), "av_" + Guid.NewGuid().ToString("N"));
        // Each layout line is bone|part key|local position|rotation as x,y,z,w. The key picks the
        // part from the dictionary passed below.
        File.WriteAllText(file, "hand|w|0,0.5,0|0,0,0,1\nhead|h|0,0.25,0|0,0.7071068,0,0.7071068\n");

        AvaterSystem avater = new AvaterSystem(root);
        avater.AddPartFromFile(file, new Dictionary<string, GameObject> { { "w", sword }, { "h", hat } });
        File.Delete(file);

        Assert.Same(hand, sword.transform.parent);
        // hand at (1,1,0) plus the local offset (0,0.5,0) gives the world position (1,1.5,0).
        Assert.Equal(new Vector3(1, 1.5f, 0), sword.transform.position);
        Assert.Same(head, hat.transform.parent);
        // The 90 degree rotation about y applies to the hat itself, so its local offset stays
        // (0,0.25,0).
        Assert.Equal(new Vector3(0, 0.25f, 0), hat.transform.localPosition);
        avater.RemovePart(sword);
        // RemovePart detaches the part from its bone.
        Assert.Null(sword.transform.parent);
        // The unknown bone name "tail" leaves the hat where it was, still under head.
        avater.AddPart(hat, "tail", Vector3.one, Quaternion.identity);
        Assert.Same(head, hat.transform.parent);
    }
}
