/*
 * Caches assets loaded from Unity's Resources folder and tracks asynchronous loads still in
 * progress, both keyed by resource name. Load first checks the cache, then any pending
 * asynchronous request, and only then loads synchronously. A finished request moves its asset into
 * the cache and is dropped from the pending table. LoadAsync starts at most one request per name
 * and returns null when the asset is already cached. A cached entry holds the original asset, and
 * callers that ask for instantiate get a new clone each time.
 */
using System.Collections.Generic;
using UnityEngine;
using Peldedor;

namespace Peldedor
{
    public class ResourcesLoad : GenericSingleton<ResourcesLoad>
    {
        /// <summary>
        /// Both fields hold the same name, so a package equals another exactly when the names
        /// match.
        /// </summary>
        public struct PackageInfo
        {
            public string key;
            public string resname;

            public PackageInfo(string name)
            {
                key = name;
                resname = name;
            }
        }

        /// <summary>
        /// Compares packages by key alone; the cache dictionary uses it.
        /// </summary>
        private class PackageInfoComparer : IEqualityComparer<PackageInfo>
        {
            public bool Equals(PackageInfo x, PackageInfo y)
            {
                return x.key.Equals(y.key);
            }

            public int GetHashCode(PackageInfo obj)
            {
                return obj.key.GetHashCode();
            }
        }

        private int mCacheMemorySize;
        private Dictionary<PackageInfo, CacheItem<UnityEngine.Object>> mDicObjectsPool = new Dictionary<PackageInfo, CacheItem<UnityEngine.Object>>(new PackageInfoComparer());
        /// <summary>
        /// Uses default struct equality over both fields, which still matches by name because the
        /// fields are always equal.
        /// </summary>
        private Dictionary<PackageInfo, AsyncOperation> mDicAsyncObjectsPool = new Dictionary<PackageInfo, AsyncOperation>();


        /// <summary>
        /// Synchronous load by path under Resources; null when nothing is found there. size is
        /// always reported as 0.
        /// </summary>
        public static UnityEngine.Object FuncGetResource(PackageInfo info, out int size)
        {
            size = 0;
            return Resources.Load(info.key);
        }
        public static AsyncOperation FuncAsyncGetResource(PackageInfo info)
        {
            return Resources.LoadAsync(info.key);
        }
        /// <summary>
        /// Returns the asset only for a ResourceRequest; any other operation type gives null.
        /// </summary>
        public static UnityEngine.Object FuncGetAsyncResource(AsyncOperation async)
        {
            if (async is ResourceRequest)
            {
                return (async as ResourceRequest).asset;
            }
            return null;
        }

        /// <summary>
        /// Repeated calls for a name that is still loading return the same operation. Null means
        /// the asset is already cached, and the caller should use Load instead.
        /// </summary>
        public static AsyncOperation LoadAsync(string name)
        {
            PackageInfo package = ParsePackageInfo(name);
            AsyncOperation async = GenericSingleton<ResourcesLoad>.Instance._GetObjectFromAsync(package);

            if (async == null)
            {
                Object prefab = GenericSingleton<ResourcesLoad>.Instance._GetObjectFormCache(name);
                if (prefab != null)
                {
                    return null;
                }

                async = FuncAsyncGetResource(package);
                GenericSingleton<ResourcesLoad>.Instance._AddAsync(package, async);
                return async;
            }
            else
            {
                return async;
            }
        }

        /// <summary>
        /// True when cached, or when a pending request has completed; false when the name is
        /// unknown.
        /// </summary>
        public static bool IsLoadedFinish(string name)
        {
            PackageInfo package = ParsePackageInfo(name);
            Object prefab = GenericSingleton<ResourcesLoad>.Instance._GetObjectFormCache(name);
            if (prefab == null)
            {
                AsyncOperation async = GenericSingleton<ResourcesLoad>.Instance._GetObjectFromAsync(package);
                if (async == null)
                {
                    return false;
                }

                return async.isDone;
            }

            return true;
        }

