using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using LuaInterface;
using Peldedor;
using Xunit;

public class LuaTests : IDisposable
{
    readonly LuaState lua = new LuaState();
    readonly string dir = Path.Combine(Path.GetTempPath(), "lua_" + Guid.NewGuid().ToString("N"));

    public LuaTests()
    {
        UnityEngine.Engine.Reset();
        Directory.CreateDirectory(dir);
    }

    public void Dispose()
    {
        lua.Dispose();
        Directory.Delete(dir, true);
    }

    static bool Poll(Md5Async md5)
    {
        for (int i = 0; i < 500; i++)
        {
            if (md5.RunCallback()) return true;
            Thread.Sleep(10);
        }
        return false;
    }

    [Fact]
    public void Md5FilesCallsTheLuaFunctionOnceWithTheHexList()
    {
        string file = Path.Combine(dir, "a.txt");
        File.WriteAllText(file, "abc");
        lua.DoString("calls = 0 function onMd5(list) calls = calls + 1 got = list end");
        LuaFunction fn = lua.GetFunction("onMd5");
        var md5 = new Md5Async();

        md5.md5Files(new[] { file, Path.Combine(dir, "missing.txt") }, fn);

        Assert.True(Poll(md5));
        Assert.False(md5.RunCallback());
        Assert.Equal(1.0, lua["calls"]);
        Assert.Equal(new List<string> { "900150983cd24fb0d6963f7d28e17f72", "" }, lua["got"]);
    }

    [Fact]
    public void LuaFileOpensWritesReadsAndSeeks()
    {
        string p = Path.Combine(dir, "f.txt");
        var f = new LuaFile();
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
        Assert.Equal(6, f.seek("set", 6));
        Assert.Equal("line2", f.read("l"));
        Assert.Equal(16, f.seek("end"));
        Assert.Equal(12, f.seek("end", -4));
        Assert.Equal("tail", f.read("*a"));
        f.close();

        f = new LuaFile();
        f.open(p, "r+");
        f.seek("set", 2);
        Assert.Equal(4, f.seek("cur", 2));
        f.write("X");
        f.seek("set");
        Assert.Equal("lineX\nline2\ntail", f.read("*a"));
        f.close();

        f = new LuaFile();
        f.open(p, "wb+");
        f.write("é");
        f.seek("set");
        Assert.Equal("é", f.read("*a"));
        f.close();
        Assert.Equal(Encoding.UTF8.GetBytes("é"), File.ReadAllBytes(p));
    }
}
