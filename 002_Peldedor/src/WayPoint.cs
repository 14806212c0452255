/*
 * Editor-visible waypoint that holds a numeric Key and a list of linked waypoints. AddPoint and
 * RemovePoint change links on one or both ends. The IEqualityComparer methods hash a waypoint by
 * its Key.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 给策划使用的点
/// </summary>
[ExecuteInEditMode]
public class WayPoint : MonoBehaviour, System.Collections.IEqualityComparer
{
    public ushort Key = 0;

    public List<WayPoint> m_Links = new List<WayPoint>();
    /// <summary>
    /// A node already in the list is not added again. The reverse call passes false, so the
    /// recursion stops after one hop.
    /// </summary>
    public void AddPoint(WayPoint node, bool addReverse = false)
    {
        if (m_Links == null)
        {
            m_Links = new List<WayPoint>();
        }
        if (m_Links.Count > 0)
        {
            //判断重复
            WayPoint point = m_Links.Find(p =>
            {
                return p.Equals(node);
            });
            if (point == null)
            {
                m_Links.Add(node);
                
            }
        }
        else
        {
            m_Links.Add(node);
            
        }
        if (addReverse)
        {
            node.AddPoint(this, false);
        }
    }

    /// <summary>
    /// With reverse set, this also removes the back link from node, again stopping after one hop.
    /// </summary>
    public void RemovePoint(WayPoint node, bool reverse = false)
    {
        if (m_Links.Count > 0)
        {
            m_Links.Remove(node);
        }
        if (reverse)
        {
            node.RemovePoint(this, false);
        }
    }

    public bool Equals(object x, object y)
    {
        return x.Equals(y);
    }

    /// <summary>
    /// Waypoints hash by Key, so two points with the same Key share a hash. Anything else hashes to
    /// -1.
    /// </summary>
    public int GetHashCode(object obj)
    {
        if (obj != null && obj is WayPoint)
        {
            return ((WayPoint)obj).Key;
        }
        return -1;

    }

    /// <summary>
    /// Removes this point from every linked point's list, so no one-way links to it remain.
    /// </summary>
    public void OnDestory()
    {
        if (m_Links != null && m_Links.Count > 0)
        {
            m_Links.ForEach(node =>
            {
                if (node != null)
                {
                    node.RemovePoint(this, false);
                }
            });
        }
    }
}
