/*
 * Gives callers one flat set of static methods over ChannelService and keeps no state of its own.
 * Each member makes a single service call, or one property read, and hands back what it gets. Some
 * members with different names share one service call and differ only in a fixed argument.
 * Examples are the two brightness members and the share members.
 */
using ChannelSDK;

/// <summary>
/// The Android bridge to the channel SDK: each member forwards to the service and returns its answer.
/// </summary>
public static class AndroidInterface
{
    /// <summary>
    /// This is the only member that adds a value of its own. It passes the fixed platform string
    /// "Android" to ChannelService.Init, and the caller supplies nothing.
    /// </summary>
    public static void Init() { ChannelService.Init("Android"); }
    public static void showExitView() { ChannelService.ShowExitView(); }
    public static void exit() { ChannelService.Exit(); }
    public static void doLogin(string sJson) { ChannelService.Login(sJson); }
    public static bool hasLogout() { return ChannelService.HasLogout(); }
    public static void doLogout() { ChannelService.Logout(); }
    public static bool hasChangeAccount() { return ChannelService.HasChangeAccount(); }
    public static void ChangeAccount() { ChannelService.ChangeAccount(); }
    public static void advanceFeatures(string sjson) { ChannelService.AdvanceFeatures(sjson); }
    public static void openWebPage(string sjson) { ChannelService.OpenWebPage(sjson); }
    public static int isRoot() { return ChannelService.IsRoot(); }
    public static int isInstalledPackage(string packageName) { return ChannelService.IsInstalledPackage(packageName); }
    /// <summary>
    /// This returns ChannelService.Balance() unchanged. The member name and the service name differ
    /// here and in the next member, so trace by the service call, not by the name.
    /// </summary>
    public static string showmeyourmoney() { return ChannelService.Balance(); }
    public static string whoisyourdaddy() { return ChannelService.TopUp(); }
    public static void doAccountActive(string code) { ChannelService.ActivateAccount(code); }
    public static void Purchase(string orderInfoJson, string roleInfoJson) { ChannelService.Purchase(orderInfoJson, roleInfoJson); }
    public static void PurchaseVerify() { ChannelService.PurchaseVerify(); }
    public static void SubmitUserInfoData(string roleInfoJson, bool bcreate) { ChannelService.SubmitUserInfo(roleInfoJson, bcreate); }
    /// <summary>
    /// This reads the Channel property instead of calling a method. Each call sees whatever value
    /// the service holds at that moment.
    /// </summary>
    public static string GetLoginChannel() { return ChannelService.Channel; }
    public static string GetReYunSDKChannel() { return ChannelService.StatChannel(); }
    public static void PostInfoReYunLogin(string uid) { ChannelService.StatLogin(uid); }
    public static void PostInfoReYunRegister(string uid) { ChannelService.StatRegister(uid); }
    public static int GetDeviceBattery() { return ChannelService.Battery(); }
    public static bool IsAutoBrightness() { return ChannelService.IsAutoBrightness(); }
    /// <summary>
    /// This member and StartAutoBrightness make the same service call, SetAutoBrightness. This one
    /// passes false and the next one passes true.
    /// </summary>
    public static void StopAutoBrightness() { ChannelService.SetAutoBrightness(false); }
    public static void StartAutoBrightness() { ChannelService.SetAutoBrightness(true); }
    public static int GetScreenBrightness() { return ChannelService.ScreenBrightness(); }
    public static void SetScreenBrightness(int brightness) { ChannelService.SetScreenBrightness(brightness); }
    public static string GetUserAccount() { return ChannelService.Account(); }
    /// <summary>
    /// This member and the share members below it, except shareShowAlert, all call
    /// ChannelService.Share. The first argument is a fixed string: check, setup, photo, webpage,
    /// video or music. The caller's string goes second. Here that string is the channel argument
    /// rather than a JSON parameter string.
    /// </summary>
    public static bool shareCheckCondition(string channel) { return ChannelService.Share("check", channel); }
    public static bool shareSetup(string sParamJson) { return ChannelService.Share("setup", sParamJson); }
    /// <summary>
    /// Unlike its share neighbours, this member goes to ChannelService.ShowAlert. It passes two
    /// strings and returns nothing.
    /// </summary>
    public static void shareShowAlert(string sTitle, string sMsg) { ChannelService.ShowAlert(sTitle, sMsg); }
    public static bool shareSendPhoto(string sParamJson) { return ChannelService.Share("photo", sParamJson); }
    public static bool shareSendWebpage(string sParamJson) { return ChannelService.Share("webpage", sParamJson); }
    public static bool shareSendVideo(string sParamJson) { return ChannelService.Share("video", sParamJson); }
    public static bool shareSendMusic(string sParamJson) { return ChannelService.Share("music", sParamJson); }
    public static bool registNotification(string sParamJson) { return ChannelService.RegisterNotification(sParamJson); }
    public static int GetCpsChannel() { return ChannelService.CpsChannel(); }
    public static string GetDeviceInfo(string infoType) { return ChannelService.DeviceInfo(infoType); }
    public static void copyText2Clipboard(string str) { ChannelService.CopyToClipboard(str); }
    public static string getClipboard2Text() { return ChannelService.ClipboardText(); }
}
