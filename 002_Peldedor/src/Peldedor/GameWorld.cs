/*
 * Boots the game from a Unity MonoBehaviour, drives per-frame subsystems, and gives Lua callers
 * TCP connect probes and HTTP requests that report back through LuaFunction callbacks. On a
 * Windows player, Awake sets a window size and relaunches a copy helper while leftover update
 * files remain, with a retry count kept in a file. Start then runs Init_Awake, which sets up the
 * screen, crash reporting, the resource package, the patch directory, file search paths and the
 * resource and SDK managers. It shows a logo, waits two end-of-frame yields, and runs Init_Start
 * to start the facade, object factory and Lua. Only after that does it set Initialize, which lets
 * Update and LateUpdate do work. LateUpdate also serves view culling and the isRestart flag.
 * Static state such as customData, graphLevel, the hit settings and the resource map is shared
 * across the whole class.
 */
#define SDK_TEST
#define CUSTOMDATA
#define INIT_5_1
#define AB_SIMULATION_MODE
#define USE_BUGLY_EXCEPTION
#define BATTLE_DEBUG

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using LuaInterface;
using System.Net.Sockets;
using System;
using System.Threading;
using System.Diagnostics;

namespace Peldedor
{

    public class GameWorld : MonoBehaviour
    {
        /// <summary>
        /// Assigned in Init_Awake, which runs from Start and not from Awake, so Instance returns
        /// null during other objects' Awake calls and until this object's Start begins.
        /// </summary>
        private static GameWorld instance;

        //开发中使用的，比如读Assets中的资源
        [SerializeField]
        private bool LocalMode = false;

        //开启从AssetBundle读取文件
        [Header("开启从AssetBundle读取文件")]
        private bool UseAssetBundle = false;


        //读取LuaByte目录下的lua代码
        [Header("读取LuaByte目录下的lua代码")]
        private bool UseLuaBytes = false;

        //是否输出引擎库调试Log
        [Header("是否输出引擎库调试Log")]
        [SerializeField]
        bool EvLogOpen = false;

        //是否开启调试功能
        [Header("是否开启调试功能")]
        public bool isDebug = false;

        //HP条显示文字开关
        public bool ShowHPBarText = false;

        //物件剔除开关, 0 = 关闭,  1 = 切换视角位置剔除物件
        public int ViewCull = 0;

        public static int curMapTID = 0;

        //受击颜色
        [Header("受击颜色")]
        public Color hitColor = Color.white;

        //主摄像机
        public Camera mainCamera;

        public Camera uiCamera;

        public Transform uiLayer;

        /// <summary>
        /// The 1366 default and the 640 default below are replaced by the real screen size in
        /// Init_Awake.
        /// </summary>
        public int ScreenWidth = 1366;

        public int ScreenHeight = 640;

        //受击开关
        [Header("受击开关")]
        public static bool hitOpen = true;

        //受击影响等级， 1 = 只影响怪物， 2== 只影响主角， 3 == 主角+怪物
        [Header("受击影响等级， 1 = 只影响怪物， 2== 只影响主角， 3 == 主角+怪物")]
        public static int hitLevel = 1;

        //受击效果持续时间
        [Header("受击效果持续时间")]
        public static float hitDuration = 0.2f;


        //显示配置，1 = 低配置， 2= 中配置， 3= 高配,  4= 超高配
        [Header("显示配置，1 = 低配置， 2= 中配置， 3= 高配,  4= 超高配")]
        public static int graphLevel = 4;

        /// <summary>
        /// Writing through this property re-runs ParticalSupportMgr.Process after storing the
        /// level; assigning graphLevel directly stores the level without that step.
        /// </summary>
        public static int GraphLevel
        {
            get { return graphLevel; }
            set
            {
                graphLevel = value;

                GenericSingleton<ParticalSupportMgr>.Instance.Process();
            }
        }

        public static int TimeNow { get; private set; }
        public static System.DateTime RealNow { get; private set; }

        //场景屏幕摇晃
        public bool mShaking = false;

        //场景屏幕摇晃的偏移
        public Vector3 mShakeOffset = Vector3.zero;

        //UI distance open
        [Header("UI距离变化开关")]
        public bool uiDistanceOpen = true;

        //UI 跟随缩放系数
        [Header("UI跟随距离缩放")]
        public float uiFollowScaleFactor = 0.00035f;

        //UI 跟随最大距离
        [Header("UI跟随超出距离不显示")]
        public float uiFollowMaxDist = 25f;

        //UI 跟随开关
        [Header("UI跟随是否缩放")]
        public bool uiFollowScale = true;


