/*
 * A lazily created singleton that tracks three name lists: files to preload at login, files to
 * preload for a map, and a lower-cased list of files that must not be unloaded, including the
 * listed files' direct dependencies. PreLoadAssets runs as a coroutine on SceneLogic, issuing one
 * AssetBundleLoader.Load per queued name while waiting out ResourceMgr's pending tasks. Each
 * non-null result is kept in m_preLoadAssets under its file name. IsUnload decides whether a file
 * may be released, using the keep list and a few fixed font prefixes.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using Peldedor;

public class PreLoadAssetMgr
{
    private static PreLoadAssetMgr _instance = null;
    public static PreLoadAssetMgr Instance
    {
        get
        {
            if (_instance == null) {
                _instance = new PreLoadAssetMgr();
            }
            return _instance;
        }
    }

    public bool IsUnload(string fileName)
    {
        // Matching is case-sensitive and stored names are lower case, so only lower-case names can
        // match the list.
        if (m_saveLoadAssetNames.Contains(fileName))
        {
            return false;
        }

        // Names starting with these font prefixes are always kept.
        if (fileName.StartsWith("font/simhei")) { return false; }
        if (fileName.StartsWith("font/mnjth")) { return false; }
        if (fileName.StartsWith("font/arlrdbd")) { return false; }

        return true;
    }

    public bool AddPreLoadAssetFileName( string fileName, bool bUnload = false )
    {
        // Each name is queued at most once. Unless bUnload is true, the file and its dependencies
        // are also pinned. The return value is always true.
        if (m_preLoadAssetNames.Contains(fileName) == false)
        {
            m_preLoadAssetNames.Add( fileName );
        }
        if (bUnload == false)
        {
            AddSaveLoadAssetFileAndDepend(fileName);
        }
        return true;
    }

    public bool AddMapLoadAssetFileName(string fileName, bool bUnload = false)
    {
        if (m_mapLoadAssetNames.Contains(fileName) == false)
        {
            m_mapLoadAssetNames.Add(fileName);
        }
        if (bUnload == false)
        {
            AddSaveLoadAssetFileAndDepend(fileName);
        }
        return true;
    }

    public List<string> GetMapLoadAssets()
    {
        // Returns the live list, so caller edits change the manager, and ClearAssetFileList
        // empties the list the caller holds.
        return m_mapLoadAssetNames;
    }

    public void AddSaveLoadAssetFileAndDepend(string fileName)
    {
        AddSaveLoadAssetFileName(fileName);
        // Dependencies come from ResourceMgr. A null array pins only the file itself, and only
        // direct entries are added, not their own dependencies.
        string[] arrayFile = ResourceMgr.Instance.GetDependFileArray(fileName);
        if (arrayFile != null)
        {
            foreach (string item in arrayFile)
            {
                AddSaveLoadAssetFileName(item);
            }
        }
    }

    public bool AddSaveLoadAssetFileName(string fileName)
    {
        // Lower-cased before the duplicate check, so "UI/A" and "ui/a" are stored once.
        fileName = fileName.ToLower();
        if (m_saveLoadAssetNames.Contains(fileName) == false)
        {
            m_saveLoadAssetNames.Add(fileName);
        }
        return true;
    }

    public void ClearAssetFileList()
    {
        // Clears names and held results but leaves a running coroutine alone; its loop re-reads
        // Count and ends once the list is empty.
        m_preLoadAssets.Clear();

        m_preLoadAssetNames.Clear();
        m_mapLoadAssetNames.Clear();
        m_saveLoadAssetNames.Clear();
    }

    public IEnumerator PreLoadAssets()
    {
        if (GameWorld.Instance.USE_ASSET_BUNDLE == true)
        {
            Debug.Log("预加载资源数量: " + m_preLoadAssetNames.Count.ToString());
            for (int i = 0; i < m_preLoadAssetNames.Count; ++i)
            {
                string fileName = m_preLoadAssetNames[i];
                // Each file waits until ResourceMgr.taskCount is zero, polling every 0.1 seconds
                // of scaled time.
                while (ResourceMgr.Instance.taskCount > 0)
                {
                    yield return new WaitForSeconds(0.1f);
                }

                // fileName is passed as arg so OnLoadedObjectCallback can key the result by it.
                AssetBundleLoader.Load(fileName, OnLoadedObjectCallback, fileName);
            }
        }

        // Outside bundle mode nothing is loaded; the handle is cleared either way once the
        // coroutine ends.
        yield return 0;
        m_loadCoroutine = null;
    }

    // 开始预加载
    public void StartPreLoadAssets()
    {
        // Stopping first keeps this class from running two preload coroutines at once.
        StopPreLoadAssets();
        m_loadCoroutine = SceneLogic.Instance.StartCoroutine(Instance.PreLoadAssets());
    }

    // 停止预加载
    public void StopPreLoadAssets()
    {
        if (m_loadCoroutine != null)
        {
            SceneLogic.Instance.StopCoroutine(m_loadCoroutine);
        }
    }

    //检查预载入的资源
    private void OnLoadedObjectCallback(object res, object arg)
    {
        string fileName = arg as string;
        // Null results and empty names are ignored; a repeated name overwrites the earlier result.
        if (res != null && string.IsNullOrEmpty(fileName) == false)
        {
            m_preLoadAssets[fileName] = res;
        }
    }

    private Coroutine m_loadCoroutine;
    private Dictionary<string, object> m_preLoadAssets = new Dictionary<string, object>();

    private List<string> m_preLoadAssetNames = new List<string>();  // 登陆界面预加载的资源
    private List<string> m_mapLoadAssetNames = new List<string>();  // 地图预加载的资源
    private List<string> m_saveLoadAssetNames = new List<string>(); // 需要的资源，不能删除。登陆界面和地图预加载的资源和他们所依赖的资源
}
