/*
 * Bridges game code to the native Android and iOS SDK wrappers and runs a small HTTP log uploader.
 * Most static methods check Application.platform and forward to AndroidInterface or IOSInterface,
 * returning a fixed fallback on other platforms or where a branch is empty. The uploader keeps a
 * FIFO queue of numbered URLs: AddHttpLog or SendHttpLog add to it, and SendLog, driven by
 * InvokeRepeating after StartSendLog, sends only the head and removes it only on success. Native
 * replies reach named callbacks through CallluaCallBack, which splits a "name|payload" string. All
 * instance state depends on Awake having run, since Instance is set there.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;


/// <summary>
/// SDK接口类
/// </summary>
public class SDKInterface : MonoBehaviour
{
    /// <summary>
    /// Immutable pair of a sequence id and a request URL. The id is appended as the lid query
    /// parameter when the entry is sent, so each attempt at the same entry carries the same lid.
    /// </summary>
    public class LogMessage
    {
        public LogMessage(long id, string url)
        {
            m_id = id;
            m_url = url;
        }
        private long m_id;
        public long Id
        {
            get { return m_id; }
        }
        private string m_url;
        public string Url
        {
            get { return m_url; }
        }
    }

    public static string k5 = "00D9EAE69AF7930DBC10345DFA148AAA6D91FCC7070019DFDCED637EC30BC99071366A730020963BF5ADA1474F29AE10E13D7F8501AE91D68F96B3C9481BC4E7AE7AA312EBF2170EBBB427123BE0DEAC0740C6BFBB9914AC832988AB67F843E796EB7A2C73D566B40493E4EF3BEF00A7D7041463C98EA025441FC83838CCD0F2AD12588CC279A2AFBF1FE96D3AFCBBA353591076A5BD3319F71447881FE6C8E13F7B24C7B5656ED2E13F7CEFBBBE7778A0F8E1BD4014B7EDDA4B772D63B92156E2283FFD6A828C270BBD9CBA6569854DD7D15CDDDA26E3908FDBBC034730A88CD60230C86E03EAC4CB1D006006C326391E0DF59537D25691F46E86CBC03BDC6A74824B7531A9BCCF5F95CE1B5FAC444355F4F2E905B212C4C2D906C6F488D2580200412EBD4870D1ACC8E71D02CB212BB1C90D5C678B323D37187382F7863F3E4A89F3CC0CA032CDB9AD06B581D1A9BDDDE9FBFA01326CF36A098AA4A9A7F7266460B1413E82A5FC04355141F48BF597EEFB97EC7ED32EEBE52F31010B94850E17AE1027F58D77615E8B9E00CDD67821EE07FD3664076A180876A0A9F59C04D961C6B5A22403E890FF165F7D4CDFCDD3DE53B7A622AB34B21B3744CED470185508E5A1F248ACEB3B068AD0312C004FB531E47072D1B4B4A62BDB43058ADE3EB92F7E93811F86E85650014820A4988FDE33EF52F86467231FCA58CF0D75368CB122C87198DC50F3D0C0B87AB9FD68FF4A495C32327D6ADF8EC5C619DF19BF8DF825738623332F34E8";

    #region singleton

    /// <summary>
    /// Set only in Awake, so it is null until a component has woken. If several components exist,
    /// the last one to run Awake wins.
    /// </summary>
    private static SDKInterface _instance;

    #endregion

    #region 打log相关
    /// <summary>
    /// Sequence counter for LogMessage ids. It is reset to 0 in Awake and incremented before use,
    /// so the first id handed out is 1.
    /// </summary>
    private long logIndex;

    /// <summary>
    /// Changes the queue length above which a failed send drops the backlog. The limit is read only
    /// when a request fails, never on enqueue, so the queue itself can grow past it.
    /// </summary>
    public void SetLogLimit(int loglimit)
    {
        logLimit = loglimit;
    }

    /// <summary>
    /// Base string for the drop report built in SendClearHttpLog. While it is null or empty, no
    /// report is queued.
    /// </summary>
    public void SetLogURL(string url)
    {
        logURL = url;
    }

    private int logLimit = 100;
    /// <summary>
    /// Pending requests in send order. The head stays in place until its request succeeds.
    /// </summary>
    private Queue<LogMessage> logMessage = new Queue<LogMessage>();

    /// <summary>
    /// True from the start of a request until its callback has run, so SendLog never has two
    /// requests in flight.
    /// </summary>
    private bool isLogSending = false;

    private string logURL = null;

    /// <summary>
    /// 单例对象属性
    /// </summary>
    public static SDKInterface Instance
    {
        get
        {
            return _instance;
        }
    }

    #endregion

    /// <summary>
    /// Registers this component as the singleton and resets the id counter before initializing both
    /// native wrappers. Init is called on both wrappers whatever the platform.
    /// </summary>
    private void Awake()
    {
        _instance = this;
        logIndex = 0;
        AndroidInterface.Init();
        IOSInterface.Init();
    }

    void OnDestory()
    {
        CancelInvoke();
    }

    public delegate void EventCallBack(string param);
    /// <summary>
    /// Callbacks keyed by function name, one per name. AddLuaCallBack fills it and CallluaCallBack
    /// reads it.
    /// </summary>
    private Dictionary<string, EventCallBack> luaCallBacks = new Dictionary<string, EventCallBack>();

    /// <summary>
    /// 自动循环发送log
    /// </summary>
    /// <param name="time"> 开始发送时间</param>
    /// <param name="repeatRate"> 发送间隔</param>
    public void StartSendLog(float time, float repeatRate)
    {
        // The method is looked up by the string "SendLog", so renaming SendLog stops the loop
        // without a compile error. Both time and repeatRate are in seconds.
        InvokeRepeating("SendLog", time, repeatRate);
    }

    private long GetAndAddLogIndex()
    {
        logIndex++;
        return logIndex;
    }

    // log发送
    void sendLogHttpMessage(string str, Action<WWW> callback)
    {
        // The flag is raised before the coroutine starts, so a SendLog tick that arrives before
        // the response sees the uploader as busy.
        isLogSending = true;
        StartCoroutine(getWWW(str, callback));
    }

    /// <summary>
    /// Waits for the request, then hands the finished WWW to the callback before clearing the busy
    /// flag and disposing of it. The callback must not keep the WWW after it returns.
    /// </summary>
    IEnumerator getWWW(string str, Action<WWW> callback)
    {
        WWW www = new WWW(str);

        yield return www;

        if (www.isDone)
        {
            callback(www);
            isLogSending = false;
            www.Dispose();
        }
    }

    /// <summary>
    /// Sends the queue head with "&amp;lid=&lt;id&gt;" appended, so each stored URL is expected to
    /// carry a query string already. On success the head is dequeued. On failure it stays and is
    /// retried on the next tick, unless the queue is longer than logLimit; then the whole queue is
    /// dropped and replaced by a single drop report. Example: with logLimit 100 and 101 queued
    /// entries, a failed send finds 101 &gt; 100, so all 101 go and a report with count=101 is
    /// queued.
    /// </summary>
    public void SendLog()
    {
        if (!isLogSending && logMessage.Count > 0)
        {
            LogMessage m = logMessage.Peek();
            sendLogHttpMessage(String.Format("{0}&lid={1}", m.Url, m.Id),
                delegate(WWW www)
                {
                    if (www.error == null)
                    {
                        // This removes the same entry that was peeked, because nothing else
                        // removes entries while a request is in flight.
                        logMessage.Dequeue();
                    }
                    else
                    {
                        if (logMessage.Count > logLimit)
                        {
                            // The count is taken before Clear so the report says how many entries
                            // were discarded, including the one that just failed.
                            int logCount = logMessage.Count;
                            logMessage.Clear();

                            SendClearHttpLog(logCount);
                        }
                    }
                }
            );
        }
    }

    /// <summary>
    /// Builds the drop report from logURL, the device fields, the channel, the account and the
    /// count. Each text value is URL-encoded. The report goes through the same queue with its own
    /// id and is sent by SendLog like any other entry. If logURL is unset, the queue simply stays
    /// empty after the drop.
    /// </summary>
    private void SendClearHttpLog(int logCount)
    {
        if (!string.IsNullOrEmpty(logURL))
        {
            // logURL is joined to "rm" with no separator, so its own ending decides the final path
            // or query. The device keys read here are name, model, screen, os, net, mac, op, did,
            // imei and loc.
            string str = string.Format("{0}" + 
                "rm&n={1}&m={2}&s={3}&os={4}&net={5}&mac={6}&op={7}&did={8}&imei={9}&lac={10}&ch={11}&acc={12}&count={13}",
               logURL,
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("name")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("model")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("screen")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("os")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("net")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("mac")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("op")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("did")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("imei")),
               System.Net.WebUtility.UrlEncode(GetDeviceInfo("loc")),
               System.Net.WebUtility.UrlEncode(GetLoginChannel()),
               System.Net.WebUtility.UrlEncode(GetUserAccount()),
               logCount);

            logMessage.Enqueue(new LogMessage(GetAndAddLogIndex(), str));
        }
        else
        {
            Debug.LogError("Error! Send clear http log url is null.");
        }
    }

    /// <summary>
    /// 静态方法, 添加http形式的log
    /// </summary>
    /// <param name="url">http url</param>
    public static void AddHttpLog(string url)
    {
        // This static entry goes through Instance, so it throws NullReferenceException if called
        // before any Awake has set the singleton.
        Instance.logMessage.Enqueue(new LogMessage(Instance.GetAndAddLogIndex(), url));
    }

    public void SendHttpLog(string url)
    {
        // Instance form of AddHttpLog. Both take the next id and leave the sending to SendLog.
        logMessage.Enqueue(new LogMessage(GetAndAddLogIndex(), url));
    }

    /// <summary>
    /// log 
    /// </summary>
    public void PLog(string msg)
    {
        Debug.Log(msg);
    }

    /// <summary>
    /// Allows one callback per name. A second registration under an existing name is refused with
    /// false, and the first callback stays in place.
    /// </summary>
    public bool AddLuaCallBack(string funcName, EventCallBack callback)
    {
        if (luaCallBacks.ContainsKey(funcName))
        {
            return false;
        }
        luaCallBacks.Add(funcName, callback);
        return true;
    }

    public void RemoveLuaCallBack(string funcName)
    {
        // Removing a name that is not registered does nothing.
        if (luaCallBacks.ContainsKey(funcName))
            luaCallBacks.Remove(funcName);
    }

    public void ClearAll()
    {
        // Clears only the callback table; queued log requests are left untouched.
        luaCallBacks.Clear();
    }

    /// <summary>
    /// Dispatches a "name|payload" string. The text before the first '|' picks the callback, and
    /// everything after it, which may itself contain '|', is passed on. Example: "onPay|{"ok":1}"
    /// calls the onPay callback with {"ok":1}. A string with no '|' (index -1) or one starting with
    /// '|' (index 0) is logged as a parameter error. An unregistered name is logged and the call is
    /// dropped.
    /// </summary>
    public void CallluaCallBack(string param)
    {
        int index = param.IndexOf("|");

        if (index > 0)
        {
            string funcName = param.Substring(0, index);
            string funcParam = param.Substring(index + 1);

            if (luaCallBacks.ContainsKey(funcName))
            {
                EventCallBack value;
                if (luaCallBacks.TryGetValue(funcName, out value))
                {
                    value(funcParam);
                }
            }
            else
            {
                Debug.LogError("Error! SDKInterface CallluaCallBack callback function is't exist! funcName: " + funcName);
            }
        }
        else
        {
            Debug.LogError("Error! SDKInterface CallluaCallBack param error! param: " + param);
        }
    }

    /// <summary>
    /// 获取可用内存-M
    /// </summary>
    public static double GetAvailableMemory()
    {
        // The Android branch is empty, so only iPhone returns a real value; every other platform
        // gets 0.
        if (Application.platform == RuntimePlatform.Android)
        {
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return IOSInterface.GetAvailableMemory();
        }

        return 0;
    }

    /// <summary>
    /// 获取已使用内存-M
    /// </summary>
    public static double GetUsedMemory()
    {
        // Same platform split as GetAvailableMemory: iPhone only, 0 elsewhere.
        if (Application.platform == RuntimePlatform.Android)
        {
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return IOSInterface.GetUsedMemory();
        }

        return 0;
    }

    /// <summary>
    /// 游戏退出时调用
    /// </summary>
    public static void showExitView()
    {
        // Only Android does anything here; iPhone and other platforms are no-ops.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.showExitView();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {

        }
    }

    /// <summary>
    /// 退出函数
    /// </summary>
    public static void exit()
    {
        // Same Android-only split as showExitView.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.exit();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {

        }
    }

    /// <summary>
    /// 登录（渠道总入口）
    /// </summary>
    public static void doLogin(string sJson)
    {
        Debug.Log("doLogin");

        // sJson is forwarded unchanged. On other platforms nothing happens besides the log line.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.doLogin(sJson);
            return;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.doLogin(sJson);
            return;
        }
    }

    /// <summary>
    /// 是否支持注销
    /// </summary>
    public static bool hasLogout()
    {
        Debug.Log("hasLogout");
        // Starts as true, so the editor and other platforms report logout as supported.
        bool bRet = true;

        if (Application.platform == RuntimePlatform.Android)
        {
            bRet = AndroidInterface.hasLogout();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            bRet = IOSInterface.bhasLogout();
        }
        return bRet;
    }

    /// <summary>
    /// 注销
    /// </summary>
    public static void doLogout()
    {
        Debug.Log("doLogout");

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.doLogout();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.logout();
        }
    }

    /// <summary>
    /// 是否支持切换账号
    /// </summary>
    public static bool hasChangeAccount()
    {
        Debug.Log("hasChangeCount");
        // Same default as hasLogout: true wherever no native wrapper answers.
        bool bRet = true;

        if (Application.platform == RuntimePlatform.Android)
        {
            bRet = AndroidInterface.hasChangeAccount();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            bRet = IOSInterface.bhasChangeAccount();
        }
        return bRet;
    }

    /// <summary>
    /// 切换账号
    /// </summary>
    public static void ChangeAccount()
    {
        Debug.Log("ChangeLogin");

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.ChangeAccount();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.ChangeLogin();
        }
    }

    /// <summary>
    /// 高级接口 
    /// </summary>
    public static void advanceFeatures(string sjson)
    {
        Debug.Log("advanceFeatures" + sjson);

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.advanceFeatures(sjson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.advanceFeatures(sjson);
        }
    }

    /// <summary>
    /// 打开网页
    /// </summary>
    public static void openWebPage(string sjson)
    {
        Debug.Log("openWebPage" + sjson);

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.openWebPage(sjson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.openWebPage(sjson);
        }
    }

    /// <summary>
    /// 是否root设备
    /// </summary>
    public static int isRoot()
    {
        Debug.Log("isRoot");
        // Every platform except Android reports 0.
        int nRet = 0;

        if (Application.platform == RuntimePlatform.Android)
        {
            nRet = AndroidInterface.isRoot();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            nRet = 0;
        }
        return nRet;
    }

    /// <summary>
    /// 是否已安装指定包
    /// </summary>
    public static int isInstalledPackage(string packageName)
    {
        Debug.Log("isInstalledPackage:" + packageName);
        // Only Android checks the package; every other platform reports 0.
        int nRet = 0;

        if (Application.platform == RuntimePlatform.Android)
        {
            nRet = AndroidInterface.isInstalledPackage(packageName);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            nRet = 0;
        }
        return nRet;
    }

    /// <summary>
    /// 显示玩家csc余额
    /// </summary>
    public static string showmeyourmoney()
    {
        Debug.Log("showmeyourmoney");
        // Off-device this returns an empty string. On a device the native string is passed back
        // without parsing.
        string retJson = string.Empty;
        if (Application.platform == RuntimePlatform.Android)
        {
            retJson = AndroidInterface.showmeyourmoney();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            retJson = IOSInterface.doshowmeyourmoney();
        }

        return retJson;
    }

    /// <summary>
    /// 玩家csc充值
    /// </summary>
    public static string whoisyourdaddy()
    {
        Debug.Log("whoisyourdaddy");
        // Same pattern as showmeyourmoney: the native string is returned as is, and off-device an
        // empty string is returned.
        string retJson = string.Empty;
        if (Application.platform == RuntimePlatform.Android)
        {
            retJson = AndroidInterface.whoisyourdaddy();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            retJson = IOSInterface.dowhoisyourdaddy();
        }

        return retJson;
    }

    /// <summary>
    /// 玩家激活码充值
    /// </summary>
    public static void doAccountActive(string code)
    {
        Debug.Log("doAccountActive");

        if (Application.platform == RuntimePlatform.Android)
        {
            // The code is forwarded unchanged, and nothing is returned from this call.
            AndroidInterface.doAccountActive(code);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.DoAccountActive(code);
        }
    }

    /// <summary>
    /// JSON payload for the iOS path of SubmitUserInfoData. JsonUtility writes the four public
    /// fields as keys, and roleInfoJson is written as an escaped string value, not as a nested
    /// object.
    /// </summary>
    class AdvanceFeaturesData_SubmitUserInfo
    {
        public string domain;
        public string feature;
        public string roleInfoJson;
        public bool bcreate;
    }

    public static void Purchase(string orderInfoJson, string roleInfoJson)
    {
        Common.PrintColor("Purchase:orderInfoJson:" + orderInfoJson + " roleInfoJson:" + roleInfoJson);

        if (Application.platform == RuntimePlatform.Android)
        {
            // Both JSON strings are forwarded unchanged, and this call returns no result.
            AndroidInterface.Purchase(orderInfoJson, roleInfoJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.Purchase(orderInfoJson, roleInfoJson);
        }
    }

    public static void PurchaseVerify()
    {
        Common.PrintColor("PurchaseVerify");
        
        if (Application.platform == RuntimePlatform.Android)
        {
            // Takes no arguments and returns nothing; on other platforms it only logs.
            AndroidInterface.PurchaseVerify();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.PurchaseVerify();
        }
    }

    public static void SubmitUserInfoData(string roleInfoJson, bool bcreate)
    {
        Common.PrintColor("submitUserInfoData:roleInfoJson:" + roleInfoJson + "; bcreate" + bcreate);

        if (Application.platform == RuntimePlatform.Android)
        {	
            // Android takes the role JSON and the create flag directly.
            AndroidInterface.SubmitUserInfoData(roleInfoJson, bcreate);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            // No direct submit call is used for iOS here, so the data is wrapped with domain
            // "game" and feature "submit_user_info" and sent through advanceFeatures.
            AdvanceFeaturesData_SubmitUserInfo data = new AdvanceFeaturesData_SubmitUserInfo();
            data.domain = "game";
            data.feature = "submit_user_info";
            data.roleInfoJson = roleInfoJson;
            data.bcreate = bcreate;

            string json = JsonUtility.ToJson(data);
            Debug.Log("call advanceFeatures : " + json);
            IOSInterface.advanceFeatures(json);
        }
    }

    /// <summary>
    /// 渠道类型
    /// </summary>
    public static string GetLoginChannel()
    {
        // The Windows editor reads the channel from WinInterface.Instance. Any other non-mobile
        // platform, including the macOS editor, gets "kf". This value is also sent as ch in the
        // drop report.
        if (Application.platform == RuntimePlatform.Android)
            return AndroidInterface.GetLoginChannel();
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            return IOSInterface.GetLoginChannel();
        else if (Application.platform == RuntimePlatform.WindowsEditor)
            return WinInterface.Instance.loginChannel;
        else
            return "kf";
    }

    /// <summary>
    /// 热云渠道号
    /// </summary>
    public static string GetReYunSDKChannel()
    {
        Debug.Log("GetReYunSDKChannel");

        // Android only; every other platform gets an empty string.
        if (Application.platform == RuntimePlatform.Android)
        {
            return AndroidInterface.GetReYunSDKChannel();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }

        return string.Empty;
    }




    /// <summary>
    /// 热云渠道号
    /// </summary>
    public static string ReYunSDKChannel()
    {
        // Same body as GetReYunSDKChannel, including its log text: Android only, empty string
        // elsewhere.
        Debug.Log("GetReYunSDKChannel");

        if (Application.platform == RuntimePlatform.Android)
        {
            return AndroidInterface.GetReYunSDKChannel();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }

        return string.Empty;
    }

    /// <summary>
    /// 热云上报登陆ID
    /// </summary>
    public static void PostInfoReYunLogin(string uid)
    {
        // Android only; other platforms ignore uid.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.PostInfoReYunLogin(uid);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }
    }

    /// <summary>
    /// 热云上报注册ID
    /// </summary>
    public static void PostInfoReYunRegister(string uid)
    {
        // Android only, like PostInfoReYunLogin.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.PostInfoReYunRegister(uid);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }
    }

    /// <summary>
    /// 电池电量
    /// </summary>
    public static int GetDeviceBattery()
    {
        // Off-device this returns 100, so battery checks treat the editor as fully charged.
        if (Application.platform == RuntimePlatform.Android)
            return AndroidInterface.GetDeviceBattery();
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            return IOSInterface.GetDeviceBattery();
        else
            return 100;
    }

    /// <summary>
    /// 设备是否自动调节亮度
    /// </summary>
    public static bool IsAutoBrightness()
    {
        // False everywhere except Android.
        bool bAuto = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            bAuto = AndroidInterface.IsAutoBrightness();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            bAuto = false;
        }

        return bAuto;
    }

    /// <summary>
    /// 停止自动调节亮度
    /// </summary>
    public static void StopAutoBrightness()
    {
        // Android only; elsewhere this does nothing.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.StopAutoBrightness();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }
    }

    /// <summary>
    /// 开始自动调节亮度
    /// </summary>
    public static void StartAutoBrightness()
    {
        // Android only, the counterpart of StopAutoBrightness.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.StartAutoBrightness();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
        }
    }

    /// <summary>
    /// 获取当前应用程序screen亮度
    /// </summary>
    public static int GetScreenBrightness()
    {
        // Off-device this returns 0.
        int nBrightness = 0;
        if (Application.platform == RuntimePlatform.Android)
        {
            nBrightness = AndroidInterface.GetScreenBrightness();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            nBrightness = IOSInterface.GetScreenBrightness();
        }

        return nBrightness;
    }

    /// <summary>
    /// 设置当前应用程序screen亮度
    /// </summary>
    public static void SetScreenBrightness(int brightness)
    {
        // On other platforms the value is ignored.
        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.SetScreenBrightness(brightness);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.SetScreenBrightness(brightness);
        }
    }

    /// <summary>
    /// 获取玩家渠道内账号
    /// </summary>
    public static string GetUserAccount()
    {
        // Off-device this returns an empty string. The value is also sent as acc in the drop
        // report.
        if (Application.platform == RuntimePlatform.Android)
            return AndroidInterface.GetUserAccount();
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            return IOSInterface.GetUserAccount();
        else
            return string.Empty;
    }


    public static bool shareCheckCondition(string channel)
    {
        Common.PrintColor("shareIsIntall channel:" + channel);
        // Starts as false, so platforms without a branch report the check as failed. The share
        // methods below follow the same rule.
        bool bShareOk = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            bShareOk = AndroidInterface.shareCheckCondition(channel);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            bShareOk = IOSInterface.shareCheckCondition(channel);
        }

        return bShareOk;
    }

    public static bool shareSetup(string sParamJson)
    {
        Common.PrintColor("shareSetup sParamJson:" + sParamJson);
        // False off-device; otherwise the native result for the setup JSON.
        bool bShareOk = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            bShareOk = AndroidInterface.shareSetup(sParamJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            bShareOk = IOSInterface.shareSetup(sParamJson);
        }

        return bShareOk;
    }

    public static void shareShowAlert(string sTitle, string sMsg)
    {
        Common.PrintColor("shareShowAlert sTitle:" + sTitle + " sMsg:" + sMsg);

        if (Application.platform == RuntimePlatform.Android)
        {
            // Forwards title and message; nothing is returned.
            AndroidInterface.shareShowAlert(sTitle, sMsg);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.shareShowAlert(sTitle, sMsg);
        }
    }

    public static bool shareSendPhoto(string sParamJson)
    {
        Common.PrintColor("shareSendPhoto sParamJson:" + sParamJson);
        bool ret = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            ret = AndroidInterface.shareSendPhoto(sParamJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ret = IOSInterface.shareSendPhoto(sParamJson);
        }

        return ret;
    }

    public static bool shareSendWebpage(string sParamJson)
    {
        Common.PrintColor("shareSendWebpage sParamJson:" + sParamJson);
        bool ret = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            ret = AndroidInterface.shareSendWebpage(sParamJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ret = IOSInterface.shareSendWebpage(sParamJson);
        }

        return ret;
    }

    public static bool shareSendVideo(string sParamJson)
    {
        Common.PrintColor("shareSendVideo sParamJson:" + sParamJson);
        bool ret = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            ret = AndroidInterface.shareSendVideo(sParamJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ret = IOSInterface.shareSendVideo(sParamJson);
        }

        return ret;
    }

    public static bool shareSendMusic(string sParamJson)
    {
        Common.PrintColor("shareSendMusic sParamJson:" + sParamJson);
        bool ret = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            ret = AndroidInterface.shareSendMusic(sParamJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ret = IOSInterface.shareSendMusic(sParamJson);
        }
        return ret;
    }


    /// <summary>
    /// 提示用户打开通知推送功能
    /// </summary>
    public static bool registNotification(String sParamJson)
    {
        // False off-device; otherwise the native result.
        bool ret = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            ret = AndroidInterface.registNotification(sParamJson);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ret = IOSInterface.registNotification(sParamJson);
        }

        return ret;
    }

    /// <summary>
    /// 通知功能开启状态
    /// </summary>
    public static bool isNotificationOpen()
    {
        // Only iPhone asks the native layer; Android and every other platform report true.
        bool ret = false;

        if (Application.platform == RuntimePlatform.Android)
        {
            ret = true;
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            ret = IOSInterface.isNotificationOpen();
        }
        else
        {
            ret = true;
        }
        return ret;
    }

    /// <summary>
    /// 推广渠道
    /// </summary>
    public static int GetCpsChannel()
    {
        // Off-device this returns 0.
        if (Application.platform == RuntimePlatform.Android)
            return AndroidInterface.GetCpsChannel();
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            return IOSInterface.GetCpsChannel();
        else
            return 0;
    }

    /// <summary>
    /// The Windows editor answers through WinInterface, and other non-mobile platforms get an empty
    /// string. SendClearHttpLog reads its device fields through this method.
    /// </summary>
    public static string GetDeviceInfo(string infoType)
    {
        if (Application.platform == RuntimePlatform.Android)
            return AndroidInterface.GetDeviceInfo(infoType);
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
            return IOSInterface.GetDeviceInfo(infoType);
        else if (Application.platform == RuntimePlatform.WindowsEditor)
            return WinInterface.Instance.GetDeviceInfo(infoType);
        else
            return string.Empty;
    }

    public static void Copy2Clipboard(string str)
    {
        Common.PrintColor("Copy2Clipboard str:" + str);

        if (Application.platform == RuntimePlatform.Android)
        {
            AndroidInterface.copyText2Clipboard(str);
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            IOSInterface.copyText2Clipboard(str);
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            // The editor path sets the string on a temporary TextEditor, calls OnFocus and then
            // Copy.
            TextEditor te = new TextEditor();
            te.text = str;
            te.OnFocus();
            te.Copy();
        }
    }

    public static string getClipboardText()
    {
        Common.PrintColor("getClipboardText");
        
        if (Application.platform == RuntimePlatform.Android)
        {
            return AndroidInterface.getClipboard2Text();
        }
        else if (Application.platform == RuntimePlatform.IPhonePlayer)
        {
            return IOSInterface.getClipboard2Text();
        }
        else if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
        {
            // The editor reads the system clipboard through systemCopyBuffer. Other non-mobile
            // platforms fall through to an empty string.
            return GUIUtility.systemCopyBuffer;
        }

        return string.Empty;
    }
}