        //自定义连接服务器ip
        [Header("自定义连接服务器ip")]
        public string configIP = "localhost";

        //屏幕坐标缩放参数
        [Header("屏幕坐标缩放参数")]
        public static float ScreenTextureWidth = 1f;
        public static float ScreenTextureHeight = 1f;

        //藤章基础资源是否加载就绪
        public static bool EvpIsBeInit = false;

        public static bool isPause { get; set; }

        //当前是否从平台登录进入
        private bool isUseSDK = true;

        /// <summary>
        /// Polled in LateUpdate: once initialization is done, setting it true triggers one restart
        /// pass on the next LateUpdate, after which the flag is cleared.
        /// </summary>
        public bool isRestart { get; set; }

        public bool isRestartEnterView { get; set; }

        /// <summary>
        /// Static, so it is shared by every caller for the whole session, and Restart does not
        /// clear it.
        /// </summary>
        private static Dictionary<string, string> customData = new Dictionary<string, string>();

        //动态草飘动
        [Header("动态草飘动")]
        public bool UseGrassEffect = true;

        public static GameWorld Instance { get { return instance; } }

        /// <summary>
        /// A null or empty key gives null, just as a missing key does. A value stored as null also
        /// reads back as null, so callers cannot tell these cases apart.
        /// </summary>
        public static string GetCustomData( string key )
        {
            if( key == null || key.Equals( string.Empty ) )
            {
                return null;
            }
            if( customData.ContainsKey( key ) )
            {
                return customData[key];
            }
            return null;
        }

        /// <summary>
        /// A null or empty key is ignored. Example: Set("a","1") adds a; Set("a","2") replaces it;
        /// Set("a","nil") or Set("a",null) removes it.
        /// </summary>
        public static void SetCustomData( string key, string value )
        {
            if( key == null || key.Equals( string.Empty ) )
            {
                return;
            }
            // Removal by null or "nil" applies only to a key that already exists; for a new key
            // the value is added as given, so a first call with "nil" stores the text "nil".
            if( customData.ContainsKey( key ) )
            {
                if( value == null || value.Equals( "nil" ) )
                {
                    customData.Remove( key );
                }
                else
                {
                    customData[key] = value;
                }
            }
            else
            {
                customData.Add( key, value );
            }
        }

        /// <summary>
        /// 当前是否从平台登录进入.
        /// </summary>
        public bool IsUseSDK
        {
            get { return isUseSDK; }
            set { isUseSDK = value; }
        }
        public bool LOCAL_MODE
        {
            get { return LocalMode; }
        }
        public bool USE_ASSET_BUNDLE
        {
            get { return UseAssetBundle; }
        }
        public bool USE_LUA_BYTES
        {
            get { return UseLuaBytes; }
        }

        public bool EV_LOG_OPEN
        {
            get { return EvLogOpen; }
        }


        private string WriteDirectory = string.Empty;     
        public string PACTH_DIRECTORY
        {
            get { return WriteDirectory; }
        }

        #region NEW_RESPATH


        /// <summary>
        /// Registers the crash-reporting agent with an app id, turns on its exception handler, and
        /// tags reports with the device id from SDKInterface. It runs early in Init_Awake, before
        /// the resource package and managers are set up.
        /// </summary>
        private void InitBugMonitorSDK()
        {
            BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
            BuglyAgent.EnableExceptionHandler();
            BuglyAgent.SetUserId(SDKInterface.GetDeviceInfo("did"));
        }
    
        public static string EvpFileName
        {
            get { return "res.evp"; }
        }


        /// <summary>
        /// Android gets an "apk:"-prefixed file name rather than a filesystem path, because Unity's
        /// StreamingAssets there lives inside the APK. Every other platform gets a path under
        /// StreamingAssets, e.g. ".../StreamingAssets/res.evp".
        /// </summary>
        public static string GetDefaultEvpFilePath()
        {
            if (Application.platform == RuntimePlatform.Android)
            {
                return "apk:" + EvpFileName;
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                return Application.streamingAssetsPath + "/" + EvpFileName;
            }
            else if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                return Application.streamingAssetsPath + "/" + EvpFileName;
            }
            else
            {
                return Application.streamingAssetsPath + "/" + EvpFileName;
            }
        }
        #endregion


