/*
 * Checks that LuaBinder.Bind lets Lua scripts reach wrapped types, enums, delegate constructors
 * and require preloads by their binder names. It also checks that bad arguments to wrapped or
 * reflected members become catchable Lua errors that leave the state usable. The first test boots
 * the full host with an extended main script and reads globals back through Get. The second test
 * binds a bare LuaState and runs a chunk on it directly.
 */
using System;
using System.IO;
using LuaInterface;
using UnityEngine;
using UnityEngine.Events;
using Xunit;

/// <summary>LuaBinder.Bind fills a fresh state with the modules, types, delegate constructors and preloads scripts use.</summary>
public class LuaBinderTests : TestBoot
{
    [Fact]
    public void ScriptsReachTypesEnumsDelegatesAndPreloadsByLuaBindersNames()
    {
        // The appended chunk runs at boot. If any binding named in its assert is missing, the
        // script stops before any global below it is set.
        File.WriteAllText(Sa("Main.lua"), MainLua + @"
            assert(UnityEngine.UI.Text and Peldedor.UIWrapContent and System.Collections.Generic.List_int)
            portrait = UnityEngine.DeviceOrientation.Portrait
            faceUp = UnityEngine.DeviceOrientation.IntToEnum(5)
            onToggle = UnityEngine.Events.UnityAction_bool(function(on) toggled = on end)
            sameTable = require('UnityEngine.MeshRenderer') == UnityEngine.MeshRenderer
            -- GameObject's wrap registers no members: its constructor, methods and properties come by reflection.
            local go = UnityEngine.GameObject('hero')
            go:SetActive(false)
            name, active = go.name, go.activeSelf
            button = go:AddComponent(typeof(Peldedor.MyButton))
            found = go:GetComponent(typeof(Peldedor.MyButton))");
        // Console output is redirected only while Boot runs and is restored in finally, even if
        // Boot throws, so the binder's timing line can be searched afterwards.
        TextWriter console = Console.Out;
        StringWriter log = new StringWriter();
        Console.SetOut(log);
        try { Boot(); } finally { Console.SetOut(console); }
        Assert.Contains("Register lua type cost time", log.ToString());
        Assert.Equal(DeviceOrientation.Portrait, Get("portrait"));
        // IntToEnum turns the integer into the enum member with that value, so 5 yields FaceUp.
        Assert.Equal(DeviceOrientation.FaceUp, Get("faceUp"));
        ((UnityAction<bool>)Get("onToggle"))(true);
        // The delegate built in Lua was invoked from C# on the line above, and its Lua body set
        // the global toggled.
        Assert.Equal(true, Get("toggled"));
        Assert.Equal(true, Get("sameTable"));
        Assert.Equal("hero", Get("name"));
        Assert.Equal(false, Get("active"));
        Assert.IsType<Peldedor.MyButton>(Get("button"));
        // Asserting Same shows that AddComponent and GetComponent, reached through reflection,
        // hand back the one component object.
        Assert.Same(Get("button"), Get("found"));
    }

    /// <summary>A wrong argument to a wrap (the voice wrap) or to a reflected member, and a plain assignment to an event, are Lua errors; the state stays usable.</summary>
    [Fact]
    public void WrongArgumentsToAWrapOrAReflectedMemberRaiseLuaErrors()
    {
        using LuaState L = new LuaState();
        // This is a bare state with only the bindings and no main script, so the chunk's globals
        // are read straight off L.
        LuaBinder.Bind(L);
        // The volume is read before the chunk runs, so the failed call can be shown not to have
        // changed it.
        int volume = Peldedor.VoiceManager.GetEngine().MicVolume;
        L.DoString(@"
            local voice = Peldedor.VoiceManager.GetEngine()
            okArg, errArg = pcall(voice.SetMicVolume, voice, 'loud')
            okEvent, errEvent = pcall(function() voice.OnJoinRoomComplete = print end)
            okCall, errCall = pcall(function() UnityEngine.GameObject('x'):SetActive('yes') end)
            still = UnityEngine.DeviceOrientation.IntToEnum(1)
        ");
        Assert.Equal(false, L["okArg"]);
        // The argument is #2 because #1 is the voice object itself in the method-style pcall.
        Assert.Contains("bad argument #2 (number expected, got string)", (string)L["errArg"]);
        Assert.Equal(volume, Peldedor.VoiceManager.GetEngine().MicVolume);
        Assert.Equal(false, L["okEvent"]);
        Assert.Contains("left hand side of += or -=", (string)L["errEvent"]);
        Assert.Equal(false, L["okCall"]);
        Assert.Contains("SetActive", (string)L["errCall"]);
        // After three caught errors the same state still runs code: IntToEnum(1) yields Portrait.
        Assert.Equal(DeviceOrientation.Portrait, L["still"]);
    }
}
