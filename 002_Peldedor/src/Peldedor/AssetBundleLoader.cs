/*
 * Static front door for loading. Each Load overload forwards to ResourceMgr.Load when
 * GameWorld.Instance.USE_ASSET_BUNDLE is set, and otherwise loads on the spot and calls the
 * callback directly. The Down overloads are synchronous and all end in DownAsset. DownAsset loads
 * through ResourceMgr.LoadImme in bundle mode, or through ResourcesLoadAsset or ResourcesLoad.Load
 * otherwise; on failure it logs and returns null, and it can return an instantiated copy instead
 * of the loaded object. LuaLoad and LuaDown accept Lua-side arguments, with a LuaFunction wrapped
 * into a C# delegate.
 */
using System.Diagnostics;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using LuaInterface;

using Logger = UnityEngine.Debug;
using IO = System.IO;

namespace Peldedor
{
    public class AssetBundleLoader
    {
        public AssetBundleLoader() { }
        /// <summary>
        /// Shared by all DownAsset calls and used only to time Instantiate.
        /// </summary>
        private static Stopwatch sDownStopwatch = new Stopwatch();

        private static string yys_lan = null;
        private static GameObject lango = null;
        private static Dictionary<string, AssetBundle> bundleList = null;

        public static void LuaLoad(string assetbundle, string assetName, System.Type resType, LuaFunction func, object arg)
        {
            // Stays null when func is null, so the load then runs with no callback.
            System.Action<object, object> cb = null;

            // DelegateFactory builds a delegate that calls the Lua function; the as cast gives
            // null if the built delegate has another type.
            if (func != null)
                cb = DelegateFactory.CreateDelegate(typeof(System.Action<object, object>), func) as System.Action<object, object>;

            AssetBundleLoader.Load(assetbundle, assetName, resType, cb, arg);
        }

        public static void Load(string assetbundle, System.Action<object, object> cb, object arg)
        {
            // The null resolves as the type argument, reaching the overload that passes an empty
            // asset name.
            AssetBundleLoader.Load(assetbundle, null, cb, arg);
        }

        /// <summary>
        /// In bundle mode the callback runs whenever ResourceMgr finishes. In the other branch it
        /// runs before this method returns. A null cb is skipped in both.
        /// </summary>
        public static void Load(string assetbundle, string assetName, System.Type resType, System.Action<object, object> cb, object arg)
        {
            if (GameWorld.Instance.USE_ASSET_BUNDLE == true)
            {
                ResourceMgr.Load(assetbundle, assetName, resType, cb, arg);
            }
            else
            {
                string path = GameWorld.GetResourcesFilePath(assetbundle);
                string extension = IO.Path.GetExtension(path);
                // ResourcesLoadAsset logs an error and returns null, so in this branch cb receives
                // null.
                Object res = ResourcesLoadAsset(assetbundle, resType);
                if (cb != null)
                    cb(res, arg);
            }
        }
        /// <summary>
        /// Outside bundle mode cb is invoked directly, so it must not be null there.
        /// </summary>
        public static void Load(string assetbundle, System.Type resType, System.Action<object, object> cb, object arg)
        {
            if (GameWorld.Instance.USE_ASSET_BUNDLE == true)
            {
                ResourceMgr.Load(assetbundle, string.Empty, resType, cb, arg);
            }
            else
            {
                string path = GameWorld.GetResourcesFilePath(assetbundle);
                string extension = IO.Path.GetExtension(path);
                Object res = ResourcesLoadAsset(assetbundle, resType);
                cb(res, arg);
            }
        }
        /// <summary>
        /// The LuaTable is passed through unchanged as the callback's second argument.
        /// </summary>
        public static void Load(string assetbundle, System.Type resType, System.Action<object, object> cb, LuaTable arg)
        {
            if (GameWorld.Instance.USE_ASSET_BUNDLE == true)
            {
                ResourceMgr.Load(assetbundle, string.Empty, resType, cb, arg);
            }
            else
            {
                string path = GameWorld.GetResourcesFilePath(assetbundle);
                string extension = IO.Path.GetExtension(path);
                Object res = ResourcesLoadAsset(assetbundle, resType);
                cb(res, arg);
            }
        }

