/*
 * One load job per asset bundle file, advanced by OnEnter and then repeated OnUpdate calls. It
 * first obtains the bundle, either reusing one ResourceMgr already holds or creating it from disk.
 * It then drives its queued LoadAssetItem entries until the list empties and the job is marked
 * finished. Asynchronous creation is capped by a static counter shared by all jobs. The job that
 * fills the last free slot is recorded in a static marker, and OnUpdate returns false for it, the
 * same signal UpdateLoadAsset uses to stop stepping its items. Finished items are reset and
 * returned to Pool<LoadAssetItem>.
 */
using UnityEngine;
using System.Diagnostics;
using System.Collections.Generic;
using Peldedor;

using Debug = UnityEngine.Debug;

// LoadABWork 是加载的item，每个ab是一个item
public class LoadABWork
{
    /// <summary>
    /// Counts bundle creation requests that have started but not yet been collected, across all
    /// jobs; compared against MAX_AB_TASK.
    /// </summary>
    private static int mCountTask;
    public enum LoadABState
    {
        None,
        Succ,
        Fail,
    }

    /// <summary>
    /// Order matters: ResetData blanks filename, so the name must be set after it.
    /// </summary>
    public void InitData(string _filename) { ResetData(); filename = _filename; }
    public void ResetData()
    {
        filename    = string.Empty;
        mLoadAssetList.Clear();
        mLoadState  = LoadABState.None;
        mRequest    = null;
        mGAssetBundle = null;
        mMainAsset  = false;
        mFinish     = false;
        mAysnc      = true;
        IsEnter     = false;
    }

    public string filename { get; private set; }
    public void AddAssetItem(LoadAssetItem item)
    {
        // Null items are ignored; any non-null item marks the job as having a main asset.
        if (item != null)
        {
            mMainAsset = true;
            mLoadAssetList.Add(item);
        }
    }

    public void Restart()
    {
        // Drops queued items without resetting or pooling them. The job finishes at once only when
        // no bundle request is pending. Otherwise UpdateLoadAB can still collect that request,
        // after which the empty list finishes the job.
        IsEnter = true;
        mLoadAssetList.Clear();
        if (mRequest == null)
        {
            SetFinish();
        }
    }

    public bool IsMainAsset { get { return mMainAsset; } }
    public GAssetBundle gassetBundle { get { return mGAssetBundle; } }

    /// <summary>
    /// Example: with MAX_AB_TASK at 5, five outstanding requests hold back a sixth job until one
    /// completes.
    /// </summary>
    public bool IsMaxTaskCount() { return mCountTask >= uLoadAssetDefine.MAX_AB_TASK; }

    public void OnEnter(){
        // A second call does nothing. If ResourceMgr already holds the bundle, the state becomes
        // Succ, so creation is skipped and items start on the first update.
        if (IsEnter)
            return;
        IsEnter     = true;
        // Copied at entry, so changing the setting later does not switch a job that has already
        // entered.
        mAysnc      = uLoadAssetDefine.CREATE_AB_ASYNC;
        mGAssetBundle = ResourceMgr.Instance.FindAssetBundle(filename);
        if (mGAssetBundle != null)
        {
            mLoadState = LoadABState.Succ;
        }
    }
    public bool OnUpdate()
    {
        if ( IsFinish() == false )
        {
            UpdateLoadAB();
            UpdateLoadAsset();
        }
        // Also true for finished jobs; false only while this job holds the last-slot marker.
        return this != mLastLoadItem;
    }