        /// <summary>
        /// Also true while the request is merely pending, not just once the asset is cached.
        /// </summary>
        public static bool IsInCache(string name)
        {
            PackageInfo package = ParsePackageInfo(name);
            Object prefab = GenericSingleton<ResourcesLoad>.Instance._GetObjectFormCache(name);
            if (prefab == null)
            {
                AsyncOperation async = GenericSingleton<ResourcesLoad>.Instance._GetObjectFromAsync(package);
                if (async == null)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Does not block on a pending request: while it is not done, this returns null. Example:
        /// after LoadAsync("a"), Load("a") returns null until isDone, then caches and returns the
        /// asset, and later calls are served from the cache.
        /// </summary>
        public static Object Load(string name, bool instantiate = false)
        {
            PackageInfo package = ParsePackageInfo(name);
            Object prefab = GenericSingleton<ResourcesLoad>.Instance._GetObjectFormCache(name, instantiate);
            if (prefab == null)
            {
                AsyncOperation async = GenericSingleton<ResourcesLoad>.Instance._GetObjectFromAsync(package);
                if (async == null)
                {
                    prefab = GenericSingleton<ResourcesLoad>.Instance._LoadObjectToCache(name, instantiate);
                }
                else
                {
                    if (async.isDone)
                    {
                        Object asyncPrefab = FuncGetAsyncResource(async);
                        if (asyncPrefab != null)
                        {
                            if (instantiate)
                            {
                                prefab = Object.Instantiate(asyncPrefab);
                            }
                            else
                            {
                                prefab = asyncPrefab;
                            }
                            // The original asset is cached, not the clone.
                            GenericSingleton<ResourcesLoad>.Instance._SetObjectToCache(package, asyncPrefab);

                        }
                        else
                        {
                            Debug.LogError("找不到资源！：" + name);
                        }

                        // Dropped even when the asset was missing, so the next Load of that name
                        // falls back to a synchronous load.
                        GenericSingleton<ResourcesLoad>.Instance._RemoveAsync(package);
                    }
                }
            }
            return prefab;
        }


        private AsyncOperation _GetObjectFromAsync(PackageInfo package)
        {
            AsyncOperation async = null;
            mDicAsyncObjectsPool.TryGetValue(package, out async);
            return async;
        }

        private void _AddAsync(PackageInfo package, AsyncOperation async)
        {
            if (!(mDicAsyncObjectsPool.ContainsKey(package)))
            {
                mDicAsyncObjectsPool.Add(package, async);
            }
        }

        private void _RemoveAsync(PackageInfo package)
        {
            if (mDicAsyncObjectsPool.ContainsKey(package))
            {
                mDicAsyncObjectsPool.Remove(package);
            }
        }

        private Object _GetObjectFormCache(string name, bool instantiate = false)
        {
            CacheItem<Object> value = null;
            PackageInfo package = ParsePackageInfo(name);
            mDicObjectsPool.TryGetValue(package, out value);

            if (value != null && value.prefab != null)
            {
                // A cache hit refreshes the item's last-use time.
                value.UpdateTime();
                if (instantiate)
                {
                    return Object.Instantiate(value.prefab);
                }
                return value.prefab;
            }
            
            return null;
        }

        private Object _LoadObjectToCache(string name, bool instantiate = false)
        {
            int size = 0;
            PackageInfo package = ParsePackageInfo(name);
            Object prefab = FuncGetResource(package, out size);
            // Nothing is cached on failure, so a missing resource is looked up again on every
            // call.
            if (prefab != null)
            {
                mCacheMemorySize += size;
                _SetObjectToCache(package, prefab, size);

                if (instantiate)
                {
                    return Object.Instantiate(prefab);
                }
            }
            return prefab;
        }


        /// <summary>
        /// Holds one cached asset with its key, its size and when it was last used.
        /// </summary>
        private class CacheItem<T> where T : Object
        {
            public CacheItem(T res, string k, int s)
            {
                prefab = res;
                key = k;
                memorySize = s;
                UpdateTime();
            }

            public float lastUseTime { get; private set; }
            public T prefab { get; private set; }
            public string key { get; private set; }
            public int memorySize { get; private set; }

            public void UpdateTime()
            {
                lastUseTime = Time.realtimeSinceStartup;
            }

            public static int Sort(CacheItem<T> left, CacheItem<T> right)
            {
                // Orders the most recently used first: for times 5 and 9, the item used at 9 sorts
                // ahead.
                return right.lastUseTime.CompareTo(left.lastUseTime);
            }
        }


        /// <summary>
        /// 加入Cache缓存池
        /// </summary>
        /// <param name="key"></param>
        /// <param name="obj"></param>
        /// <param name="size">文件大小</param>
        private void _SetObjectToCache(PackageInfo key, Object obj, int size = 0)
        {
            CacheItem<Object> item = new CacheItem<Object>(obj, key.key, size);
            // Dictionary.Add throws on a duplicate key; both callers reach it only after a cache
            // miss for that name.
            mDicObjectsPool.Add(key, item);
        }

        /// <summary>
        /// The name is used unchanged as the key.
        /// </summary>
        private static PackageInfo ParsePackageInfo(string name)
        {
            return new PackageInfo(name);
        }
    }
}
