/*
 * Loads one named asset from a LoadABWork's bundle and reports it through a callback that receives
 * the result and the caller's argument. Each update either answers from ResourceMgr's object
 * cache, waits until ResourceMgr reports the bundle's dependencies complete, or starts and later
 * collects an async request. The result goes to AddCacheObjectAndUnloadAsset before the callback
 * runs. Concurrent asset requests are capped by a static counter and last-slot marker that mirror
 * LoadABWork's. Every path that finishes an item invokes the callback once just before.
 */
using UnityEngine;
using LuaInterface;
using Peldedor;

// 只存单个的Asset
public class LoadAssetItem
{
    /// <summary>
    /// Counts asset requests that have started but not yet been collected, across all items;
    /// compared against MAX_ASSET_TASK.
    /// </summary>
    private static int mCountTask;
    // 加载完成后的回调函数
    public System.Action<object, object> callback { get; private set; }
    public object arg { get; private set; }
    public System.Type loadType { get; private set; }
    public string assetName = string.Empty;

    private AssetBundleRequest mRequest;
    private bool mFinish = false;       // 只有是一个加载单元完成后才设置为true  
    private bool mAysnc = true;
    private static LoadAssetItem mLastLoadItem = null;// 最后执行的一个单元

    public void InitData(System.Action<object, object> _cb, object _arg, System.Type _loadType, string _assetName)
    {
        // Runs first so fields left from a pooled earlier use are cleared before the new values go
        // in.
        ResetData();
        callback = _cb;
        arg = _arg;
        loadType = _loadType;
        assetName = _assetName;
    }
    public void ResetData()
    {
        callback = null;
        arg = null;
        loadType = null;
        assetName = string.Empty;

        mRequest = null;
        mFinish = false;
        mAysnc = true;
        IsEnter = false;
    }

    void DoCallBack(object res)
    {
        if (callback != null)
        {
            callback(res, arg);
        }
    }

    public static void Restart()
    {
        // Zeroes the shared counter and clears the marker without touching any item, so requests
        // still in flight stop counting toward MAX_ASSET_TASK.
        mLastLoadItem = null;
        mCountTask = 0;
    }

    public bool IsMaxTaskCount() { return mCountTask >= uLoadAssetDefine.MAX_ASSET_TASK; }

    public void OnEnter(LoadABWork work)
    {
        if (IsEnter) return;
        IsEnter = true;
        // Whether to load asynchronously follows CREATE_AB_ASYNC, copied once at entry.
        mAysnc = uLoadAssetDefine.CREATE_AB_ASYNC;

        // When the job has no bundle, for example after a failed creation, the item completes
        // immediately with null.
        if (work.gassetBundle == null)
        {
            DoCallBack(null);
            SetFinish();
        }
    }
    public bool OnUpdate(LoadABWork work)
    {
        if (IsFinish() == false)
        {
            UpdateLoad(work);
        }
        // As in LoadABWork, this is false only while the item holds the marker, which makes
        // LoadABWork stop stepping later items.
        return this != mLastLoadItem;
    }

    void UpdateLoad(LoadABWork work)
    {
        if (work == null)
        {
            return;
        }

        if (mAysnc)
        {
            if (mRequest == null)
            {
                if (IsMaxTaskCount() == true)
                {
                    return;
                }
                // The cache is checked before dependencies, so a cached object is delivered even
                // while dependencies are still loading.
                object res = ResourceMgr.Instance.GetCacheObject(work.filename, assetName);
                if (res != null)
                {
                    DoCallBack(res);
                    SetFinish();
                }
                else
                {
                    // Until ResourceMgr reports the bundle ready, nothing starts and no slot is
                    // taken; the item retries on a later update.
                    if (ResourceMgr.Instance.CheckIsDoneAll(work.filename) == true)
                    {
                        mRequest = ResourceMgr.Instance.GetObjectAsync(work.filename, assetName, loadType);
                        if (mRequest == null)
                        {
                            // A null request on a scene bundle is reported as the string "scene"
                            // instead of null.
                            if (work.gassetBundle != null && work.gassetBundle.isStreamedSceneAssetBundle)
                            {
                                DoCallBack("scene");
                            }
                            else
                            {
                                DoCallBack(null);
                            }
                            SetFinish();
                        }
                        else
                        {
                            mCountTask++;
                            if (IsMaxTaskCount() == true)
                            {
                                mLastLoadItem = this;
                            }
                        }
                    }

                }
            }
            else if (mRequest.isDone)
            {
                mCountTask--;
                if (this == mLastLoadItem)
                {
                    mLastLoadItem = null;
                }

                // The result is handed to the cache even when it is null, before the null case is
                // logged.
                ResourceMgr.Instance.AddCacheObjectAndUnloadAsset(work.filename, assetName, mRequest.asset);
                if (mRequest.asset == null)
                {
                    Debug.Log("GetObjectAsync 失败: FileName = " + work.filename);
                }
                DoCallBack(mRequest.asset);
                SetFinish();
            }
        }
        else
        {
            // The sync branch also waits on CheckIsDoneAll, then loads, caches and reports within
            // one call.
            if (ResourceMgr.Instance.CheckIsDoneAll(work.filename) == true)
            {
                object res = ResourceMgr.Instance.GetObject(work.filename, assetName, loadType);
                ResourceMgr.Instance.AddCacheObjectAndUnloadAsset(work.filename, assetName, res);
                DoCallBack(res);
                SetFinish();
            }
        }
    }

    public void SetFinish() { mFinish = true; }
    public bool IsFinish() { return mFinish; }
    public bool IsEnter { get; set; }
}
