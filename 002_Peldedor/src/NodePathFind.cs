/*
 * Builds a table of straight-line distances between linked nodes and answers shortest-path queries
 * over it with Dijkstra's algorithm. Init must run before PathFind, because PathFind reads both
 * the stored node dictionary and the table Init fills. Init keeps the dictionary it is given
 * rather than a copy. Pairs with no link hold INF, which the search treats as impassable. PathFind
 * returns the route as nodes ordered from start to end.
 */
using System.Collections.Generic;
using UnityEngine;

public class NodePathFind
{
    public struct Node
    {
        public ushort idx;
        public Vector3 pos;
        public ushort numNeighbors;
        public List<ushort> neighbors;
    }

    /// <summary>
    /// Any distance at or above this value counts as no link or unreachable.
    /// </summary>
    private const float INF = 1e+20f;
    /// <summary>
    /// Indexed as [from][to]. Init fills a cell for every ordered pair of node keys, so an n-node
    /// graph holds n*n entries.
    /// </summary>
    private Dictionary<ushort, Dictionary<ushort, float>> _matrix;
    private Dictionary<ushort, Node> _nodes;

    /// <summary>
    /// Init first sets 0 on the diagonal and INF everywhere else, then writes each listed
    /// neighbor's distance into both cells, so a link listed on only one side still becomes
    /// two-way.
    /// </summary>
    public void Init(ref Dictionary<ushort, Node> nodes)
    {
        _nodes = nodes;
        _matrix = new Dictionary<ushort, Dictionary<ushort, float>>();
        foreach (var t1 in _nodes)
        {
            _matrix.Add(t1.Key, new Dictionary<ushort, float>());
            foreach (var t2 in _nodes)
            {
                if (t1.Key == t2.Key)
                {
                    _matrix[t1.Key].Add(t2.Key, 0f);
                }
                else
                {
                    _matrix[t1.Key].Add(t2.Key, INF);
                }
            }
        }
        foreach (var t1 in _nodes)
        {
            if (t1.Value.numNeighbors > 0)
            {
                // Only the first numNeighbors entries of the neighbors list are read.
                for (int i = 0; i < t1.Value.numNeighbors; i++)
                {
                    ushort cur = t1.Value.neighbors[i];
                    try
                    {
                        var dis = Vector3.Distance(t1.Value.pos, _nodes[cur].pos);
                        // The row is chosen by idx, not by the dictionary key. A neighbor or idx
                        // missing from the table throws inside the try, and the error is logged
                        // and that link skipped.
                        _matrix[t1.Value.idx][cur] = dis;
                        _matrix[cur][t1.Value.idx] = dis;
                    }
                    catch (System.Exception e)
                    {
                        Debug.Log("start: " + t1.Key + " to: " + cur + " error: " + e.Message);
                    }
                }
            }
        }

    }

    private void clearPath()
    {

    }

    public void PathFind(ushort sp, ushort ep, out List<Node> road)
    {
        clearPath();
        dijkstra(sp, ep, out road);
    }
    /// <summary>
    /// Each round picks the unvisited node with the smallest known distance, marks it visited and
    /// relaxes its neighbors, which takes O(n^2) time. Example: with links 1-2 of length 2 and 2-3
    /// of length 2, a search from 1 starts at dist {0, 2, INF}. It picks 2, lowers dist[3] to 4 and
    /// sets pre[3]=2, so the result is 1,2,3.
    /// </summary>
    private void dijkstra(ushort sp, ushort ep, out List<Node> road)
    {
        road = new List<Node>();
        ushort min = 0;
        float fMin, dis;
        Dictionary<ushort, bool> used = new Dictionary<ushort, bool>();
        Dictionary<ushort, int> pre = new Dictionary<ushort, int>();
        Dictionary<ushort, float> dist = new Dictionary<ushort, float>();
        foreach (var t1 in _nodes)
        {
            used.Add(t1.Key, false);
            // Distances start at the direct edge weights from sp, so sp is the predecessor of
            // every node it links to (in either direction) until a shorter path is found.
            pre.Add(t1.Key, t1.Key != sp && _matrix[sp][t1.Key] < INF ? sp : -1);
            dist.Add(t1.Key, _matrix[sp][t1.Key]);
        }
        used[sp] = true;
        dist[sp] = 0f;
        // This loop runs once per node and only sets how many rounds happen; t1 itself is never
        // read.
        foreach (var t1 in _nodes)
        {
            fMin = INF;
            foreach (var t2 in _nodes)
            {
                if (!used[t2.Key] && dist[t2.Key] < fMin)
                {
                    fMin = dist[t2.Key];
                    min = t2.Key;
                }
            }
            used[min] = true;
            if (!_matrix.ContainsKey(min)) continue;
            foreach (var t2 in _nodes)
            {
                //如果min节点不存在与任何一个节点相连的节点
                if (!_matrix[min].ContainsKey(t2.Key)) continue;
                // An INF edge keeps INF rather than adding to it, so an unlinked node is never
                // relaxed.
                dis = _matrix[min][t2.Key] == INF ? INF : fMin + _matrix[min][t2.Key];
                if (!used[t2.Key] && dis < dist[t2.Key])
                {
                    dist[t2.Key] = dis;
                    pre[t2.Key] = min;
                }
            }
        }
        //追溯路径
        for (ushort j = ep; pre[j] != -1; j = (ushort)pre[j])
        {
            road.Add(_nodes[j]);
        }

        // An ep that sp cannot reach leaves the road empty.
        if (dist[ep] < INF)
            road.Add(_nodes[sp]);
        // The walk collected nodes from ep back to sp, so reversing gives start-to-end order.
        road.Reverse();
    }
}
