using gcloud_voice;
using LuaInterface;
using Peldedor;
using Xunit;

/// <summary>J33: voice chat from Lua through the Extension/Notify wraps; VoiceManager.Poll delivers the events.</summary>
public class VoiceTests
{
    public VoiceTests() { UnityEngine.Engine.Reset(); }

    [Fact]
    public void LuaSetsUpTheEngineJoinsARoomAndIsCalledBackOnPoll()
    {
        using LuaState L = new LuaState();
        LuaBinder.Bind(L);
        L.DoString(@"
            voice = Peldedor.VoiceManager.GetEngine()
            micCode, multiCode = voice:SetMicVolume(80), voice:EnableMultiRoom(true)
            joined = {}
            onJoin = function(code, room, memberID) joined[#joined + 1] = room end
            voice.OnJoinRoomComplete = voice.OnJoinRoomComplete + onJoin
            joinCode = voice:JoinTeamRoom_Token('team-a', 'token', 5000, 1)
            before = #joined
        ");
        VoiceManager.Poll();
        L.DoString(@"
            after, first = #joined, joined[1]
            voice.OnJoinRoomComplete = voice.OnJoinRoomComplete - onJoin
            voice:JoinTeamRoom_Token('team-b', 'token', 5000, 2)
        ");
        VoiceManager.Poll();
        L.DoString("last = #joined");
        IGCloudVoice engine = VoiceManager.GetEngine();
        Assert.Equal(0.0, L["micCode"]);
        Assert.Equal(0.0, L["multiCode"]);
        Assert.Equal(0.0, L["joinCode"]);
        Assert.Equal(80, engine.MicVolume);
        Assert.True(engine.Rooms.ContainsKey("team-a") && engine.Rooms.ContainsKey("team-b"));
        Assert.Equal(0.0, L["before"]);
        Assert.Equal(1.0, L["after"]);
        Assert.Equal("team-a", L["first"]);
        Assert.Equal(1.0, L["last"]);
    }
}
