//------------------------------------------------------------------------------
// ResourceMgr.cs
// 资源管理
//------------------------------------------------------------------------------

using UnityEngine;
using System.Collections.Generic;
using System;
using Peldedor;

/// <summary>
/// Keeps AssetBundles and the assets loaded from them, keyed by lowercased bundle path and asset
/// name, and decides when a bundle may be released. Immediate requests load the dependencies and
/// the bundle at once, load the asset and cache it. Asynchronous requests queue one LoadABWork per
/// file, which Update advances each frame, and each main-asset work holds a reference count on its
/// file and dependencies until it finishes. Dependency lists come from the manifest read in Init
/// and again in Restart, and Add also records them in reverse. Unload destroys a bundle only when
/// CheckUnload passes, then returns it to the pool. Init must run before any other member, since it
/// creates every collection.
/// </summary>
public class ResourceMgr
{
    /// <summary>
    /// Outer key is the bundle file name, inner key the asset name as requested; the value is the
    /// loaded object.
    /// </summary>
    private Dictionary<string, Dictionary<string, object>> m_objectList; // 已加载对象
    /// <summary>
    /// Entries that are missing or null count as not loaded for IsExist and FindAssetBundle.
    /// </summary>
    private Dictionary<string, GAssetBundle> m_assetfileList;            // 已加载文件
    /// <summary>
    /// At most one work per file name; the entry is removed when that work finishes in
    /// UpdateWorking.
    /// </summary>
    private Dictionary<string, LoadABWork> mLoadRecordDic;               // 下载文件记录
    /// <summary>
    /// Works in the order they were queued; UpdateWorking walks this list front to back.
    /// </summary>
    private List<LoadABWork> mLoadWorking;                               // 下载中的文件
    /// <summary>
    /// Stays null when asset bundles are not used or loading failed; dependency queries then return
    /// null or an empty list.
    /// </summary>
    private AssetBundleManifest m_assetBundleManifest = null;            // 依赖文件对象
    /// <summary>
    /// Number of unfinished main-asset works touching a file, either as main file or as dependency;
    /// any count above zero blocks CheckUnload.
    /// </summary>
    private Dictionary<string, int> m_fileReference;                    // 文件引用记录
    /// <summary>
    /// Filled lazily by IsDependFile; the value is the dependency's index in the manifest array.
    /// </summary>
    private Dictionary<string, Dictionary<string, int>> m_fileDependList;             // 依赖文件列表(file, [dependFile, index])
    /// <summary>
    /// Maps a bundle to the bundles that listed it as a dependency when they were added.
    /// </summary>
    private Dictionary<string, List<string>> m_fileLoadReverseDependList;

    /// <summary>
    /// Value is the bundle's CanUnload before it was pinned, written back by ClearSaveRes.
    /// </summary>
    private Dictionary<string, bool> m_saveResList;                      // 保留资源列表(filename, canUnload)
    /// <summary>
    /// Entries are name prefixes, matched with an ordinal StartsWith.
    /// </summary>
    private List<string> m_memResList;                                   // 常驻资源列表
    private static ResourceMgr _instance = null;
    private string logInfo = string.Empty;

    /// <summary>
    /// Incremented for each removed cache entry in RemoveCacheObject and each destroyed bundle in
    /// Unload; Update compares it to the threshold and resets it.
    /// </summary>
    private static uint pendingCleanCount = 0;
    /// <summary>
    /// Replaced by a new list whenever UnloadResAndDepend is given a filter.
    /// </summary>
    private List<string> filterFileList = new List<string>();
    public ResourceMgr()
    {
    }

    // 单件
    public static ResourceMgr Instance
    {
        // Created on first access without calling Init, so the owner must call Init before use.
        get
        {

            if (_instance == null)
            {
                _instance = new ResourceMgr();
            }
            return _instance;
        }
    }

    public static string GetLogInfo()
    {
        return Instance.logInfo;
    }

    /// <summary>
    /// Rebuilds logInfo, which GetLogInfo returns, while writing the same text to the Unity log.
    /// Only bundles with cached objects are listed, but the bundle total counts every loaded
    /// bundle, and total counts cached objects over all bundles.
    /// </summary>
    public void printLog()
    {

        Debug.Log("=========================Resource Manager Info=============================");

        logInfo = string.Empty;

        int total = 0;

        foreach (KeyValuePair<string, Dictionary<string, object>> AssetBundle in m_objectList)
        {
            Debug.Log("AssetBundle:" + AssetBundle.Key);
            logInfo += "AssetBundle:" + AssetBundle.Key + "\n";
            foreach (KeyValuePair<string, object> kv in AssetBundle.Value)
            {
                total++;
                Debug.Log("\t\t" + kv.Key);
                logInfo += "\t\t" + kv.Key + "\n";
            }
        }
        Debug.Log("AssetBundle Load Totals:" + m_assetfileList.Count.ToString()
                  + "Asset Memory Object Totals:" + total.ToString());
        logInfo += "AssetBundle Load Totals:" + m_assetfileList.Count.ToString()
                  + "Asset Memory Object Totals:" + total.ToString();

        Debug.Log("=========================Resource Manager End=============================");

    }