        /// <summary>
        /// Maps a lowercase, extension-less path relative to Resources_Local to the file's
        /// "Assets/..." path. The editor fills it in Init_Awake; otherwise GetResourcesFilePath
        /// fills it on first use.
        /// </summary>
        private static Dictionary<string, string> resoureceList = new Dictionary<string, string>();
        /// <summary>
        /// Walks the folder tree depth first and skips .meta files. When two files reduce to the
        /// same key, such as "a.png" and "a.prefab" in one folder, the first one listed by GetFiles
        /// is kept and later ones are ignored.
        /// </summary>
        private static void RecursiveResources(string path)
        {
            string[] files = System.IO.Directory.GetFiles(path);
            string[] directories = System.IO.Directory.GetDirectories(path);

            foreach (var file in files)
            {
                string extendName = System.IO.Path.GetExtension(file);

                if (extendName.Equals(".meta"))
                { continue; }
                string assetName = file.Replace('\\', '/').Replace(Application.dataPath, "Assets");
                // Example: with dataPath "C:/p/Assets", the file
                // "C:/p/Assets/Resources_Local/UI/Icon.png" becomes assetName
                // "Assets/Resources_Local/UI/Icon.png" and key "ui/icon".
                string assetPath = (extendName.Length > 0 ? assetName.Replace(extendName, string.Empty) : assetName).Replace("Assets/Resources_Local/","").ToLower();

                if (!resoureceList.ContainsKey(assetPath))
                {
                    resoureceList.Add(assetPath, assetName);
                }
            }

            foreach (string dir in directories)
            {
                RecursiveResources(dir);
            }
        }

        /// <summary>
        /// The lookup lowercases the name, so it is case-insensitive, and returns null when nothing
        /// matches; name must not be null. The scan happens only while the map is empty, so files
        /// added later are not seen.
        /// </summary>
        public static string GetResourcesFilePath(string name)
        {
            if (resoureceList.Count <= 0)
            {
                RecursiveResources(Application.dataPath + "/Resources_Local");
            }
            string path = null;
            resoureceList.TryGetValue(name.ToLower(), out path);
            return path;
        }


        /// <summary>
        /// The order matters: WriteDirectory depends on the buildid read through FileUtils, the
        /// search paths depend on WriteDirectory, and ResourceMgr and TLoadSDK are initialized only
        /// after the paths and the read-package flag are settled. It starts the stopwatch that
        /// Init_Start later reads.
        /// </summary>
        private void Init_Awake()
        {
            ScreenWidth = UnityEngine.Screen.width;
            ScreenHeight = UnityEngine.Screen.height;

            // The screen never dims while the game runs.
            UnityEngine.Screen.sleepTimeout = SleepTimeout.NeverSleep;
            
            
            UnityEngine.Debug.Log("<color=#ff0000ff>!LAUNCH TIME! GameWorld Awake Begin Time:</color> " + Time.realtimeSinceStartup);

            stopwatch = System.Diagnostics.Stopwatch.StartNew();
            
            InitBugMonitorSDK();
            if (Application.platform == RuntimePlatform.WindowsEditor || Application.platform == RuntimePlatform.OSXEditor)
            {
                RecursiveResources(Application.dataPath + "/Resources_Local");
                string path = Application.dataPath + "/../tool/FindAbnormalChineseTool/FindChinese.py";
                // Runs the check on a background thread so the external script does not hold up
                // editor startup; IsBackground keeps the thread from blocking the editor's exit.
                Thread t = new Thread(new ParameterizedThreadStart((object o) => CheckChinese(path))); t.IsBackground = true; t.Start();
            }

            instance = this;
            // Records whether opening the package at the platform path succeeded; nothing here
            // stops startup when it fails.
            EvpIsBeInit = LuaDLL.ev_EVP_Open(GetDefaultEvpFilePath());
        
            FileUtils fu = FileUtils.Instance;
            string buildid = fu.getStringFromFile("buildid");

            // Example: buildid "123" gives persistentDataPath + "/fenlavio/123/", so each build id
            // gets its own patch folder. A Windows player writes into StreamingAssets instead.
            WriteDirectory = Application.persistentDataPath + "/fenlavio/" + buildid + "/";
            if (Application.platform == RuntimePlatform.WindowsPlayer)
                WriteDirectory = Application.streamingAssetsPath + "/";
            if (!System.IO.Directory.Exists(PACTH_DIRECTORY))
            {
                //创建目录
                System.IO.Directory.CreateDirectory(PACTH_DIRECTORY);
            }

            fu.addSearchPath(Application.streamingAssetsPath);
            List<string> oldPath = fu.getSearchPaths();
            List<string> newPath = new List<string>();
            for (int i = 0; i < oldPath.Count; ++i)
            {
                newPath.Add(oldPath[i]);
            }
            // The patch directory is inserted ahead of every existing path, so a file found there
            // takes precedence over the same name in StreamingAssets.
            newPath.Insert(0, PACTH_DIRECTORY);
            fu.setSearchPaths(newPath);
                        
            fu.IsReadEvp = true;
            UseAssetBundle = fu.IsReadEvp;

            // When this marker file exists in persistentDataPath, reading from the package is
            // switched off and gmSkipEvp is set, so files come from the search-path directories.
            if (System.IO.File.Exists(Application.persistentDataPath+"/noevpLFPh0XuVmSQiXixkYeoO.txt"))
            {
                UnityEngine.Debug.Log("no evp read file from dir");
                fu.gmSkipEvp = true;
                fu.IsReadEvp = false;
            }
            isRestart = false;

            ResourceMgr.Instance.Init();

            TLoadSDK.Instance.Init();

            UnityEngine.Debug.Log("<color=#ff0000ff>!LAUNCH TIME! GameWorld Awake End USED TIME:</color> " + stopwatch.Elapsed.TotalSeconds);
        }


