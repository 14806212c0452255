/*
 * Queues resource load requests and calls each request's callback once ResourcesLoad has the
 * asset, polling every frame. DoLoad takes a pooled item and appends it to the work list. On the
 * next Update the item either finds the name already cached or pending, or starts a LoadAsync.
 * Later frames poll it until it is done, and Exit then passes the Load result and Arg to the
 * callback. The frame after that, ClearDoneList returns the item to the pool.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Peldedor
{
    public class ResourcesLoadAsync : MonoBehaviour
    {
        List<sAsyncData> mDoneList = new List<sAsyncData>();
        List<sAsyncData> mWorkList = new List<sAsyncData>();

        /// <summary>
        /// The first instance to wake keeps this slot; later ones destroy their own GameObject.
        /// </summary>
        public static ResourcesLoadAsync Instance = null;

        public class sAsyncData
        {
            public string Res { get; set; }
            public Action<object, object> Action { get; set; }
            public AsyncOperation Operation { get; set; }
            public bool IsError { get; set; }
            /// <summary>
            /// Whether the callback gets a clone rather than the cached asset.
            /// </summary>
            public bool Instance { get; set; }
            public object Arg { get; set; }

            private bool _IsEnter;
            public bool IsEnter { get { return _IsEnter; } }
            private bool _IsInCache { get; set; }


            public void Enter()
            {
                _IsEnter = true;
                _IsInCache = false;

                if (!string.IsNullOrEmpty(Res))
                {
                    IsError = false;
                    // IsInCache is also true while a load is pending, so a second request for the
                    // same name waits on the existing load instead of starting another.
                    if (ResourcesLoad.IsInCache(Res))
                    {
                        _IsInCache = true;
                    }
                    else
                    {
                        Operation = ResourcesLoad.LoadAsync(Res);
                    }
                }
                else
                {
                    // An empty name counts as an error: the item finishes on its next check, and
                    // its callback is never called.
                    IsError = true;
                }
            }

            public bool Update()
            {
                if (!IsError)
                {
                    if (_IsInCache)
                    {
                        // A pending load that failed and was dropped leaves Res neither cached
                        // nor loading; the item then finishes like the one that started it.
                        return ResourcesLoad.IsLoadedFinish(Res) || !ResourcesLoad.IsInCache(Res);
                    }
                    else
                    {
                        return Operation.isDone;
                    }
                }
                else
                {
                    return true;
                }
            }

            public void Exit()
            {
                if (!IsError)
                {
                    // 回调
                    if (Action != null)
                    {
                        // Load moves a finished asynchronous asset into the cache; the callback
                        // receives null if the asset was not found.
                        Action(ResourcesLoad.Load(Res, Instance), Arg);
                    }
                }
            }

            public void Remove()
            {
                // Cleared before release so a reused item carries no old callback or Arg; Instance
                // is not cleared here but DoLoad sets it again.
                Reset();

                //放入池
                Pool<sAsyncData>.Instance.Release(this);
            }

            private void Reset()
            {
                Res = string.Empty;
                Action = null;
                Operation = null;
                IsError = false;
                Arg = null;
                _IsEnter = false;
                _IsInCache = false;
            }
        }

        private void Awake()
        {
            if (Instance != null)
            {
                Destroy(gameObject);
                return;
            }

            Instance = this;

            // Keeps this loader alive across scene loads.
            gameObject.AddComponent<DonotDestory>();
        }

        private void ClearDoneList()
        {
            if (mDoneList.Count > 0)
            {
                mDoneList.ForEach((sAsyncData done) =>
                {
                    done.Remove();
                    mWorkList.Remove(done);
                });
                mDoneList.Clear();
            }
        }

        void Update()
        {
            // Items finished last frame leave before the loop, so indices stay fixed while it
            // runs.
            ClearDoneList();
            // The count is read once, so items added by callbacks during the loop wait until the
            // next frame.
            for (int i = 0, icount = mWorkList.Count; i < icount; ++i)
            {
                if (!mWorkList[i].IsEnter)
                {
                    // Starting and checking happen in different frames: a request starts in one
                    // frame, is found done and called back in a later frame, and is removed in the
                    // frame after that.
                    mWorkList[i].Enter();
                }
                else if (mWorkList[i].Update())//do done
                {
                    mDoneList.Add(mWorkList[i]);
                    mWorkList[i].Exit();
                }
            }
        }

        /// <summary>
        /// 异步加载预制体
        /// </summary>
        /// <param name="res"></param>
        /// <param name="cb"></param>
        /// <param name="arg"></param>
        /// <param name="instance"></param>
        public void DoLoad(string res, Action<object, object> cb, object arg, bool instance)
        {
            //从池取数据
            sAsyncData item = Pool<sAsyncData>.Instance.Claim();
            item.Res = res;
            item.Action = cb;
            item.Instance = instance;
            item.Arg = arg;
            mWorkList.Add(item);//加入工作列表进行新的工作
        }
    }
}
