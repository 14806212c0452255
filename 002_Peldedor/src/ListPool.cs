using UnityEngine.Events;
using System.Collections.Generic;

// A simple object pool for lists.
internal static class ListPool<T>
{
    // Object pool to avoid allocations.
    private static readonly ObjectPool<List<T>> s_ListPool = new ObjectPool<List<T>>(null, l => l.Clear());

    public static List<T> Get()
    {
        return s_ListPool.Get();
    }

    /// <summary>
    /// The list is cleared when released, so stop using it after this call.
    /// </summary>
    public static void Release(List<T> toRelease)
    {
        s_ListPool.Release(toRelease);
    }
}