        /// <summary>
        /// Runs on the worker thread started in Init_Awake. Script stdout is logged as an error and
        /// stderr as a plain log. A failure to start python, such as it missing from PATH, lands in
        /// the catch block and logs a hint instead of throwing.
        /// </summary>
        void CheckChinese(string path)
        {
            UnityEngine.Debug.Log("开始--检测不合理中文");
            try
            {
                ProcessStartInfo start = new ProcessStartInfo();
                start.FileName = "python"; // Specify exe name.
                // The script path is quoted so a path containing spaces reaches python as one
                // argument.
                start.Arguments = "\"" + path + "\"";
                start.WorkingDirectory = System.IO.Path.GetDirectoryName(path);
                start.UseShellExecute = false;
                start.RedirectStandardOutput = true;
                start.RedirectStandardError = true;
                start.CreateNoWindow = true;
                // Redirect standard output
                using (Process process = Process.Start(start))
                {
                    // Stderr is drained while stdout is read, so neither full pipe can block the
                    // script and this thread on each other.
                    System.Threading.Tasks.Task<string> errorText = process.StandardError.ReadToEndAsync();
                    using (System.IO.StreamReader reader = process.StandardOutput)
                    {
                        string result = reader.ReadToEnd();
                        if (!string.IsNullOrEmpty(result))
                        {
                            UnityEngine.Debug.LogError(result);
                        }

                    }
                    // This using only disposes the stderr stream; its text comes from the
                    // asynchronous read started before stdout was read.
                    using (System.IO.StreamReader errorReader = process.StandardError)
                    {
                        string result = errorText.Result;
                        if (!string.IsNullOrEmpty(result))
                        {
                            UnityEngine.Debug.Log("python执行->不合理解析文件时遇到错误：\n" + result);
                        }
                    }
                }
            }

            catch (System.Exception)
            {
                UnityEngine.Debug.Log("请检测是否正确安装python，并配置环境变量");
            }
            UnityEngine.Debug.Log("结束--不合理中文检测");

        }


        /// <summary>
        /// Lua is started last, after the facade and the object factory are set up. The stopwatch
        /// it logs must already have been started by Init_Awake.
        /// </summary>
        private void Init_Start()
        {
            UnityEngine.Debug.Log("<color=#ff0000ff>!LAUNCH TIME! GameWorld Start Begin USED TIME:</color> " + stopwatch.Elapsed.TotalSeconds);

            GameFacade.Instance.StartUp();

            ObjectFactory.Instance.Init();

            GameFacade.Instance.StartLua();

            UnityEngine.Debug.Log("<color=#ff0000ff>!LAUNCH TIME! GameWorld Start END USED TIME:</color> " + stopwatch.Elapsed.TotalSeconds);
        }

        /// <summary>
        /// Only a Windows player does anything here: it sets a 1136x640 window and checks for
        /// leftover update files before the rest of startup, which happens in Start.
        /// </summary>
        void Awake()
        {
            if (Application.platform == RuntimePlatform.WindowsPlayer)
            {
                UnityEngine.Screen.SetResolution(1136, 640, false);
                CheckUpdateFiles();
            }
        }

        /// <summary>
        /// Init_Awake and the logo run in the first frame. The two end-of-frame yields let at least
        /// one frame render with the logo before the heavier Init_Start. Initialize is set last, so
        /// Update and LateUpdate stay idle until all steps are done.
        /// </summary>
        IEnumerator Start()
        {
            Init_Awake();
            UpdateLogo();

            yield return new WaitForEndOfFrame();
            yield return new WaitForEndOfFrame();

            Init_Start();
            Initialize = true;
        }

