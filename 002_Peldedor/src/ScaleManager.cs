/*
 * Runs timed stretch-and-aim effects. Each item scales named child transforms along local z in
 * proportion to the distance from a release transform to a target, either a moving transform or a
 * fixed point. It also turns a named child to face that target. The static AddItem methods
 * register items under increasing ids. LateUpdate advances every item with real time, then removes
 * expired ones through RemoveItem, which lets each item reset its rotation. The registry and id
 * counter are static, so items can be added from anywhere, but they only advance while a
 * ScaleManager instance runs LateUpdate.
 */
using System.Collections.Generic;
using UnityEngine;

public class ScaleManager : MonoBehaviour
{
    private static Dictionary<uint, ScaleItem> mScaleItemDict = new Dictionary<uint, ScaleItem>();
    /// <summary>
    /// The last id handed out. It is incremented before use, so the first id is 1.
    /// </summary>
    private static uint sid = 0;
    /// <summary>
    /// Expired keys are collected here and removed after the loop, because removing from the
    /// dictionary while enumerating it throws InvalidOperationException.
    /// </summary>
    private List<uint> removeKeys = new List<uint>();
    private void Start()
    {
        removeKeys.Capacity = 10;
    }

    private void Update()
    {
    }

    private void LateUpdate()
    {
        if (mScaleItemDict.Count == 0)
        {
            return;
        }

        // realtimeSinceStartup ignores Time.timeScale, matching the clock each item records as its
        // start time.
        float now = Time.realtimeSinceStartup;
        removeKeys.Clear();
        foreach (var keyValue in mScaleItemDict)
        {
            if (!keyValue.Value.Update(now))
            {
                removeKeys.Add(keyValue.Key);
            }
        }

        foreach (var key in removeKeys)
        {
            RemoveItem(key);
        }
        removeKeys.Clear();
    }

    /// <summary>
    /// OnRemove runs before the entry is dropped. An unknown key does nothing.
    /// </summary>
    public static void RemoveItem(uint key)
    {
        ScaleItem item = null;
        if (mScaleItemDict.TryGetValue(key, out item))
        {
            item.OnRemove();
        }

        mScaleItemDict.Remove(key);
    }

    /// <summary>
    /// Returns the new id, which RemoveItem can use to stop the effect early. The item first
    /// updates at the next LateUpdate.
    /// </summary>
    public static uint AddItem(Transform releaseTran, Transform targetTran, AnimScaleParam ev)
    {
        ScaleItem item = new ScaleItem(sid = sid + 1, releaseTran, targetTran, ev);
        mScaleItemDict.Add(sid, item);
        return sid;
    }

    public static uint AddItem(Transform releaseTran, Vector3 targetPos, AnimScaleParam ev)
    {
        ScaleItem item = new ScaleItem(sid = sid + 1, releaseTran, targetPos, ev);
        mScaleItemDict.Add(sid, item);
        return sid;
    }

    /// <summary>
    /// lastTime is a duration in milliseconds. scaleTrans holds child names separated by ';',
    /// rotateTran holds one child name, and animOriginOffset is the distance at which the z scale
    /// is 1.
    /// </summary>
    public class AnimScaleParam
    {
        public ushort lastTime;
        public string scaleTrans;
        public string rotateTran;
        public float animOriginOffset;
    }

    class ScaleItem
    {
        private uint mID;
        private float mStartTime;
        private Transform mRotateTran;
        private Transform mReleaseTran;
        private Transform mTargetTran;
        private Vector3 mTargetPos;
        private float mLastScale = 1;
        AnimScaleParam mParam { set; get; }
        List<Transform> mLstScaleTran = new List<Transform>();