        /** lua加载接口
         */
        public static UnityEngine.Object LuaDown(string assetbundle, string assetName, System.Type resType, bool instantiate)
        {
            // Same as the four-argument Down, going straight to DownAsset.
            return AssetBundleLoader.DownAsset(assetbundle, assetName, resType, instantiate);
        }

        public static UnityEngine.Object Down(string assetbundle, System.Type resType)
        {
            return AssetBundleLoader.Down(assetbundle, resType, false);
        }

        public static UnityEngine.Object Down(string assetbundle, string assetName, System.Type resType)
        {
            return AssetBundleLoader.Down(assetbundle, assetName, resType, false);
        }

        public static UnityEngine.Object Down(string assetbundle, System.Type resType, bool instantiate)
        {
            // Passes string.Empty as the asset name.
            return AssetBundleLoader.DownAsset(assetbundle, string.Empty, resType, instantiate);
        }

        public static UnityEngine.Object Down(string assetbundle, string assetName, System.Type resType, bool instantiate)
        {
            return AssetBundleLoader.DownAsset(assetbundle, assetName, resType, instantiate);
        }

        public static UnityEngine.Object DownAsset(string assetbundle, string assetName, System.Type resType, bool instantiate)
        {
            UnityEngine.Object res = null;
            if (GameWorld.Instance.USE_ASSET_BUNDLE == true)
            {
                // The as cast turns any result that is not a UnityEngine.Object, such as a string,
                // into null, which is then treated as a failure.
                res = ResourceMgr.LoadImme(assetbundle, assetName, resType) as UnityEngine.Object;
            }
            else
            {
                // With a type, loading goes to ResourcesLoadAsset; without one, to
                // ResourcesLoad.Load.
                if (resType != null)
                    res = AssetBundleLoader.ResourcesLoadAsset(assetbundle, resType);
                else
                    res = ResourcesLoad.Load(assetbundle);
            }

            if (res == null)
            {
                Logger.Log("加载资源出错了," + assetbundle + "--assetName = " + assetName);
                return null;
            }

            if (instantiate == true)
            {
                if (uLoadAssetDefine.LOG_LOAD_OPEN)
                {
                    sDownStopwatch.Reset();
                    sDownStopwatch.Start();
                }
                // The clone is returned and the loaded original is not.
                Object clone = Object.Instantiate(res);
                if (uLoadAssetDefine.LOG_LOAD_OPEN)
                {
                    sDownStopwatch.Stop();
                    // Example: with LOG_INSTANTIATE_TIME at 100, an Instantiate taking 100 ms or
                    // more is logged.
                    if (sDownStopwatch.ElapsedMilliseconds >= uLoadAssetDefine.LOG_INSTANTIATE_TIME)
                    {
                        Logger.Log(string.Format("++++ ABLoader Instantiate name = {0}, asset = {1}, time = {2}", assetbundle, assetName, sDownStopwatch.ElapsedMilliseconds));
                    }
                }
                return clone;
            }
            else
            {
                return res;
            }
        }

        static byte[] loadLanTextureData(string path)
        {
            // Reads the whole file into a byte array with one Read call, then closes the stream.
            FileStream fs = new FileStream(path, FileMode.Open, FileAccess.Read);
            fs.Seek(0, SeekOrigin.Begin);
            byte[] buffer = new byte[fs.Length];
            fs.Read(buffer, 0, (int)fs.Length);
            fs.Close();
            fs.Dispose();
            fs = null;
            return buffer;
        }

        public static Object ResourcesLoadAsset(string assetName, System.Type resType)
        {
            // Only logs an error and returns null; neither argument is used.
            Logger.Log("Error!!! ResourcesLoadAssrt be use in Editor, is't Editor environment please use assetbundle load assrt!");
            return null;
        }

        public static Object UIAssetLoad(string path, System.Type resType)
        {
            // Loads synchronously and returns the asset itself, not a copy.
            return Down(path, resType);
        }
    }


}