        /// <summary>
        /// Does nothing if no "UI/Canvas" object exists. The loaded logo is reparented without
        /// keeping world position, and the loader's entry for that path is released right after
        /// through ResourceMgr.
        /// </summary>
        private void UpdateLogo()
        {
            GameObject uiParent = GameObject.Find("UI/Canvas");
            if (uiParent != null)
            {
                string logoPath = "Prefab/UI/Loading/logo";
                GameObject logo = AssetBundleLoader.Down(logoPath, typeof(GameObject), true) as GameObject;
                if (logo != null)
                {
                    logo.name = "logo";
                    logo.transform.SetParent(uiParent.transform, false);
                }
                ResourceMgr.Instance.UnloadResAndDepend(logoPath, string.Empty, true);
            }
        }


        /// <summary>
        /// Passes the camera's position, forward vector and field of view plus 120 degrees; e.g. a
        /// 60 degree FOV gives 180. It is skipped when mainCamera is unassigned or destroyed, via
        /// Unity's object truth test.
        /// </summary>
        void SetViewCullData()
        {
            Camera camera = mainCamera;
            if (camera)
            {
                ViewCullSystem.GetInstance().SetViewPosInfo(camera.transform.position, camera.transform.forward, camera.fieldOfView + 120f);
            }
        }

        /// <summary>
        /// Static, so once set it stays true for the session, even for a later GameWorld instance.
        /// </summary>
        private static bool Initialize = false;

        public static System.Diagnostics.Stopwatch stopwatch;
        /// <summary>
        /// Resources update before the object factory each frame. The grass update depends on
        /// UseGrassEffect, and voice polling runs last.
        /// </summary>
        void Update()
        {
            if (!Initialize)
            {
                return;
            }

            #region GameWorldUpdate

            ResourceMgr.Instance.Update();
            ObjectFactory.Instance.Update();
            
            if (UseGrassEffect)
            {
                GrassSystem.GetInstance().Update(Time.deltaTime);
            }

            //音频接收
            VoiceManager.Poll();

            #endregion
        }

