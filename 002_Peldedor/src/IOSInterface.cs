/*
 * Gives game code one static entry point for each channel SDK operation on iOS, so callers never
 * reach ChannelService directly. Nothing is stored here: every member calls the service when it is
 * invoked and passes its strings through unchanged. Results such as battery, brightness, memory or
 * clipboard text are therefore read fresh on each call. Most sharing members go through a single
 * Share call, told apart by a leading action word.
 */
using ChannelSDK;

/// <summary>
/// The iOS bridge to the channel SDK: each member forwards to the service and returns its answer.
/// </summary>
public static class IOSInterface
{
    public static void Init() { ChannelService.Init("iOS"); }
    public static double GetAvailableMemory() { return ChannelService.AvailableMemory(); }
    public static double GetUsedMemory() { return ChannelService.UsedMemory(); }
    public static void doLogin(string sJson) { ChannelService.Login(sJson); }
    public static bool bhasLogout() { return ChannelService.HasLogout(); }
    public static void logout() { ChannelService.Logout(); }
    public static bool bhasChangeAccount() { return ChannelService.HasChangeAccount(); }
    public static void ChangeLogin() { ChannelService.ChangeAccount(); }
    public static void advanceFeatures(string sjson) { ChannelService.AdvanceFeatures(sjson); }
    public static void openWebPage(string sjson) { ChannelService.OpenWebPage(sjson); }
    public static string doshowmeyourmoney() { return ChannelService.Balance(); }
    public static string dowhoisyourdaddy() { return ChannelService.TopUp(); }
    public static void DoAccountActive(string code) { ChannelService.ActivateAccount(code); }
    public static void Purchase(string orderInfoJson, string roleInfoJson) { ChannelService.Purchase(orderInfoJson, roleInfoJson); }
    public static void PurchaseVerify() { ChannelService.PurchaseVerify(); }
    /// <summary>
    /// Reads the Channel property rather than calling a method, so it returns whatever value the
    /// service holds at that moment.
    /// </summary>
    public static string GetLoginChannel() { return ChannelService.Channel; }
    public static int GetDeviceBattery() { return ChannelService.Battery(); }
    public static int GetScreenBrightness() { return ChannelService.ScreenBrightness(); }
    /// <summary>
    /// The value goes to the service as given, with no range check or clamping here.
    /// </summary>
    public static void SetScreenBrightness(int brightness) { ChannelService.SetScreenBrightness(brightness); }
    public static string GetUserAccount() { return ChannelService.Account(); }
    /// <summary>
    /// These share members all call ChannelService.Share and pick the action with the first
    /// argument: "check", "setup", "photo", "webpage", "video" or "music". Only the check passes a
    /// channel name; the rest pass a JSON parameter string.
    /// </summary>
    public static bool shareCheckCondition(string channel) { return ChannelService.Share("check", channel); }
    public static bool shareSetup(string sParamJson) { return ChannelService.Share("setup", sParamJson); }
    /// <summary>
    /// Unlike the other share members, this calls ShowAlert and returns nothing.
    /// </summary>
    public static void shareShowAlert(string sTitle, string sMsg) { ChannelService.ShowAlert(sTitle, sMsg); }
    public static bool shareSendPhoto(string sParamJson) { return ChannelService.Share("photo", sParamJson); }
    public static bool shareSendWebpage(string sParamJson) { return ChannelService.Share("webpage", sParamJson); }
    public static bool shareSendVideo(string sParamJson) { return ChannelService.Share("video", sParamJson); }
    public static bool shareSendMusic(string sParamJson) { return ChannelService.Share("music", sParamJson); }
    public static bool registNotification(string sParamJson) { return ChannelService.RegisterNotification(sParamJson); }
    public static bool isNotificationOpen() { return ChannelService.IsNotificationOpen(); }
    public static int GetCpsChannel() { return ChannelService.CpsChannel(); }
    public static string GetDeviceInfo(string infoType) { return ChannelService.DeviceInfo(infoType); }
    public static void copyText2Clipboard(string str) { ChannelService.CopyToClipboard(str); }
    public static string getClipboard2Text() { return ChannelService.ClipboardText(); }
}