        public ScaleItem(uint _id, Transform releaseTran, Transform targetTran, AnimScaleParam param)
        {
            mID = _id;
            mStartTime = Time.realtimeSinceStartup;
            mReleaseTran = releaseTran;
            mTargetTran = targetTran;
            mParam = param;
            if (null != mReleaseTran && null != mTargetTran)
            {
                // Both the distance and the offset are clamped to at least 1. Example: distance 10
                // with offset 5 gives a z scale of 2, while distance 0.3 with offset 0.5 gives 1/1
                // = 1.
                float dis = Mathf.Max(Vector3.Distance(mReleaseTran.position, mTargetTran.position), 1);
                mLastScale = dis / Mathf.Max(mParam.animOriginOffset, 1);
            }

            // Names not found under releaseTran are dropped, so only matched children are scaled.
            var strs = mParam.scaleTrans.Split(';');
            for (int i = 0; i < strs.Length; i++)
            {
                var scaleTran = Common.RecursiveFind(releaseTran, strs[i]);
                if (null != scaleTran)
                {

                    mLstScaleTran.Add(scaleTran);
                }
            }

            mRotateTran = Common.RecursiveFind(releaseTran, mParam.rotateTran);
        }
        /// <summary>
        /// Same as the constructor above, but the target is a fixed world point.
        /// </summary>
        public ScaleItem(uint _id, Transform releaseTran, Vector3 targetPos, AnimScaleParam param)
        {
            mID = _id;
            mStartTime = Time.realtimeSinceStartup;
            mReleaseTran = releaseTran;
            mTargetPos = targetPos;
            mParam = param;
            if (null != mReleaseTran)
            {
                float dis = Mathf.Max(Vector3.Distance(mReleaseTran.position, mTargetPos), 1);
                mLastScale = dis / Mathf.Max(mParam.animOriginOffset, 1);
            }

            var strs = mParam.scaleTrans.Split(';');
            for (int i = 0; i < strs.Length; i++)
            {
                var scaleTran = Common.RecursiveFind(releaseTran, strs[i]);
                if (null != scaleTran)
                {

                    mLstScaleTran.Add(scaleTran);
                }
            }

            mRotateTran = Common.RecursiveFind(releaseTran, mParam.rotateTran);
        }

        public bool Update(float now)
        {
            // lastTime is in milliseconds. Example: lastTime 1500 ends the item once more than 1.5
            // s have passed, and returning false makes LateUpdate remove it.
            if (now - mStartTime > mParam.lastTime * 0.001)
            {
                return false;
            }

            // The scale is recomputed every frame, so a moving release or target transform is
            // followed.
            if (null != mReleaseTran)
            {
                if (null != mTargetTran)
                {
                    float dis = Mathf.Max(Vector3.Distance(mReleaseTran.position, mTargetTran.position), 1);
                    mLastScale = dis / Mathf.Max(mParam.animOriginOffset, 1);
                }
                else
                {
                    float dis = Mathf.Max(Vector3.Distance(mReleaseTran.position, mTargetPos), 1);
                    mLastScale = dis / Mathf.Max(mParam.animOriginOffset, 1);
                }
            }

            foreach (var scaleTran in mLstScaleTran)
            {
                // Inactive or destroyed parts are skipped this frame but stay in the list.
                if (null != scaleTran && scaleTran.gameObject.activeInHierarchy == true)
                {
                    // The local z scale is set to the ratio, so the part stretches to the target.
                    Vector3 lastScale = scaleTran.localScale;
                    lastScale.z = mLastScale;
                    scaleTran.localScale = lastScale;
                }
            }
            
            if (null != mRotateTran)
            {
                if (null != mTargetTran)
                {
                    mRotateTran.LookAt(mTargetTran.position);
                }
                else
                {
                    mRotateTran.LookAt(mTargetPos);
                }
            }

            return true;
        }

        /// <summary>
        /// Only the rotation is reset. The z scale from the last update is left in place.
        /// </summary>
        public void OnRemove()
        {
            if (null != mRotateTran)
            {
                mRotateTran.localEulerAngles = Vector3.zero;
            }
        }
    }
}