        /// <summary>
        /// Gives whole UTC seconds since the Unix epoch; Convert.ToInt64 rounds the fractional
        /// seconds to the nearest value.
        /// </summary>
        private static long GetCurrentSecondsTimeSpan()
        {
            return Convert.ToInt64((DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0)).TotalSeconds);
        }

        /// <summary>
        /// The most relaunches of the copy helper allowed within one window of
        /// maxReTryCopyUpdateFilesTime seconds, which is 60.
        /// </summary>
        private static int maxReTryCopyUpdateFilesTimes = 3;
        private static int maxReTryCopyUpdateFilesTime = 60;

        /// <summary>
        /// Reads copyTimes, where line one holds an expiry in Unix seconds and line two a count.
        /// The count is kept only when the expiry is in the future and less than 60 s away. Example
        /// with now=1000: "1030\n2" returns 2 with expiry 1030; "1100\n2" or "990\n2" return 0 with
        /// expiry 1060. Parse errors are logged and also give 0.
        /// </summary>
        private static int GetReTryCopyUpdateFilesTimes(long currentSeconds, out long expireTime)
        {
            int tryTime = 0;
            expireTime = currentSeconds + maxReTryCopyUpdateFilesTime;

            string copyTimesFile = Application.streamingAssetsPath + "/noevp/copyTimes";
            if (System.IO.File.Exists(copyTimesFile))
            {
                try
                {
                    string[] lines = System.IO.File.ReadAllLines(copyTimesFile, System.Text.Encoding.UTF8);
                    if (lines.Length >= 2)
                    {
                        long t = Convert.ToInt64(lines[0]);
                        if (currentSeconds < t && t - currentSeconds < maxReTryCopyUpdateFilesTime)
                        {
                            tryTime = Convert.ToInt32(lines[1]);
                            expireTime = t;
                        }
                    }
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.LogError("Error!!! parse re try copy update files times: " + e.ToString());
                }
            }

            return tryTime;
        }

        /// <summary>
        /// Writes the expiry and the count on two lines in the format GetReTryCopyUpdateFilesTimes
        /// parses; write errors, such as a missing noevp folder, are only logged.
        /// </summary>
        private static void SetReTryCopyUpdateFilesTimes(long expireTime, int times)
        {
            string copyTimesFile = Application.streamingAssetsPath + "/noevp/copyTimes";
            try
            {
                string info = expireTime + "\n" + times;
                System.IO.File.WriteAllText(copyTimesFile, info, System.Text.Encoding.UTF8);
            }
            catch (System.Exception e)
            {
                UnityEngine.Debug.LogError("Error!!! write re try copy update files times: " + e.ToString());
            }
        }

        /// <summary>
        /// Any file or folder left in noevp_pc means the update is unfinished. The expiry from the
        /// first attempt is written back unchanged, so retries share one 60 s window. Example:
        /// launches at 0 s, 20 s and 40 s store counts 1, 2 and 3, and a launch at 50 s shows the
        /// failure tip. After the window ends, the count starts again from 0.
        /// </summary>
        private static void CheckUpdateFiles()
        {
            string filesPath = Application.streamingAssetsPath + "/noevp_pc";

            if (System.IO.Directory.Exists(filesPath))
            {
                int fileCount = System.IO.Directory.GetFiles(filesPath).Length;
                int directoryCount = System.IO.Directory.GetDirectories(filesPath).Length;

                if (fileCount > 0 || directoryCount > 0)
                {
                    //still need update files
                    long expireTime = 0;
                    int times = GetReTryCopyUpdateFilesTimes(GetCurrentSecondsTimeSpan(), out expireTime);

                    if (times < maxReTryCopyUpdateFilesTimes)
                    {
                        //copy失败，尝试循环copy
                        SetReTryCopyUpdateFilesTimes(expireTime, times + 1);
                        KillCopyFileProgress();
                        StartCopyFileProgress();
                    }
                    else
                    {
                        //弹框-> 更新失败，请检查权限或磁盘空间
                        WinInterface.Instance.ShowUpdateFailedTip();
                    }

                }
            }
        }

        /// <summary>
        /// Kills every running process named copyFile. Each kill failure is logged and does not
        /// stop the loop for the others.
        /// </summary>
        private static void KillCopyFileProgress()
        {
            Process[] procs = Process.GetProcessesByName("copyFile");
            foreach (Process proc in procs)
            {
                try
                {
                    if (proc.ProcessName == "copyFile")
                    {
                        proc.Kill();
                    }
                }
                catch (System.Exception e)
                {
                    UnityEngine.Debug.Log("kill process-copyFile error:" + e.Message);
                }
            }
        }

        /// <summary>
        /// The path is resolved against the current working directory from WinInterface's exeName.
        /// The helper gets this process's id as its only argument. A missing exe or a start failure
        /// is logged and nothing else happens.
        /// </summary>
        private static void StartCopyFileProgress()
        {
            string path = System.IO.Path.GetFullPath(WinInterface.Instance.exeName + "_Data/StreamingAssets/noevp/copyFile.exe");
            string directory = System.IO.Path.GetDirectoryName(path);
            if (System.IO.File.Exists(path))
            {
                try
                {
                    Process proc = new Process();
                    proc.StartInfo.FileName = path;
                    proc.StartInfo.WorkingDirectory = directory;
                    proc.StartInfo.Arguments = Process.GetCurrentProcess().Id.ToString();
                    proc.Start();
                }
                catch (System.Exception e)
                {
                    //弹框提示，执行失败
                    UnityEngine.Debug.LogError("start process-copyFile error:" + e.Message);
                }
            }
            else
            {
                //提示，无法执行exe
                UnityEngine.Debug.Log("error:not exist copy file exe:" + path);
            }
        }

        

        /// <summary>
        /// View culling data is refreshed before the cull system updates, and only when ViewCull is
        /// 1. On a Windows player a restart relaunches the copy helper instead of resetting
        /// subsystems. Elsewhere the flag is cleared only after Restart returns, so if Restart
        /// throws, the flag stays set and the restart is tried again next frame.
        /// </summary>
        void LateUpdate()
        {
            if (!Initialize)
            {
                return;
            }

            if (ViewCull == 1)
            {
                SetViewCullData();

                ViewCullSystem.GetInstance().update();
            }

           
            if (isRestart)
            {
                if (Application.platform == RuntimePlatform.WindowsPlayer)
                {
                    isRestart = false;

                    KillCopyFileProgress();
                    StartCopyFileProgress();
                }
                else
                {
                    Restart();

                    isRestart = false;
                }
            }
        }

        /// <summary>
        /// Clears the file path cache first, then resets the object factory, resources, culling,
        /// grass, SDK state, the Lua manager and language data. customData and the static settings
        /// are left as they are.
        /// </summary>
        private void Restart()
        {
            FileUtils.Instance.removeFullPathCache();
            ObjectFactory.Instance.Restart();
            ResourceMgr.Instance.Restart();

            ViewCullSystem.GetInstance().RemoveAllElement();
            ObjectCullSystem.GetInstance().ClearElements();
            GrassSystem.GetInstance().ClearAll();

            SDKInterface.Instance.ClearAll();

            LuaManager_ev ev = GameFacade.Instance.GetLuaManager_ev();
            ev.Restart();

            LanMgr.Reset();
        }

        void OnDestroy()
        {
            ObjectFactory.Instance.DestroyAll();
        }

        #region System events associated

        void OnApplicationQuit()
        {
        }



        /// <summary>
        /// Switches Unity's default logger, so every Debug.Log call in the game is affected, not
        /// just this class's.
        /// </summary>
        public static void DebugLogToggle(bool OpenLog = true)
        {
            UnityEngine.Debug.logger.logEnabled = OpenLog;
        }

        #endregion
        /// <summary>
        /// Compares the buildid file with the "version" field of the JSON kept in PlayerPrefs under
        /// "USERDATA". A missing or unreadable version counts as a match. Only KeyNotFoundException
        /// is logged; other parse errors are swallowed. Either way the method only logs and changes
        /// nothing.
        /// </summary>
        public void CheckBigVersion()
        {
            FileUtils.Instance.addSearchPath(Application.streamingAssetsPath);
            string buildid = FileUtils.Instance.getStringFromFile("buildid");
            string data = PlayerPrefs.GetString("USERDATA");
            if (!string.IsNullOrEmpty(buildid))
            {
                if (!string.IsNullOrEmpty(data))
                {
                    string local_ver = null;
                    try
                    {
                        LitJson.JsonData userData = LitJson.JsonMapper.ToObject(data);
                        local_ver = userData["version"].ToString();
                    }
                    catch (System.Exception e)
                    {
                        if (typeof(System.Collections.Generic.KeyNotFoundException) == e.GetType())
                        {
                            UnityEngine.Debug.Log("Don't exist local version number. error: " + e.Message);
                        }
                    }
                    if (local_ver == null || local_ver == buildid)
                    {
                        UnityEngine.Debug.Log("版本号正确，开始游戏！ local version: " + local_ver + " file version: " + buildid);
                    }
                    else
                    {
                        UnityEngine.Debug.Log("版本号不一致，需要删除补丁！local version: " + local_ver + " file version: " + buildid);
                    }
                }
            }
            else
            {
                UnityEngine.Debug.LogError("严重异常！无法获取到版本号文件！！！version:" + buildid);
            }
        }

        /// <summary>
        /// Deletes the whole fenlavio folder, including the patch folders of every build id.
        /// </summary>
        public void cleanPackDirectory()
        {
            string gamePackDirectoryPath = Application.persistentDataPath + "/fenlavio/";
            if (System.IO.Directory.Exists(gamePackDirectoryPath))
            {
                Utils.DeleteFolder(gamePackDirectoryPath);
            }
        }


