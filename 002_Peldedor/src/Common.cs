using UnityEngine;

/// <summary>
/// Shared helpers called across the scripts. Each area adds the members it needs here.
/// </summary>
public static partial class Common
{
    /// <summary>
    /// Depth-first search of root's descendants (root itself is not matched) for the first one named
    /// name. Null when root is null or nothing matches.
    /// </summary>
    public static Transform RecursiveFind(Transform root, string name)
    {
        if (root == null) return null;
        for (int i = 0; i < root.childCount; i++)
        {
            Transform child = root.GetChild(i);
            if (child.name == name) return child;
            Transform found = RecursiveFind(child, name);
            if (found != null) return found;
        }
        return null;
    }
}
