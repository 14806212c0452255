/*
 * Static wrapper that forwards each call to the PreLoadAssetMgr singleton, plus a settable hook
 * that CheckPreLoadAssets invokes when it is not null.
 */
using UnityEngine;
using System.Collections.Generic;

public static class uPreLoadAsset
{
    /// <summary>
    /// Assigned from outside; while it is null, CheckPreLoadAssets does nothing.
    /// </summary>
    public static System.Action funCheckPreLoadAssets = null;

    // 加载等级
    public static bool AddPreLoadAssetFileName(string fileName, bool bUnload = false)
    {
        // With bUnload true, the file is queued without being pinned against unloading along with
        // its dependencies.
        return PreLoadAssetMgr.Instance.AddPreLoadAssetFileName(fileName, bUnload);
    }
    // 加载地图资源
    public static bool AddMapLoadAssetFileName(string fileName, bool bUnload = false)
    {
        return PreLoadAssetMgr.Instance.AddMapLoadAssetFileName(fileName, bUnload);
    }

    // 保留地图资源
    public static void AddSaveLoadAssetFileAndDepend(string fileName)
    {
        PreLoadAssetMgr.Instance.AddSaveLoadAssetFileAndDepend(fileName);
    }

    // 保留地图资源
    public static bool AddSaveLoadAssetFileName(string fileName)
    {
        return  PreLoadAssetMgr.Instance.AddSaveLoadAssetFileName(fileName);
    }

    //清空资源
    public static void ClearAssetFileList()
    {
        PreLoadAssetMgr.Instance.ClearAssetFileList();
    }

    // 开始预加载
    public static void StartPreLoadAssets()
    {
        PreLoadAssetMgr.Instance.StartPreLoadAssets();
    }
    // 停止预加载
    public static void StopPreLoadAssets()
    {
        PreLoadAssetMgr.Instance.StopPreLoadAssets();
    }

    public static void CheckPreLoadAssets()
    {
        if (funCheckPreLoadAssets != null)
        {
            funCheckPreLoadAssets();
        }
    }

    public static List<string> GetMapLoadAssets()
    {
        // Returns the manager's own list, not a copy.
        return PreLoadAssetMgr.Instance.GetMapLoadAssets();
    }
}