#region tcp connect

        /// <summary>
        /// State for one connect attempt. timeout holds an absolute realtimeSinceStartup deadline,
        /// not a duration; stopAllTcpConnect sets it to 0 to end the wait.
        /// </summary>
        private class STcpClientCon
        {
            public TcpClient clt;
            public IAsyncResult ars;
            public float timeout;

            public STcpClientCon()
            {
                clt = null;
                ars = null;
                timeout = 0f;
            }
        }

        /// <summary>
        /// Holds only attempts still in progress; each tcpCon coroutine removes its own entry when
        /// it finishes.
        /// </summary>
        private Dictionary<int, STcpClientCon> tcpClts = new Dictionary<int, STcpClientCon>();
        
        private static int uniTcpClientId = 0;
        /// <summary>
        /// The id is pre-incremented, so the first attempt gets 1. timeout is in seconds and is
        /// added to the current real time.
        /// </summary>
        public void startTcpConnect(string ip, int port, int timeout, LuaFunction succcb, LuaFunction failcb)
        {
            StartCoroutine(tcpCon(++uniTcpClientId, ip, port, timeout, succcb, failcb));
        }
        /// <summary>
        /// A deadline of 0 makes each waiting loop exit on its next check. A still-pending connect
        /// is then closed and reported through failcb, unless it completed in the same frame.
        /// </summary>
        public void stopAllTcpConnect()
        {
            foreach (STcpClientCon cc in tcpClts.Values)
            {
                cc.timeout = 0f;
            }
        }
        /// <summary>
        /// Exactly one of the two callbacks runs, with no arguments, and is disposed afterwards. If
        /// BeginConnect throws, for example on a bad host string, ars stays null, the wait is
        /// skipped and failcb runs. The client is closed and the entry removed in every case.
        /// </summary>
        private IEnumerator tcpCon(int id, string ip, int port, int timeout, LuaFunction succcb, LuaFunction failcb)
        {
            STcpClientCon cltCon = new STcpClientCon();
            tcpClts.Add(id, cltCon);
            // Example: at real time 12.5 s with timeout 5, the deadline is 17.5 s.
            cltCon.timeout = Time.realtimeSinceStartup + timeout;
            cltCon.clt = new TcpClient();
            cltCon.clt.NoDelay = true;
            try
            {
                cltCon.ars = cltCon.clt.BeginConnect(ip, port, null, null);
            }
            catch (System.Exception)
            {
            }
            while (cltCon.ars != null && !cltCon.ars.IsCompleted && Time.realtimeSinceStartup <= cltCon.timeout)
            {
                // Yielding 0 resumes the coroutine on the next frame, so completion and the
                // deadline are checked once per frame.
                yield return 0;
            }
            if (cltCon.ars != null)
            {
                try
                {
                    // A connect still pending is aborted by closing the socket, so EndConnect
                    // returns at once instead of blocking until the system's own connect timeout.
                    if (!cltCon.ars.IsCompleted)
                        cltCon.clt.Close();
                    cltCon.clt.EndConnect(cltCon.ars);
                }
                catch (System.Exception)
                {
                }
            }
            try
            {
                // Connected is true only when the connect completed and EndConnect succeeded; a
                // closed or refused socket goes to failcb.
                if (cltCon.clt.Connected)
                {
                    succcb.BeginPCall();
                    succcb.PCall();
                    succcb.EndPCall();
                    succcb.Dispose();
                }
                else
                {
                    failcb.BeginPCall();
                    failcb.PCall();
                    failcb.EndPCall();
                    failcb.Dispose();
                }
            }
            catch ( System.Exception ex )
            {
                UnityEngine.Debug.LogError( "Error!!! cb failed:" + ex.ToString() );
            }
            try
            {
                cltCon.clt.Close() ;
            }
            catch ( System.Exception )
            {
            }
            tcpClts.Remove(id);
            yield return 0;
        }
