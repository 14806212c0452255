/*
 * Checks that SDKInterface's static calls reach the platform bridges over ChannelService, which
 * records each call in order. It also checks the HTTP log queue with its retries and limit, and
 * the Lua callbacks registered by name. Sdk sets the platform before adding the component, so the
 * component sees it when it starts. The first test runs one call sequence for Android and then
 * iOS, then switches to the Windows editor. The second test talks to a local HttpServer, and the
 * third boots the Lua host.
 */
using System;
using System.Collections.Generic;
using System.IO;
using ChannelSDK;
using UnityEngine;
using Xunit;

// SDKInterface's platform dispatch to the bridges over the channel SDK stand-in, the HTTP log
// queue, the SDK -> Lua callbacks.
public class SdkTests : TestBoot
{
    /// <summary>
    /// Calls is static, so each test clears it and starts with an empty record.
    /// </summary>
    public SdkTests() { ChannelService.Calls.Clear(); }

    static SDKInterface Sdk(RuntimePlatform platform)
    {
        Application.platform = platform;
        return new GameObject("SDK").AddComponent<SDKInterface>();
    }

    [Fact]
    public void EachPlatformReachesItsBridgeAndGetsTheServiceAnswer()
    {
        foreach (RuntimePlatform p in new[] { RuntimePlatform.Android, RuntimePlatform.IPhonePlayer })
        {
            // The engine and the record are reset for each platform, so each round's call list
            // starts fresh.
            Engine.Reset();
            ChannelService.Calls.Clear();
            Sdk(p);
            SDKInterface.doLogin("{\"u\":1}");
            SDKInterface.Purchase("{\"order\":7}", "{}");
            SDKInterface.PurchaseVerify();
            // These are the service's default answers: an empty account, Unpaid, the "local"
            // channel, and false for share and notification.
            Assert.Equal("", SDKInterface.GetUserAccount());
            Assert.Equal(ChannelService.Unpaid, SDKInterface.showmeyourmoney());
            Assert.Equal(ChannelService.Unpaid, SDKInterface.whoisyourdaddy());
            Assert.Equal("local", SDKInterface.GetLoginChannel());
            Assert.False(SDKInterface.shareSendPhoto("{}"));
            Assert.False(SDKInterface.registNotification("{}"));
            SDKInterface.SetScreenBrightness(80);
            Assert.Equal(80, SDKInterface.GetScreenBrightness());
            SDKInterface.Copy2Clipboard("code 42");
            Assert.Equal("code 42", SDKInterface.getClipboardText());
            Assert.Equal("", SDKInterface.GetDeviceInfo("imei"));
            // On both platforms the two bridge inits head the record, followed by the calls in the
            // order they were made.
            Assert.Equal(new[] { "Init Android", "Init iOS", "Login {\"u\":1}", "Purchase {\"order\":7}, {}", "PurchaseVerify" },
                ChannelService.Calls.GetRange(0, 5));
        }

        // iOS has no direct call: the role data goes out as advanceFeatures JSON.
        SDKInterface.SubmitUserInfoData("{\"role\":\"r1\"}", true);
        Assert.Equal("AdvanceFeatures {\"domain\":\"game\",\"feature\":\"submit_user_info\",\"roleInfoJson\":\"{\\\"role\\\":\\\"r1\\\"}\",\"bcreate\":true}",
            ChannelService.Calls[ChannelService.Calls.Count - 1]);

        // The Windows editor answers from WinInterface and copies through the editor clipboard.
        Engine.Reset();
        ChannelService.Calls.Clear();
        Sdk(RuntimePlatform.WindowsEditor);
        Assert.Equal(WinInterface.Instance.loginChannel, SDKInterface.GetLoginChannel());
        Assert.Equal(WinInterface.Instance.GetDeviceInfo("did"), SDKInterface.GetDeviceInfo("did"));
        SDKInterface.Copy2Clipboard("from editor");
        Assert.Equal("from editor", GUIUtility.systemCopyBuffer);
        Assert.Equal("from editor", SDKInterface.getClipboardText());
        SDKInterface.Purchase("{}", "{}");
        // Purchase in the editor reaches no bridge, so the record holds only the two inits.
        Assert.Equal(new[] { "Init Android", "Init iOS" }, ChannelService.Calls);
    }

    [Fact]
    public void LogQueueSendsInOrderAndDropsPastTheLimitAfterAFailure()
    {
        using (HttpServer http = new HttpServer())
        {
            string root = http.Url;
            SDKInterface sdk = Sdk(RuntimePlatform.Android);
            // The summary entry goes to the log URL, and the queue limit is 2 entries.
            sdk.SetLogURL(root + "log?");
            sdk.SetLogLimit(2);
            // One entry is added through the static AddHttpLog and one through the instance, and
            // each gets a rising lid appended: 1 and 2.
            SDKInterface.AddHttpLog(root + "ok?e=1");
            sdk.SendHttpLog(root + "fail?e=2");
            sdk.StartSendLog(0f, 0.1f);
            // A failed entry stays at the head and is sent again while the queue is within the limit.
            Assert.True(TestBoot.FramesUntil(() => http.Hits.FindAll(u => u == "/fail?e=2&lid=2").Count >= 2));
            // Two more pushes, lids 3 and 4, bring the queue to three entries, over the limit of
            // 2.
            sdk.SendHttpLog(root + "fail?e=3");
            sdk.SendHttpLog(root + "fail?e=4");
            // Past the limit, the next failure replaces the queue with one summary entry.
            Assert.True(TestBoot.FramesUntil(() => http.Hits.Exists(u => u.StartsWith("/log?rm&n="))));
            // The extra frames show that nothing else is sent afterwards.
            Engine.RunFrames(20);
            List<string> hits = http.Hits;
            Assert.Equal("/ok?e=1&lid=1", hits[0]);
            string summary = hits.Find(u => u.StartsWith("/log?rm&n="));
            // The summary counts the 3 dropped entries and takes the next lid, 5.
            Assert.EndsWith("&count=3&lid=5", summary);
            Assert.DoesNotContain(hits, u => u.Contains("lid=3") || u.Contains("lid=4"));
            Assert.Single(hits, u => u.StartsWith("/log?"));
        }
    }

    [Fact]
    public void SdkCallbacksReachTheirLuaFunction()
    {
        // Add returns AddLuaCallBack's result, which is true when the name is registered for the
        // first time.
        File.WriteAllText(Sa("Main.lua"), MainLua
            + "function Add(tag) return SDKInterface.Instance:AddLuaCallBack('onLogin', function(s) login = tag .. s end) end\n");
        Boot();
        SDKInterface sdk = SDKInterface.Instance;
        Assert.Equal(true, Lua.CallFunction("Add", "")[0]);
        Assert.Equal(false, Lua.CallFunction("Add", "other ")[0]);   // the first registration stays
        // A message is name|payload, and everything after the first bar, later bars included, is
        // passed to the function.
        sdk.CallluaCallBack("onLogin|uid=1|ok");
        Assert.Equal("uid=1|ok", Get("login"));
        sdk.RemoveLuaCallBack("onLogin");
        // After removal the message reaches no function, and a new registration under the same
        // name succeeds.
        sdk.CallluaCallBack("onLogin|removed");
        Assert.Equal(true, Lua.CallFunction("Add", "other ")[0]);
        // ClearAll drops the "other " registration too, so login keeps its first value.
        sdk.ClearAll();
        sdk.CallluaCallBack("onLogin|cleared");
        Assert.Equal("uid=1|ok", Get("login"));
    }
}
