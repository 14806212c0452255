/*
 * Editor and play-mode owner of waypoints. It creates them as children from a prefab, assigns
 * keys, and draws each link as a gizmo line. OnDrawGizmos first purges destroyed entries from
 * mListPoints and skips drawing for any call that removed some. Otherwise it draws the links of
 * mCompareList, which from the second call on is the same list object as mListPoints. mDrawLinks
 * records the lines drawn during one pass and is cleared at its end.
 */
using System.Collections.Generic;
using UnityEngine;

[ExecuteInEditMode]
public class WayPointDataManager : MonoBehaviour {
    public bool OpenPathLog = false;
    public List<WayPoint> mListPoints = new List<WayPoint>();
    /// <summary>
    /// Maps each start point to the end points already drawn from it in the current gizmo pass.
    /// </summary>
    Dictionary<WayPoint, List<WayPoint>> mDrawLinks = new Dictionary<WayPoint, List<WayPoint>>();
    GameObject mPrefab;
    List<WayPoint> mCompareList;
    #region Helper Func
    /// <summary>
    /// Loads "Prefab/WayPoint" from a Resources folder once and caches it. Keys are not checked for
    /// uniqueness here.
    /// </summary>
    public WayPoint Create(ushort key, Vector3 pos)
    {
        if (mPrefab == null)
        {
            mPrefab = Resources.Load<GameObject>("Prefab/WayPoint");
        }
        GameObject obj = GameObject.Instantiate(mPrefab);
        obj.name = key.ToString();
        // Parenting first and then setting the world position places the object exactly at pos
        // under this manager.
        obj.transform.SetParent(transform, false);
        obj.transform.position = pos;

        TextMesh text = obj.GetComponentInChildren<TextMesh>();
        if (null != text)
        {
            text.text = key.ToString();
        }

        WayPoint node = obj.AddComponent<WayPoint>();
        node.Key = key;
        mListPoints.Add(node);
        return node;
    }

    /// <summary>
    /// Uses the highest existing key plus one: an empty list gives 1, and keys 3 and 7 give 8. A
    /// highest key of 65535 wraps to 0.
    /// </summary>
    public WayPoint CreateAutoKey(Vector3 pos)
    {
        ushort key = NextKey();
        key++;
        return Create(key, pos);
    }
    /// <summary>
    /// Returns the largest key in use, or 0 when there are no points.
    /// </summary>
    public ushort NextKey()
    {
        ushort key = 0;
        mListPoints.ForEach(point => {
            if (point.Key > key)
            {
                key = point.Key;
            }
        });
        return key;
    }
    #endregion
    private void OnDrawGizmos()
    {
        if ((mListPoints != null && mListPoints.Count > 0))
        {
            // Indices are removed in descending order so earlier removals don't shift later ones.
            // Example: nulls at 1 and 3 are removed as 3 then 1.
            List<int> removeIndex = null;
            for (int i = 0; i < mListPoints.Count; i++)
            {
                if (mListPoints[i] == null)
                {
                    if (removeIndex == null)
                        removeIndex = new List<int>();
                    removeIndex.Add(i);
                }
            }
            if (removeIndex != null && removeIndex.Count > 0)
            {
                removeIndex.Reverse();
                removeIndex.ForEach(index => {
                    mListPoints.RemoveAt(index);
                });
                // Nothing is drawn on a call that purged entries; the next call draws.
                return;
            }
        }
        // A single point has nothing to link to and is not drawn.
        if (mCompareList != null && mCompareList.Count > 1)
        {
            for (int i = 0; i < mCompareList.Count; i++)
            {
                DrawNode(mCompareList[i]);
            }
        }
        // On the first call mCompareList is still null, so drawing begins with the next call.
        if (mCompareList != mListPoints)//用于第一次绘制
        {
            mCompareList = mListPoints;
        }
        // Cleared so every pass draws all links afresh.
        mDrawLinks.Clear();
    }
    /// <summary>
    /// Drops destroyed links from start's list, using the same reverse-index removal as
    /// OnDrawGizmos, then draws each remaining link.
    /// </summary>
    private void DrawNode(WayPoint start)
    {
        if (start.m_Links != null && start.m_Links.Count > 0)
        {
            List<int> removeIndex = null;
            for (int i = 0; i < start.m_Links.Count; i++)
            {
                if (start.m_Links[i] == null)
                {
                    if (removeIndex == null)
                        removeIndex = new List<int>();
                    removeIndex.Add(i);
                }
            }
            if (removeIndex != null && removeIndex.Count > 0)
            {
                removeIndex.Reverse();
                removeIndex.ForEach(index => {
                    start.m_Links.RemoveAt(index);
                });
            }
            start.m_Links.ForEach(child => { 
                DrawLine(start,child);
            });
        }
    }

    /// <summary>
    /// When start already has an entry, a line to an end already in its list is not drawn again.
    /// Each drawn line is recorded under start.
    /// </summary>
    private void DrawLine(WayPoint start, WayPoint end)
    {
        bool isDraw = true;
        System.Func<WayPoint,bool> judgeDup = (node) =>
         {
             var links = mDrawLinks[node];
             if (links != null && links.Count > 0)
             {
                 if (links.Contains(end))
                 {
                     return false;
                 }
             }
             return true;
         };
        if (mDrawLinks.ContainsKey(start))//正向存储的key
        {
            isDraw = judgeDup(start);
        }
        else if(mDrawLinks.ContainsKey(end))//逆向存储的key
        {
            isDraw = judgeDup(end);
        }
        if(isDraw)
        {
            if(mDrawLinks.ContainsKey(start))
            {
                mDrawLinks[start].Add(end);
            }
            else
            {
                mDrawLinks.Add(start,new List<WayPoint> { end });
            }
            Gizmos.DrawLine(start.transform.position, end.transform.position);
        }
        
    }

    /// <summary>
    /// Only writes a log message.
    /// </summary>
    void OnDestory()
    {
        Debug.Log("WayPointManager destory");
    }
}