    void UpdateLoadAB()
    {
        // Nothing happens once the state is Succ or Fail. In async mode, the first call that gets
        // past the cap starts a request; later calls wait for isDone, free the slot and register
        // the bundle with ResourceMgr. In sync mode, creation, registration and lookup all happen
        // in one call.
        if (mLoadState != LoadABState.None)
            return;

        if (mAysnc)
        {
            if (mRequest == null)
            {
                if (IsMaxTaskCount() == true)
                {
                    return;
                }
                // Checked again because the bundle can be registered by another job after this
                // job's OnEnter ran.
                mGAssetBundle = ResourceMgr.Instance.FindAssetBundle(filename);
                if (mGAssetBundle != null)
                {
                    mLoadState = LoadABState.Succ;
                    return;
                }

                // The name passes through LanMgr.AssetBundleParseFile and FileUtils to become a
                // full path, but that path is used only for loading; ResourceMgr calls keep the
                // plain filename.
                string loadFile = LanMgr.AssetBundleParseFile(filename);
                mRequest = TLoadSDK.Instance.TLoadAssetBundleAsync(Peldedor.FileUtils.Instance.fullPathForAssetBundleFilename(loadFile));
                if (mRequest == null)
                {
                    mLoadState = LoadABState.Fail;
                }
                else
                {
                    // Only a request that actually started takes a slot; a null request marks
                    // failure without counting.
                    mCountTask++;
                    if (IsMaxTaskCount() == true)
                    {
                        // The job whose request brings the count up to the cap becomes the marker;
                        // with a cap of 5, the fifth started request sets it.
                        mLastLoadItem = this;
                    }
                }
            }
            else if (mRequest.isDone)
            {
                // The slot is freed before the result is checked, so failed requests release it
                // too.
                mCountTask--;
                if (this == mLastLoadItem)
                {
                    mLastLoadItem = null;
                }

                if (mRequest.assetBundle == null)
                {
                    mLoadState = LoadABState.Fail;
                    Debug.Log("创建AssetBundle文件失败 AssetBundleCreateRequest " + filename);
                }
                else
                {
                    // ResourceMgr builds and stores the wrapper, and this job then fetches it back
                    // by filename.
                    ResourceMgr.Instance.OnLoadABFinish(filename, mRequest.assetBundle);
                    mGAssetBundle = ResourceMgr.Instance.FindAssetBundle(filename);
                    if (mGAssetBundle == null)
                    {
                        mLoadState = LoadABState.Fail;
                    }
                    else
                    {
                        mLoadState = LoadABState.Succ;
                    }
                }
            }
        }
        else
        {
            string loadFile = LanMgr.AssetBundleParseFile(filename);
            AssetBundle ab = TLoadSDK.Instance.TLoadAssetBundle(Peldedor.FileUtils.Instance.fullPathForAssetBundleFilename(loadFile));
            // Whatever the loader returned is passed on unchecked; failure shows up only when the
            // following lookup finds nothing.
            ResourceMgr.Instance.OnLoadABFinish(filename, ab);
            mGAssetBundle = ResourceMgr.Instance.FindAssetBundle(filename);
            if (mGAssetBundle == null)
            {
                mLoadState = LoadABState.Fail;
            }
            else
            {
                mLoadState = LoadABState.Succ;
            }
        }
    }

    void UpdateLoadAsset()
    {
        // Runs once the bundle stage has reached Succ or Fail. After a failed creation the bundle
        // is null, so each item's OnEnter reports null and finishes. Finished items are removed in
        // place, with i stepped back so the next entry is not skipped. The loop stops after any
        // item that returns false.
        if (mLoadState == LoadABState.None)
            return;

        LoadAssetItem item = null;
        for (int i = 0; i < mLoadAssetList.Count; i++)
        {
            item = mLoadAssetList[i];
            if (item != null)
            {
                if (item.IsEnter == false)
                {
                    item.OnEnter(this);
                }
                // Still called right after OnEnter finished an item; in that case it only returns
                // the marker flag.
                bool bContinue = item.OnUpdate(this);
                if (item.IsFinish())
                {
                    mLoadAssetList.RemoveAt(i);
                    i--;

                    item.ResetData();
                    Pool<LoadAssetItem>.Instance.Release(item);
                }

                if (!bContinue)
                {
                    break;
                }
            }
        }
        // A job that never had items also finishes as soon as the bundle stage ends.
        if (mLoadAssetList.Count <= 0)
        {
            SetFinish();
        }
    }

    public void SetFinish()
    {
        mFinish = true;
    }
    public bool IsFinish() { return mFinish; }
    public bool IsEnter { get; set; }

    public bool IsUnload(string name)
    {
        // Returns false when name is this job's own file or, per ResourceMgr.IsDependFile, one of
        // its dependencies, and true otherwise.
        if (filename == name)
            return false;

        if (ResourceMgr.Instance.IsDependFile(filename, name))
            return false;

        return true;
    }

    private List<LoadAssetItem> mLoadAssetList = new List<LoadAssetItem>();

    private LoadABState mLoadState = LoadABState.None;
    private AssetBundleCreateRequest mRequest = null;
    private GAssetBundle mGAssetBundle = null;
    private bool mMainAsset        = false;       // 是否是主Asset

    private bool mFinish           = false;       // 只有是一个加载单元完成后才设置为true   
    private bool mAysnc = true;
    /// <summary>
    /// Static, so at most one job across all instances holds the marker at any time.
    /// </summary>
    private static LoadABWork mLastLoadItem = null;// 最后执行的一个单元
}
