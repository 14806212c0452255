/*
 * Wraps one loaded Unity AssetBundle with a reference count, a last-use time and flags that
 * ResourceMgr reads when deciding what to unload. InitData stores the bundle, starts the count at
 * one and checks whether every dependency ResourceMgr lists for the file already exists.
 * AddRefCount and Release move the count, and once Release drops it to zero or below, the wrapper
 * is handed to ResourceMgr.UnloadAssetBundle. LoadAsset and LoadAssetAsync read from the bundle,
 * with scene bundles handled apart because they hold scene paths rather than loadable assets.
 */
using UnityEngine;
using LuaInterface;
using System.Diagnostics;
using Peldedor;

using Debug = UnityEngine.Debug;

public class GAssetBundle
{
    /// <summary>
    /// Leaves fields at their defaults so the instance can be filled later by InitData.
    /// </summary>
    public GAssetBundle() { }
    public GAssetBundle(string fileName, AssetBundle assetBundle) { InitData(fileName, assetBundle); }

    public void InitData(string fileName, AssetBundle assetBundle)
    {
        mFileName       = fileName;
        mAssetBundle    = assetBundle;
        mDependDone     = false;
        mAtlas          = false;
        // Starting at one means a single Release with no AddRefCount call reaches zero and
        // unloads.
        mRefCount       = 1;// 加载的时候要加引用计数
        // realtimeSinceStartup is unscaled seconds, so the stamp ignores Time.timeScale.
        mUseTime        = Time.realtimeSinceStartup;
        mCanUnload      = true;
        // Runs last because it reads mFileName, which must already be set; its result lands in
        // mDependDone.
        CheckDependIsDone();
    }

    public void ResetData()
    {
        mFileName       = string.Empty;
        mAssetBundle    = null;
        mDependDone     = false;
        mAtlas          = false;
        // The count goes back to one, not zero, matching InitData.
        mRefCount       = 1;
        mUseTime        = 0;
        mCanUnload      = true;
    }

    public bool CanUnload
    {
        get { return mCanUnload; }
        set { mCanUnload = value; }
    }

    public bool IsAltas
    {
        get { return mAtlas; }
        set { mAtlas = value; }
    }

    public bool isStreamedSceneAssetBundle
    {
        get
        {
            // Reports false while no bundle is held, so callers need no separate null check.
            if (mAssetBundle == null)
            {
                return  false;
            }
            return mAssetBundle.isStreamedSceneAssetBundle;
        }
    }

    // 用于自动释放bundle
    public float UseTime
    {
        get { return mUseTime; }
        set { mUseTime = value; }
    }

    public int RefCount
    {
        get { return mRefCount; }
    }
    public void AddRefCount()
    {
        mRefCount++;
    }

    public string fileName
    {
        get { return mFileName; }
    }

    public AssetBundle assetBundle
    {
        get { return mAssetBundle; }
    }

    /// <summary>
    /// Returns a scene path string for scene bundles and the loaded object otherwise. Returns null
    /// when the bundle is missing or nothing matched, logging in both cases; a null type loads by
    /// name alone.
    /// </summary>
    public object LoadAsset(string name, System.Type type = null)
    {
        if (mAssetBundle == null)
        {
            Debug.Log("LoadAsset 失败, ab文件不存在: FileName = " + mFileName + "--assetName = " + name);
            return null;
        }
      
        object res = null;
        if (mAssetBundle.isStreamedSceneAssetBundle)
        {
            // Only the first scene path is returned; a scene bundle with no scenes yields null and
            // the failure log.
            string[] scenePaths = mAssetBundle.GetAllScenePaths();
            if (scenePaths.Length > 0)
            {
                res = scenePaths[0];
            }
        }
        else
        {
            if (uLoadAssetDefine.LOG_LOAD_OPEN)
            {
                // The stopwatch is static and shared by every instance, and it is only used while
                // LOG_LOAD_OPEN is set.
                sLoadStopwatch.Reset();
                sLoadStopwatch.Start();
            }
            if (type != null)
                res = mAssetBundle.LoadAsset(name, type);
            else
                res = mAssetBundle.LoadAsset(name);
            if (uLoadAssetDefine.LOG_LOAD_OPEN)
            {
                sLoadStopwatch.Stop();
                // Example: with LOG_LOAD_TIME at its default of 100, a 100 ms load is logged and a
                // 99 ms load is not.
                if (sLoadStopwatch.ElapsedMilliseconds >= uLoadAssetDefine.LOG_LOAD_TIME)
                {
                    Debug.Log(string.Format("#### AssetBundle.LoadAsset  name = {0}, asset = {1}, time = {2}", mFileName, name, sLoadStopwatch.ElapsedMilliseconds));
                }
            }
        }


        if (res == null)
        {
            Debug.Log("LoadAsset 失败: FileName = " + mFileName + "--assetName = " + name);
        }

        return res;
    }

    public AssetBundleRequest LoadAssetAsync(string name, System.Type type = null)
    {
        if (mAssetBundle == null)
        {
            Debug.Log("LoadAssetAsync 失败, ab文件不存在: FileName = " + mFileName + "--assetName = " + name);
            return null;
        }

        AssetBundleRequest res = null;
        // Scene bundles return null here without writing a log line.
        if (mAssetBundle.isStreamedSceneAssetBundle)
        {
            return null;
        }
        else
        {
            if (type != null)
                res = mAssetBundle.LoadAssetAsync(name, type);
            else
                res = mAssetBundle.LoadAssetAsync(name);
        }

        if (res == null)
        {
            Debug.Log("LoadAssetAsync 失败: FileName = " + mFileName + "--assetName = " + name);
        }

        return res;
    }

    public bool dependDone { get { return mDependDone; } }

    public void Release()
    {
        // Decrements first; at zero or below, ResourceMgr takes over unloading this wrapper.
        mRefCount--;
        if (mRefCount <= 0)
        {
            ResourceMgr.Instance.UnloadAssetBundle(this);
        }
    }

    public void Destroy()
    {
        if (mAssetBundle != null)
        {   
            // Unload(false) frees the bundle but keeps objects already loaded from it. Nulling the
            // field makes a second Destroy do nothing and makes LoadAsset log and return null.
            mAssetBundle.Unload(false);
            mAssetBundle = null;
        }
    }

    public bool CheckDependIsDone()
    {
        // Starts true, so a null or empty dependency list counts as done. The loop stops at the
        // first dependency ResourceMgr does not report as existing; for example, dependencies [a,
        // b] with only a present give false.
        mDependDone = true;
        string[] arrayFile = ResourceMgr.Instance.GetDependFileArray(mFileName);
        if (arrayFile != null)
        {
            foreach (string item in arrayFile)
            {
                if (ResourceMgr.Instance.IsExist(item) == false)
                {
                    mDependDone = false;
                    break;
                }
            }
        }
        return mDependDone;
    }

    private string              mFileName;
    private AssetBundle         mAssetBundle;// 压缩包
    private bool                mDependDone;
    private bool                mAtlas;
    private bool                mCanUnload = true;// 是否能释放
    private int                 mRefCount;
    private float               mUseTime;
    private static Stopwatch    sLoadStopwatch = new Stopwatch();
}
