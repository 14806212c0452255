/*
 * Drives the voice engine from Lua through the bound wrappers and checks that completion handlers
 * run only inside VoiceManager.Poll. Step runs one script, polls, then returns and clears the Lua
 * log table. The steps form a chain: the value the upload handler leaves in last becomes the
 * download's file id, and the downloaded file is then played.
 */
using System;
using System.IO;
using gcloud_voice;
using LuaInterface;
using Peldedor;
using Xunit;

/// <summary>Voice chat from Lua through the Extension/Notify wraps; VoiceManager.Poll delivers the events.</summary>
public class VoiceTests
{
    public VoiceTests() { UnityEngine.Engine.Reset(); }

    /// <summary>Runs the script (which sets code), then Poll; the callbacks the Poll raised, none before it.</summary>
    static string Step(LuaState L, string script)
    {
        // The log length is taken straight after the script, so before being 0 shows no handler
        // ran during the call itself.
        L.DoString(script + "\nbefore = #log");
        VoiceManager.Poll();
        L.DoString("raised = table.concat(log, ',') log = {}");
        // Lua numbers come back as doubles, so a success code of 0 is compared as 0.0.
        Assert.Equal(0.0, L["code"]);
        Assert.Equal(0.0, L["before"]);
        return (string)L["raised"];
    }

    [Fact]
    public void LuaJoinsRecordsUploadsDownloadsPlaysAndQuitsCalledBackOnPoll()
    {
        // A fresh directory per run keeps the recorded and downloaded files apart from other runs.
        string dir = Path.Combine(Path.GetTempPath(), "voice_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(dir);
        using LuaState L = new LuaState();
        LuaBinder.Bind(L);
        // Each handler logs its name with the second argument and keeps the third in last; onJoin
        // is held in a variable so the same handler can be removed later.
        L.DoString($@"
            voice = Peldedor.VoiceManager.GetEngine()
            log, rec, got = {{}}, '{dir}/rec', '{dir}/got'
            function on(name) return function(code, a, b) log[#log + 1] = name .. ' ' .. a last = b end end
            onJoin = on('join')
            voice.OnJoinRoomComplete = voice.OnJoinRoomComplete + onJoin
            voice.OnUploadReccordFileComplete = voice.OnUploadReccordFileComplete + on('upload')
            voice.OnDownloadRecordFileComplete = voice.OnDownloadRecordFileComplete + on('download')
            voice.OnPlayRecordFilComplete = voice.OnPlayRecordFilComplete + on('play')
            voice.OnQuitRoomComplete = voice.OnQuitRoomComplete + on('quit')
        ");
        Assert.Equal("join team-7", Step(L, "code = voice:JoinTeamRoom_Token('team-7', 'token', 5000, 1)"));
        Assert.Equal("upload " + dir + "/rec", Step(L, "voice:StartRecording(rec) voice:StopRecording() code = voice:UploadRecordedFile(rec, 2, false)"));
        Assert.Equal(0, new FileInfo(dir + "/rec").Length);
        Assert.Equal("download " + dir + "/got", Step(L, "code = voice:DownloadRecordedFile(last, got, 3, false)"));
        // Playing a missing path fails at once with an error code and logs no play event.
        Assert.Equal("play " + dir + "/got", Step(L, "code = voice:PlayRecordedFile(got) missing = voice:PlayRecordedFile(rec .. 'x')"));
        Assert.Equal((double)GCloudVoiceErr.GCLOUD_VOICE_PATH_ACCESS_ERR, L["missing"]);
        // The second QuitRoom, made after leaving, returns an error and adds no quit event.
        Assert.Equal("quit team-7", Step(L, "code = voice:QuitRoom('team-7', 5000) again = voice:QuitRoom('team-7', 5000)"));
        Assert.Equal((double)GCloudVoiceErr.GCLOUD_VOICE_NOT_IN_ROOM, L["again"]);
        Assert.Equal("join team-9", Step(L, "code = voice:JoinTeamRoom_Token('team-9', 'token', 5000, 4)"));
        // A handler taken off is not called again; taking it off once more, with none left, is no error.
        Assert.Equal("quit team-9", Step(L, @"voice.OnJoinRoomComplete = voice.OnJoinRoomComplete - onJoin
            voice.OnJoinRoomComplete = voice.OnJoinRoomComplete - onJoin
            voice:QuitRoom('team-9', 5000) code = voice:JoinTeamRoom_Token('team-7', 'token', 5000, 5)"));
        Directory.Delete(dir, true);
    }
}