    /// <summary>
    /// Collections are created before the manifest load, which itself goes through LoadImme and
    /// needs them; any earlier state is discarded.
    /// </summary>
    public void Init()
    {
        m_objectList = new Dictionary<string, Dictionary<string, object>>();
        m_assetfileList = new Dictionary<string, GAssetBundle>();
        m_fileReference = new Dictionary<string, int>();
        m_fileDependList = new Dictionary<string, Dictionary<string, int>>();
        m_fileLoadReverseDependList = new Dictionary<string, List<string>>();
        m_saveResList = new Dictionary<string, bool>();

        m_memResList = new List<string>();

        mLoadRecordDic = new Dictionary<string, LoadABWork>();
        mLoadWorking = new List<LoadABWork>();

        if (GameWorld.Instance.USE_ASSET_BUNDLE)
        {
            LoadAssetBundleManifest();
        }

    }


    /// <summary>
    /// The steps run in order: drop cached objects, tell every work and LoadAssetItem to restart,
    /// run UpdateWorking so finished works release their references and return to the pool, then
    /// destroy every bundle and reload the manifest.
    /// </summary>
    public void Restart()
    {
        ClearCacheObjects();

        // Stop all working item.
        int count = mLoadWorking.Count;
        for (int i = 0; i < count; i++)
        {
            LoadABWork work = mLoadWorking[i];
            if (work != null)
            {
                work.Restart();
            }
        }
        LoadAssetItem.Restart();

        // Update to Release them. The manifest is dropped only after, so the finished works
        // release their dependencies' references too.
        UpdateWorking();
        m_assetBundleManifest = null;

        // Force Clear GAssetBundle;
        foreach (KeyValuePair<string, GAssetBundle> pair in m_assetfileList)
        {
            if (pair.Value != null)
            {
                pair.Value.Destroy();
            }
        }
        m_assetfileList.Clear();

        // Both dependency caches came from the old manifest and are rebuilt as bundles are added
        // and queried again.
        m_fileDependList.Clear();
        m_fileLoadReverseDependList.Clear();

        if (GameWorld.Instance.USE_ASSET_BUNDLE)
        {
            LoadAssetBundleManifest();
        }

    }


    // 加载包信息
    private bool LoadAssetBundleManifest()
    {
        m_assetBundleManifest = LoadImme("assetbundle", "AssetBundleManifest", typeof(AssetBundleManifest), true) as AssetBundleManifest;
        Unload("assetbundle");
        if (m_assetBundleManifest == null)
        {
            return false;
        }
        return true;
    }

