using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

/// <summary>J32: LuaBinder.Bind fills a fresh state with the modules, types, delegate constructors and preloads scripts use.</summary>
public class LuaBinderTests
{
    public LuaBinderTests() { UnityEngine.Engine.Reset(); }

    static LuaState Bound(out string log)
    {
        TextWriter console = Console.Out;
        StringWriter w = new StringWriter();
        Console.SetOut(w);
        LuaState L = new LuaState();
        try { LuaBinder.Bind(L); } finally { Console.SetOut(console); }
        log = w.ToString();
        return L;
    }

    [Fact]
    public void ScriptsReachTypesEnumsDelegatesAndPreloadsByLuaBindersNames()
    {
        string log;
        using LuaState L = Bound(out log);
        Assert.Contains("Register lua type cost time", log);
        L.DoString(@"
            assert(UnityEngine.UI.Text and Peldedor.UIWrapContent and System.Collections.Generic.List_int)
            portrait = UnityEngine.DeviceOrientation.Portrait
            faceUp = UnityEngine.DeviceOrientation.IntToEnum(5)
            onToggle = UnityEngine.Events.UnityAction_bool(function(on) toggled = on end)
            sameTable = require('UnityEngine.MeshRenderer') == UnityEngine.MeshRenderer
            -- GameObject's wrap registers no members: its constructor, methods and properties come by reflection.
            local go = UnityEngine.GameObject('hero')
            go:SetActive(false)
            name, active = go.name, go.activeSelf
        ");
        Assert.Equal(DeviceOrientation.Portrait, L["portrait"]);
        Assert.Equal(DeviceOrientation.FaceUp, L["faceUp"]);
        ((UnityAction<bool>)L["onToggle"])(true);
        Assert.Equal(true, L["toggled"]);
        Assert.Equal(true, L["sameTable"]);
        Assert.Equal("hero", L["name"]);
        Assert.Equal(false, L["active"]);
    }

    /// <summary>A wrong argument to a wrap (the voice wrap of J33) or to a reflected member, and a plain assignment to an event, are Lua errors; the state stays usable.</summary>
    [Fact]
    public void WrongArgumentsToAWrapOrAReflectedMemberRaiseLuaErrors()
    {
        string log;
        using LuaState L = Bound(out log);
        int volume = Peldedor.VoiceManager.GetEngine().MicVolume;
        L.DoString(@"
            local voice = Peldedor.VoiceManager.GetEngine()
            okArg, errArg = pcall(voice.SetMicVolume, voice, 'loud')
            okEvent, errEvent = pcall(function() voice.OnJoinRoomComplete = print end)
            okCall, errCall = pcall(function() UnityEngine.GameObject('x'):SetActive('yes') end)
            still = UnityEngine.DeviceOrientation.IntToEnum(1)
        ");
        Assert.Equal(false, L["okArg"]);
        Assert.Contains("bad argument #2 (number expected, got string)", (string)L["errArg"]);
        Assert.Equal(volume, Peldedor.VoiceManager.GetEngine().MicVolume);
        Assert.Equal(false, L["okEvent"]);
        Assert.Contains("left hand side of += or -=", (string)L["errEvent"]);
        Assert.Equal(false, L["okCall"]);
        Assert.Contains("SetActive", (string)L["errCall"]);
        Assert.Equal(DeviceOrientation.Portrait, L["still"]);
    }
}
