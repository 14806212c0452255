/*
 * Exercises two Lua-facing helpers: the async MD5 routine driven from the booted script's
 * per-frame callbacks, and LuaFile's open, read, write and seek on a real temp file. The first
 * test relies on the host calling the script's Update, LateUpdate and FixedUpdate on engine
 * frames. The second test walks one file through several open modes and checks the byte offsets.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Peldedor;
using Xunit;

// Md5Async from the booted main script, polled from its own Update (LuaLooper's frame calls); LuaFile.
public class LuaTests : TestBoot
{
    [Fact]
    public void Md5FilesCallsTheScriptOnceWithTheHexListPolledFromItsUpdateAfterARestart()
    {
        File.WriteAllText(Sa("a.txt"), "abc");
        // The callback counts its deliveries, so a repeat delivery from later RunCallback polls
        // would show up in calls.
        File.WriteAllText(Sa("Main.lua"), MainLua + @"
            function Md5(a, b) md5 = Peldedor.Md5Async.New() md5:md5Files({a, b}, function(list) calls = (calls or 0) + 1 got = list end) end
            function Update(dt, unscaled) if md5 then md5:RunCallback() end end
            function LateUpdate() late = true end
            function FixedUpdate(dt) fixedDt = dt end");
        GameWorld gw = Boot();
        gw.isRestart = true;                                       // the frame calls go on with the fresh state
        UnityEngine.Engine.Frame();

        // A missing file is included to show that its slot in the result holds an empty string and
        // is not dropped.
        Lua.CallFunction("Md5", Sa("a.txt"), Sa("missing.txt"));
        Assert.True(FramesUntil(() => Get("got") != null));
        // Two more frames after the result arrives prove the callback is not delivered again.
        UnityEngine.Engine.RunFrames(2);
        Assert.Equal(1.0, Get("calls"));
        Assert.Equal(new List<string> { "900150983cd24fb0d6963f7d28e17f72", "" }, Get("got"));
        Assert.Equal(true, Get("late"));
        // FixedUpdate receives a fixed step of 0.02 s, compared to four decimal places.
        Assert.Equal(0.02, Convert.ToDouble(Get("fixedDt")), 4);
    }

    [Fact]
    public void LuaFileOpensWritesReadsAndSeeks()
    {
        string p = Path.Combine(data, "f.txt");
        var f = new LuaFile();
        // Read mode fails while the file does not exist yet.
        Assert.False(f.open(p, "r"));
        Assert.True(f.open(p, "w"));
        Assert.True(f.write("line1\nline2\n"));
        Assert.True(f.close());
        f = new LuaFile();
        f.open(p, "a");
        f.write("tail");
        f.close();

        f = new LuaFile();
        f.open(p, "r");
        Assert.Equal("line1", f.read());
        Assert.Equal(6, f.seek("cur"));                            // just past the line read
        Assert.Equal(6, f.seek("set", 6));
        Assert.Equal("line2", f.read("l"));
        // 6 bytes plus "line2\n" reach 12, and "tail" brings the file to 16 bytes, so end -4 lands
        // on 12.
        Assert.Equal(16, f.seek("end"));
        Assert.Equal(12, f.seek("end", -4));
        Assert.Equal("tail", f.read("*a"));
        f.close();

        f = new LuaFile();
        f.open(p, "r+");
        f.seek("set", 2);
        // Seeking 2 from offset 2 lands on 4, so the write replaces the fifth character, the digit
        // 1, with X.
        Assert.Equal(4, f.seek("cur", 2));
        f.write("X");
        f.seek("set");
        Assert.Equal("lineX\nline2\ntail", f.read("*a"));
        f.close();

        f = new LuaFile();
        f.open(p, "wb+");
        // wb+ truncates the file. The character is stored as its UTF-8 bytes, which the raw read
        // at the end compares.
        f.write("é");
        f.seek("set");
        Assert.Equal("é", f.read("*a"));
        f.close();
        Assert.Equal(Encoding.UTF8.GetBytes("é"), File.ReadAllBytes(p));
    }
}