    // 记录保留资源
    public bool AddSaveResAndDepend(string fileName, string dependFilter = "")
    {
        AddSaveRes(fileName);

        // 获取依赖资源
        string[] dependFileList = GetDependFileArray(fileName);
        if (dependFileList != null)
        {
            for (int i = 0; i < dependFileList.Length; ++i)
            {
                string dependFile = dependFileList[i];
                if (dependFilter == string.Empty || dependFile.StartsWith(dependFilter, StringComparison.Ordinal))
                {
                    AddSaveRes(dependFile);
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Returns false if the file is already recorded, so a repeated call cannot overwrite the saved
    /// value with the false it set itself; it also returns false when the bundle is not loaded.
    /// </summary>
    public bool AddSaveRes(string fileName)
    {
        if (m_saveResList == null)
        {
            return false;
        }

        if (m_saveResList.ContainsKey(fileName))
        {
            return false;
        }

        if (!IsExist(fileName))
        {
            return false;
        }

        // The old value is saved before being forced to false, so ClearSaveRes can restore it.
        m_saveResList[fileName] = m_assetfileList[fileName].CanUnload;
        m_assetfileList[fileName].CanUnload = false;

        return true;
    }

    /// <summary>
    /// Bundles no longer loaded are skipped, then every record is cleared.
    /// </summary>
    public void ClearSaveRes()
    {
        if (m_saveResList == null)
        {
            return;
        }
        foreach (KeyValuePair<string, bool> pair in m_saveResList)
        {
            string fileName = pair.Key;

            if (IsExist(fileName))
            {
                m_assetfileList[fileName].CanUnload = pair.Value;
            }
        }
        m_saveResList.Clear();
    }

    // 卸载资源及其依赖
    public void UnloadResAndDepend(string fileName, string fileFilter = "", bool bClearRefCache = true)
    {
        if (fileName == string.Empty)
        {
            return;
        }
        fileName = fileName.ToLower();
        // Both names are lowercased so they match the lowercased keys written by Load and
        // LoadImme.
        fileFilter = fileFilter.ToLower();

        filterFileList.Clear();
        // With a filter, that bundle and all its dependencies are kept. Example: filter
        // "ui/common" with dependency "art/atlas1" keeps both.
        if (fileFilter != string.Empty)
        {
            filterFileList = GetDependFileList(fileFilter);
            filterFileList.Add(fileFilter);
        }

        // 获取依赖资源
        List<string> dependFileList = GetDependFileList(fileName);
        if (dependFileList != null)
        {
            dependFileList.Add(fileName);
            for (int i = 0; i < dependFileList.Count; ++i)
            {
                bool bCanUnload = true;
                string dependFile = dependFileList[i];

                for (int j = 0; j < filterFileList.Count; j++)
                {
                    if (filterFileList[j] == dependFile)
                    {
                        bCanUnload = false;
                        break;
                    }
                }

                if (bCanUnload == false)
                    continue;

                // 字体，Shader，常驻资源过滤掉
                if (!IsFont(dependFile) && !IsShader(dependFile) && !IsMemRes(dependFile))
                {
                    // Drops the cached assets of every bundle that listed this one as a dependency
                    // when it was added, so they are loaded again later.
                    if (bClearRefCache)
                    {
                        List<string> reverseDependFilelist = GetReverseDependList(dependFile);
                        if (reverseDependFilelist != null)
                        {
                            int ct = reverseDependFilelist.Count;
                            for (int reverseDependIdx = 0; reverseDependIdx < ct; reverseDependIdx++)
                            {
                                RemoveCacheObject(reverseDependFilelist[reverseDependIdx]);
                            }
                        }
                    }
                    // bUnloadObj true also clears this bundle's own cached objects; no cascade,
                    // since the loop already visits every dependency.
                    Unload(dependFile, true, false, false);
                }
            }
        }
    }

    // 判断是否依赖文件
    public bool IsDependFile(string fileName, string dependName)
    {
        if (m_fileDependList == null)
        {
            return false;
        }

        if (string.IsNullOrEmpty(fileName) || string.IsNullOrEmpty(dependName))
        {
            return false;
        }

        if (!m_fileDependList.ContainsKey(fileName))
        {
            string[] dependFileList = GetDependFileArray(fileName);
            Dictionary<string, int> dependDic = new Dictionary<string, int>();
            if (dependFileList != null && dependDic != null)
            {
                for (int i = 0; i < dependFileList.Length; ++i)
                {
                    dependDic[dependFileList[i]] = i;
                }
                m_fileDependList[fileName] = dependDic;
            }
        }
        if (m_fileDependList.ContainsKey(fileName))
        {
            return m_fileDependList[fileName].ContainsKey(dependName);
        }

        return false;
    }

    // 当前下载中的数量
    public int taskCount
    {
        get
        {
            // Returns 0 before Init, when the list does not exist yet.
            if (mLoadWorking != null)
            {
                return mLoadWorking.Count;
            }
            return 0;
        }
    }

	/// <summary>
	/// 增加下载项目.
	/// </summary>
	/// <returns><c>true</c>, if load working was added, <c>false</c> otherwise.</returns>
	/// <param name="filename">Filename.</param>
	/// <param name="mainAsset">Main asset.</param>
	bool AddLoadWorking(string filename, LoadAssetItem mainAsset = null)
	{
		// An existing work for the same file is reused, so each file is downloaded by only one
		// work.
		LoadABWork assetBundleLoadItem = null;
		if (mLoadRecordDic.ContainsKey(filename))
		{
			assetBundleLoadItem = mLoadRecordDic[filename];
		}
		else
		{
			assetBundleLoadItem = Pool<LoadABWork>.Instance.Claim();
			assetBundleLoadItem.InitData(filename);
			mLoadRecordDic[filename] = assetBundleLoadItem;
            mLoadWorking.Add(assetBundleLoadItem);
		}

        if (assetBundleLoadItem == null)
        {
            return false;
        }      

		// References are added only when the work first becomes a main-asset work, so a second
		// main asset for the same in-flight file adds none; UpdateWorking subtracts them once when
		// the work finishes.
		bool bOldMainAsset = assetBundleLoadItem.IsMainAsset;

		if(mainAsset != null)
		{
			assetBundleLoadItem.AddAssetItem(mainAsset);
		}

		if(!bOldMainAsset && assetBundleLoadItem.IsMainAsset)
		{
			AddFileAndDependReference(filename);
		}

        return true;
    }

    // 更新正在下载
    void UpdateWorking()
    {
        LoadABWork assetBundleLoadItem = null;
        for (int i = 0; i < mLoadWorking.Count; ++i)
        {
            assetBundleLoadItem = mLoadWorking[i];
            if (assetBundleLoadItem != null)
            {
                if (!assetBundleLoadItem.IsEnter)
                {
                    assetBundleLoadItem.OnEnter();
                }
                bool bContinue = assetBundleLoadItem.OnUpdate();

                // OnUpdate's result and IsFinish are checked separately. A finished item is
                // removed and i steps back so the next item is not skipped. If OnUpdate did not
                // return true, the loop stops, so later items wait for a later frame.
                if (assetBundleLoadItem.IsFinish())
                {
                    mLoadWorking.RemoveAt(i);
                    mLoadRecordDic.Remove(assetBundleLoadItem.filename);
                    i--;

					// Only main-asset works held references. After releasing them, the bundle is
					// released with its dependencies, except atlases, fonts, shaders and resident
					// ones. Atlases, streamed-scene bundles and runs with LOAD_FINISH_UNLOAD off
					// keep the bundle.
					if(assetBundleLoadItem.IsMainAsset)
					{
						SubFileAndDependReference(assetBundleLoadItem.filename);
						if (assetBundleLoadItem.gassetBundle != null && 
							!assetBundleLoadItem.gassetBundle.IsAltas && 
							uLoadAssetDefine.LOAD_FINISH_UNLOAD && 
							!assetBundleLoadItem.gassetBundle.isStreamedSceneAssetBundle)
						{
							UnloadAssetBundle(assetBundleLoadItem.gassetBundle, true, false);
						}
					}
					
                    // Reset and pooled only after the bookkeeping above has read filename and
                    // gassetBundle.
                    assetBundleLoadItem.ResetData();
                    Pool<LoadABWork>.Instance.Release(assetBundleLoadItem);
                }

                if (!bContinue)
                {
                    break; // 一次只处理一项
                }
            }
        }
    }

    /// <summary>
    /// Set when the instance is constructed; Update resets it only when an unload actually runs.
    /// </summary>
    private float unloadTime = Time.realtimeSinceStartup;
    
    // Update
    public void Update()
    {
		// Works are not advanced while a scene is loading.
		if(!uLoadAssetDefine.IS_LOADING_SCENE)
		{
			UpdateWorking();
		}
		
        if (uLoadAssetDefine.CALL_UnloadUnused)
        {
            // Resources.UnloadUnusedAssets runs at most once per 25 seconds, and only after enough
            // removals. Example: with 40 seconds since the last run and a counter at or above
            // UNLOADUNUSED_VALUE, it runs and both timer and counter reset. If it is below, the
            // check repeats every frame.
            if (Time.realtimeSinceStartup - unloadTime >= 25f)
            {
                if (pendingCleanCount >= uLoadAssetDefine.UNLOADUNUSED_VALUE)
                {
                    unloadTime = Time.realtimeSinceStartup;
                    Resources.UnloadUnusedAssets();
                    pendingCleanCount = 0;
                }
            }
        }
    }

    // 加载资源包
    int LoadAssetBundleFile(string filename, bool bImme = false, bool bMainAsset = false)
	{
		if (bImme == true)
        {
            if (!FileUtils.Instance.isAseetbundleFileExist(filename))
            {
                Debug.Log("加载资源文件失败,文件不存在 " + filename);
                return -1;
            }

            // The name is resolved through LanMgr before the full path is built; the unresolved
            // filename stays the registry key.
            string parsedFilename = LanMgr.AssetBundleParseFile(filename);
            AssetBundle assetBundle = TLoadSDK.Instance.TLoadAssetBundle(FileUtils.Instance.fullPathForAssetBundleFilename(parsedFilename));

            if (assetBundle == null)
            {
				Debug.Log("创建AssetBundle文件失败 LoadFromMemory() " + filename);
                return -1;
            }

            // Add returns false if the file is already registered.
            Add(filename, assetBundle);
		} 
		else if(!bMainAsset)
		{
			AddLoadWorking(filename);
        }

        return 0;
    }

    /// <summary>
    /// Registers a bundle finished by an asynchronous work. If the file is already registered, the
    /// new copy is unloaded with false, which keeps objects already loaded from it.
    /// </summary>
    public void OnLoadABFinish(string filename, AssetBundle ab)
    {
        if (ab == null)
        {
            Debug.Log("OnLoadABFinish error:" + filename);
            return;
        }

        if (IsExist(filename))
        {
            ab.Unload(false);
            return;
        }

        if (!Add(filename, ab))
        {
            if (ab != null)
            {
                ab.Unload(false);
            }
        }
    }

    // 整理资源名
    string parseAssetName(string filename, string assetName)
    {
        if (IsAtlas(filename))
        {
            return assetName;
        }

        string real_asset_name = assetName;

        if (string.IsNullOrEmpty(assetName))
        {
            real_asset_name = filename;

            int pos = filename.LastIndexOf("/");
            if (pos >= 0)
            {
                real_asset_name = filename.Substring(pos + 1);
            }
            else
            {
                if (real_asset_name == "assetbundle")
                {
                    real_asset_name = "AssetBundleManifest";
                }
            }
        }
        return real_asset_name;
    }

    // 返回一个预加载资源
    public static object LoadImme(string filename, string assetName, Type type, bool canUnload = true)
    {
        return Instance.LoadResourceImmed(filename, assetName, type);
    }

    // 加载资源，从内存获取
    object LoadResourceImmed(string filename, string assetName, Type type)
    {
        filename = filename.ToLower();
        assetName = assetName.ToLower();

        // 从资源缓存中获取对象
        object obj = GetCacheObject(filename, assetName);
        if (obj != null)
        {
            return obj;
        }

        // 加载依赖资源
        LoadDependFile(filename, true);

        // 加载资源
        GAssetBundle assetBundle = getAssetBundle(filename, true, true);

        if (assetBundle != null)
        {
            string real_asset_name = parseAssetName(filename, assetName);
            if (string.IsNullOrEmpty(real_asset_name))
            {
                return null;
            }

            // Altas 和 Atlas不释放
            obj = assetBundle.LoadAsset(real_asset_name, type);
            AddCacheObjectAndUnloadAsset(filename, assetName, obj);
            return obj;
        }
        return null;
    }

    // 加载资源
    public static void Load(string filename, string assetName, Type type, Action<object, object> cb, object arg, bool canUnload = true)
    {
        filename = filename.ToLower();
        assetName = assetName.ToLower();

        // 从资源缓存中获取对象
        object obj = Instance.GetCacheObject(filename, assetName);
        if (obj != null)
        {
            if (cb != null)
            {
                cb(obj, arg);
            }
            return;
        }

        // 加载资源
        LoadAssetItem loadItem = Pool<LoadAssetItem>.Instance.Claim();
        loadItem.InitData(cb, arg, type, assetName);
        Instance.LoadResourceAsync(filename, assetName, type, loadItem);
    }

    // 异步加载资源
    void LoadResourceAsync(string filename, string assetName, Type type, LoadAssetItem mainAsset = null)
    {
        // 加载依赖资源
        LoadDependFile(filename, false);

        // 加载资源
        GAssetBundle assetBundle = getAssetBundle(filename, false, true);

        if (assetBundle != null)
        {
            // Refreshes the bundle's dependency state when it is already loaded.
            assetBundle.CheckDependIsDone();
        }

		if(mainAsset != null)
		{
	        // 增加下载
	        AddLoadWorking(filename, mainAsset);
		}
    }
	
	/// <summary>
	/// 增加缓存对象，并释放包
	/// </summary>
	/// <returns><c>true</c>, if cache object and unload asset was added, <c>false</c> otherwise.</returns>
	/// <param name="filename">Filename.</param>
	/// <param name="assetName">Asset name.</param>
	/// <param name="obj">Object.</param>
	/// <param name="bUnload">If set to <c>true</c> b unload.</param>
    public bool AddCacheObjectAndUnloadAsset(string filename, string assetName, object obj, bool bUnload = true)
    {
		// Streamed-scene bundles are neither cached nor released here; the call returns false.
		if(IsExist(filename) && m_assetfileList[filename].isStreamedSceneAssetBundle)
		{
			return false;
		}
		
		if(obj != null)
		{
	        if (m_objectList.ContainsKey(filename))
	        {
	            // A second object under the same names replaces the first.
	            m_objectList[filename][assetName] = obj;
	        }
	        else
	        {
	            Dictionary<string, object> dic = new Dictionary<string, object>();
	            dic[assetName] = obj;
	            m_objectList[filename] = dic;
	        }
		}

		// 有缓存时，默认是释放
        if (uLoadAssetDefine.LOAD_FINISH_UNLOAD && bUnload && IsExist(filename))
        {
			// Atlases are never released here; other bundles are released with their dependencies,
			// still subject to CheckUnload, so bundles with in-flight references stay loaded.
			if(m_assetfileList[filename].IsAltas == false)
			{
				UnloadAssetBundle(m_assetfileList[filename], true, false);
			}
        }

        return true;
    }

    // 移除资源对象
    public void RemoveCacheObject(string filename)
    {
        // Removes every cached asset of the bundle at once and counts one toward the
        // UnloadUnusedAssets threshold.
        if (m_objectList.ContainsKey(filename))
        {

            m_objectList.Remove(filename);
            pendingCleanCount++;
        }
    }

    // 清空资源
    public void ClearCacheObjects()
    {
        // Unlike RemoveCacheObject, this does not increase pendingCleanCount.
        m_objectList.Clear();
    }

    // 获取资源
    public object GetCacheObject(string filename, string assetName)
    {
        // Names are compared exactly; the callers shown lowercase them first.
        if (m_objectList.ContainsKey(filename) && m_objectList[filename].ContainsKey(assetName))
        {
            return m_objectList[filename][assetName];
        }
        return null;
    }

	/// <summary>
	/// 获取对象
	/// </summary>
	/// <returns>The object.</returns>
	/// <param name="filename">Filename.</param>
	/// <param name="assetName">Asset name.</param>
	/// <param name="type">Type.</param>
	public object GetObject(string filename, string assetName, Type type)
    {
        // 从缓存中获取
        object obj = GetCacheObject(filename, assetName);
        if (obj != null)
        {
            return obj;
        }

        // 根据加载包获取
        if(!IsExist(filename))
        {
            Debug.Log("GetObject 失败, ab文件不存在: FileName = " + filename + "--assetName = " + assetName);
            return null;
        }

        GAssetBundle assetBundle = m_assetfileList[filename];
        // Refreshing UseTime marks the bundle as recently used.
        assetBundle.UseTime = Time.realtimeSinceStartup;

        string real_asset_name = parseAssetName(filename, assetName);
        if (string.IsNullOrEmpty(real_asset_name))
        {
            return null;
        }

        return assetBundle.LoadAsset(real_asset_name, type);
    }

	/// <summary>
	/// 获取异步对象
	/// </summary>
	/// <returns>The object async.</returns>
	/// <param name="filename">Filename.</param>
	/// <param name="assetName">Asset name.</param>
	/// <param name="type">Type.</param>
	public AssetBundleRequest GetObjectAsync(string filename, string assetName, Type type)
    {
        // 根据加载包获取
        if (!IsExist(filename))
        {
            Debug.Log("GetObjectAsync 失败, ab文件不存在: FileName = " + filename);
            return null;
        }

        GAssetBundle assetBundle = m_assetfileList[filename];
        assetBundle.UseTime = Time.realtimeSinceStartup;

        string real_asset_name = parseAssetName(filename, assetName);
        if (string.IsNullOrEmpty(real_asset_name))
        {
            return null;
        }

        return assetBundle.LoadAssetAsync(real_asset_name, type);
    }

	/// <summary>
	/// 检测全部是否已经完成.
	/// </summary>
	/// <returns><c>true</c>, if done all was checked, <c>false</c> otherwise.</returns>
	/// <param name="filename">Filename.</param>
	public bool CheckIsDoneAll(string filename)
	{
        if (!IsExist(filename))
        {
            return false;
        }

        GAssetBundle assetBundle = m_assetfileList[filename];
		// The stored dependDone flag saves a recheck once it is true.
		if(assetBundle.dependDone == true)
		{
			return true;
		}

        return assetBundle.CheckDependIsDone();
	}

    // 加载依赖文件
    bool LoadDependFile(string filename, bool bImme = false)
    {
        string[] dependFileList = GetDependFileArray(filename);
        if (dependFileList == null)
        {
            return false;
        }

        int ct = dependFileList.Length;
        for (int i = 0; i < ct; ++i)
        {
            string dependFile = dependFileList[i];
            if (IsDownloadRecord(dependFile) && !bImme)
            {
                continue;
            }

            getAssetBundle(dependFile, bImme, false);
        }

		return true;
	}

    // 卸载依赖文件, bool bunloadAtlas bunload图集
    bool UnloadDependFile(string filename, bool bunloadAtlas = true)
    {
        string[] dependFileList = GetDependFileArray(filename);
        if (dependFileList == null)
        {
            return false;
        }

        int ct = dependFileList.Length;
        for (int i = 0; i < ct; ++i)
        {
            string dependFile = dependFileList[i];
			if(!bunloadAtlas && (IsAtlas(dependFile) || IsFont(dependFile) || IsShader(dependFile) || IsMemRes(dependFile)))
                continue;

            Unload(dependFile, true, false, bunloadAtlas);
        }

        return true;
    }

    // 得到依赖资源名字列表
    public List<string> GetDependFileList(string assetBoundleFile)
    {
        List<string> fileList = new List<string>();

        if (m_assetBundleManifest != null)
        {
            string[] dependFileList = m_assetBundleManifest.GetAllDependencies(assetBoundleFile);
            if (dependFileList != null && dependFileList.Length > 0)
            {
                fileList.AddRange(dependFileList);
            }
        }

        return fileList;
    }

    // 得到依赖资源名字
    public string[] GetDependFileArray(string assetBoundleFile)
    {
        // Returns null without a manifest, unlike GetDependFileList.
        if (m_assetBundleManifest != null)
        {
            return m_assetBundleManifest.GetAllDependencies(assetBoundleFile);
        }
        return null;
    }

    // 得到资源包
    GAssetBundle getAssetBundle(string filename, bool bImme = false, bool bMainAsset = false)
    {
        // Loads or queues the file if it is not registered yet.
        if (!IsExist(filename))
        {
            if (LoadAssetBundleFile(filename, bImme, bMainAsset) == -1)
            {
                return null;
            }
        }

        // Checked again because an asynchronous request returns 0 without registering anything;
        // the caller then gets null.
        if (!IsExist(filename))
        {
            return null;
        }

        GAssetBundle assetFile = m_assetfileList[filename];
        assetFile.UseTime = Time.realtimeSinceStartup;
        return assetFile;
    }

    // 搜索GAssetBundle
    public GAssetBundle FindAssetBundle(string filename)
    {
        if (!m_assetfileList.ContainsKey(filename) || m_assetfileList[filename] == null)
        {
            return null;
        }

        return m_assetfileList[filename];
    }

    // 判断文件是否已经加载
    public bool IsExist(string filename)
    {
        // A key with a null value counts as not loaded.
        if (!m_assetfileList.ContainsKey(filename) || m_assetfileList[filename] == null)
        {
            return false;
        }
        return true;
    }
	
	#region 静态文件处理
	// 判断是否是图集资源
	bool IsAtlas(string filename)
	{
		// Prefix tests are ordinal and case-sensitive, so they rely on lowercased names.
		if (filename.StartsWith("art/uiassets/atlas", StringComparison.Ordinal))
		{
			return true;
		}
		return false;
	}
	
	// 判断是否是字体资源
	bool IsFont(string filename)
	{
		if (filename.StartsWith("font/", StringComparison.Ordinal))
		{
			return true;
		}
		return false;
	}
	
	// 判断是否是Shader资源
	bool IsShader(string filename)
	{
		if (filename.StartsWith("art/shader/", StringComparison.Ordinal) || filename.StartsWith("library/postprocesseffect", StringComparison.Ordinal))
		{
			return true;
		}
		return false;
	}
	
	// 判断是否是常驻资源
	bool IsMemRes(string filename)
	{
		if(m_memResList == null)
		{
			return false;
		}
		
		for(int i = 0; i < m_memResList.Count; i++)
		{
			// Example: a resident entry "art/common" matches "art/common/icons".
			if (filename.StartsWith(m_memResList[i], StringComparison.Ordinal))
			{
				return true;
			}
		}
		return false;
	}
	
	/// <summary>
	/// Duplicates are ignored; nothing shown removes entries.
	/// </summary>
	public void AddMemRes(string filename)
	{
		if(m_memResList != null)
		{
			if(!m_memResList.Contains(filename))
			{
				m_memResList.Add(filename);
			}
		}
	}
	#endregion

    // 增加资源包
    bool Add(string filename, AssetBundle assetBundle)
    {
		if (IsExist(filename))
		{
			return false;
		}

		GAssetBundle gAssetBundle = Pool<GAssetBundle>.Instance.Claim();
		if (gAssetBundle == null)
		{
			return false;
		}

		#region 特殊处理
        gAssetBundle.InitData(filename, assetBundle);
        
		// Atlas无法决定释放的时间，所以Restart的时候无需理会是否为 CanUnload
		if (IsAtlas(filename))
		{
			gAssetBundle.IsAltas = true;
		}
		#endregion

		// Sets UseTime to the moment of registration.
		gAssetBundle.UseTime = Time.realtimeSinceStartup;
		m_assetfileList[filename] = gAssetBundle;
		AddReverseDependList(filename, GetDependFileArray(filename));

		return true;
    }

    // 是否下载记录
    bool IsDownloadRecord(string filename)
    {
        return mLoadRecordDic.ContainsKey(filename);
    }

	/// <summary>
	/// 卸载所有加载包
	/// </summary>
	/// <param name="bClear">判断是否清除资源缓存，true强制清除，切记需要将所有的Asset释放，否则Shader会被强制清除.</param>
	public void UnloadAll(bool bClear)
	{
		if(bClear)
		{
			ClearCacheObjects();
		}
		
		bool bCheckDepend = false;
		// A snapshot of the keys is walked backwards because Unload cascades to dependencies and
		// removes other entries; the ContainsKey check skips those already gone.
		List<string> keys = new List<string>(m_assetfileList.Keys);
		
		int ct = keys.Count;
		for (int i = ct - 1; i >=0 ; --i)
		{
			if(!m_assetfileList.ContainsKey(keys[i]))
				continue;

			GAssetBundle item = m_assetfileList[keys[i]];

            if (item != null)
            {
                int tempCt = m_assetfileList.Count;
                Unload(keys[i], true, true, true);

                if (!bCheckDepend)
                {
                    // Set once any Unload shrinks the registry; the survivors then refresh their
                    // dependency state, since some of theirs may be gone.
                    bCheckDepend = m_assetfileList.Count != tempCt ? true : false;
                }
            }
		}
		
		if(bCheckDepend)
		{
			foreach(KeyValuePair<string, GAssetBundle> item in m_assetfileList)
			{
                if (item.Value != null)
                {
                    item.Value.CheckDependIsDone();
                }
			}
		}
		
		// Runs the engine's unused-asset unload and a garbage collection after every unload pass,
		// regardless of pendingCleanCount.
		Resources.UnloadUnusedAssets();
        System.GC.Collect();
    }
	
	/// <summary>
	/// 检查是否可以释放资源
	/// </summary>
	/// <returns><c>true</c>, if unload was checked, <c>false</c> otherwise.</returns>
	/// <param name="assetBundle">Asset bundle.</param>
	bool CheckUnload(GAssetBundle assetBundle)
	{
		if (assetBundle == null)
		{
			return false;
		}
		
		if ((assetBundle.CanUnload == false))
		{
			return false;
		}
		
		if (PreLoadAssetMgr.Instance.IsUnload(assetBundle.fileName) == false)
		{
			return false;
		}
		
		if (IsFileReference(assetBundle.fileName))
        {
            return false;
        }
		
		return true;
	}

	/// <summary>
	/// 释放资源
	/// </summary>
	/// <param name="fileName">File name.文件名</param>
	/// <param name="bunloadDepend">If set to <c>true</c> bunload depend.是否删除依赖</param>
	/// <param name="bunloadAtlas">If set to <c>true</c> bunload atlas.是否删除图集</param>
	void Unload(string fileName, bool bUnloadObj = true, bool bunloadDepend = true, bool bunloadAtlas = true)
	{
		if (string.IsNullOrEmpty(fileName))
		{
			return;
		}
		
		if (bUnloadObj)
		{
            RemoveCacheObject(fileName);
		}
		
		if (!IsExist(fileName))
		{
			return;
		}
		
		GAssetBundle assetbundle = m_assetfileList[fileName];
		if(!bUnloadObj)
		{
			if(assetbundle.IsAltas || IsMemRes(fileName))
			{
				return;
			}
		}
		
		if (CheckUnload(assetbundle))
		{
			assetbundle.Destroy();
			m_assetfileList.Remove(fileName);
			if(bunloadDepend)
			{
				UnloadDependFile(fileName, bunloadAtlas);
			}

            // Each destroyed bundle counts toward the UnloadUnusedAssets threshold in Update.
            pendingCleanCount++;
            assetbundle.ResetData();
            Pool<GAssetBundle>.Instance.Release(assetbundle);
		}
	}
	
	/// <summary>
	/// 释放资源包.
	/// </summary>
	/// <param name="_assetBundle">Asset bundle.</param>
	/// <param name="bunloadDepend">If set to <c>true</c> bunload depend.</param>
	/// <param name="bunloadAtlas">If set to <c>true</c> bunload atlas.</param>
    public void UnloadAssetBundle(GAssetBundle _assetBundle, bool bunloadDepend = false, bool bunloadAtlas = false)
    {
		if (_assetBundle == null)
		{
			return;
		}

		Unload(_assetBundle.fileName, false, bunloadDepend, bunloadAtlas);
	}
	#region 反向依赖管理
	/// <summary>
	/// Returns null when no loaded bundle listed this file as a dependency.
	/// </summary>
	List<string> GetReverseDependList(string assetFile)
	{
		if (m_fileLoadReverseDependList.ContainsKey(assetFile))
		{
			return m_fileLoadReverseDependList[assetFile];
		}
		return null;
	}

	void AddReverseDependList(string file, string[] assetfiles)
	{
		if(assetfiles == null)
		{
			return;
		}
		
		// An empty referencing name is ignored.
		if(file == string.Empty)
		{
			return;
		}
		
		int ct = assetfiles.Length;
		for (int i = 0; i < ct; i++) 
		{
			AddReverseDepend(assetfiles[i], file);
		}
	}

    /// <summary>
    /// Each referencing file is recorded once per dependency.
    /// </summary>
    void AddReverseDepend(string depFile, string refFile)
    {
        if (m_fileLoadReverseDependList.ContainsKey(depFile))
        {
            if (!m_fileLoadReverseDependList[depFile].Contains(refFile))
            {
                m_fileLoadReverseDependList[depFile].Add(refFile);
            }
        }
        else
        {
            List<string> dependDic = new List<string>();
            dependDic.Add(refFile);
            m_fileLoadReverseDependList[depFile] = dependDic;
        }
    }
    #endregion

    #region 引用计数管理
	/// <summary>
	/// Adds one reference to the file and one to each manifest dependency; without a manifest only
	/// the file is counted.
	/// </summary>
	void AddFileAndDependReference(string filename)
	{
		AddFileReference(filename);
		
		string[] dependFileList = GetDependFileArray(filename);
        if (dependFileList != null)
		{
			for (int i = 0; i < dependFileList.Length; ++i) 
			{
				AddFileReference(dependFileList[i]);
			}
		}
	}
	
	/// <summary>
	/// Mirrors AddFileAndDependReference, using the manifest of the moment, which Restart keeps
	/// until UpdateWorking has run.
	/// </summary>
	void SubFileAndDependReference(string filename)
	{
		SubFileReference(filename);

		// 处理依赖文件
		string[] dependFileList = GetDependFileArray(filename);
		if (dependFileList != null && dependFileList.Length > 0) 
		{
			for (int i = 0; i < dependFileList.Length; ++i)
			{
				SubFileReference(dependFileList[i]);
			}
		}
	}
	
	void AddFileReference(string filename)
    {
        if (m_fileReference.ContainsKey(filename))
        {
            m_fileReference[filename]++;
        }
        else
        {
            m_fileReference[filename] = 1;
        }
    }
	
	/// <summary>
	/// Unknown names are ignored and counts never go below zero; entries are never removed.
	/// </summary>
	void SubFileReference(string filename)
    {
        if (m_fileReference.ContainsKey(filename))
        {
			m_fileReference[filename] = Math.Max(0, (m_fileReference[filename] - 1));
        }
    }

    /// <summary>
    /// True only for a count above zero; an unknown name counts as unreferenced.
    /// </summary>
    private bool IsFileReference(string filename)
    {
        if (m_fileReference.ContainsKey(filename))
        {
            return m_fileReference[filename] > 0;
        }
        return false;
    }
    #endregion
}
