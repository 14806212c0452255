/*
 * One lazily created instance owns the element list, so every caller of GetInstance adds to and
 * clears the same list.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>Keeps the objects that distance culling hides and shows.</summary>
public class ObjectCullSystem
{
    private static ObjectCullSystem instance;
    public static ObjectCullSystem GetInstance()
    {
        if (instance == null)
        {
            instance = new ObjectCullSystem();
        }
        return instance;
    }

    public List<GameObject> elements = new List<GameObject>();

    /// <summary>
    /// This only empties the list; the objects themselves are not destroyed.
    /// </summary>
    public void ClearElements()
    {
        elements.Clear();
    }
}