#endregion


#region http get

        /// <summary>
        /// Passing null data makes getWWW issue a GET.
        /// </summary>
        public void getHttpMessage( string str , LuaFunction succcb , LuaFunction failcb )
        {
            this.StartCoroutine( getWWW( str , null , succcb , failcb ) );
        }

        public void postHttpMessage( string url , string str , LuaFunction succcb , LuaFunction failcb )
        {
            // An empty body starts no request, so neither callback ever runs.
            if( string.Empty != str )
            {
                byte [] bts = System.Text.Encoding.UTF8.GetBytes( str );
                this.StartCoroutine( getWWW( url , bts , succcb , failcb ) );
            }
        }

        public void postHttpMessage( string str , WWWForm wwwform , LuaFunction succcb , LuaFunction failcb )
        {
            this.StartCoroutine( getWWW( str , wwwform.data , succcb , failcb ) );
        }
        /// <summary>
        /// Static and read on every polling frame, so a change also affects requests already in
        /// flight.
        /// </summary>
        public static float wwwTimeOutInterval = 15f;
        private IEnumerator getWWW( string str , byte [] data , LuaFunction succcb , LuaFunction failcb )
        {
            WWW www = null;
            if( data != null )
            {
                www = new WWW( str , data );
            }
            else
            {
                www = new WWW( str );
            }

            float time = Time.realtimeSinceStartup;
            while( true )
            {
                if( www.isDone )
                {
                    try
                    {
                        if( www.error == null )
                        {
                            
                            succcb.BeginPCall();
                            succcb.Push( www.text );
                            succcb.PCall();
                            succcb.EndPCall();
                            succcb.Dispose();
                        }
                        else
                        {
                            failcb.BeginPCall();
                            failcb.Push( www.error );
                            failcb.PCall();
                            failcb.EndPCall();
                            failcb.Dispose();
                        }
                    }
                    catch
                    {

                    }
                    break;
                }
                else if( time + wwwTimeOutInterval <= Time.realtimeSinceStartup )
                {
                    www.Dispose();
                    try
                    {
                        failcb.BeginPCall();
                        failcb.Push("Error! Http time out!");
                        failcb.PCall();
                        failcb.EndPCall();
                        failcb.Dispose();
                    }
                    catch
                    {

                    }

                    break;
                }
                yield return 0;
            }
        }

#endregion

#region DumpAllObjectRef

        /// <summary>
        /// Asks the Lua manager how many references it holds to obj and returns that count through
        /// the out parameter.
        /// </summary>
        public static void CheckObject( System.Object obj, out int refCount )
        {
            LuaManager_ev ev = GameFacade.Instance.GetLuaManager_ev();
            refCount = 0;
            refCount = ev.CheckObject( obj );
        }

#endregion

    }

}
