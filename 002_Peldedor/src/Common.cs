using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared helpers called across the scripts.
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

    /// <summary>
    /// Lua may hand a component its callbacks while the object is still inactive, before Awake. Turning
    /// the object and its inactive parents on and off again runs Awake now, so that OnDestroy runs
    /// later and disposes the callbacks.
    /// </summary>
    public static void CheckActive(GameObject go)
    {
        List<GameObject> inactive = new List<GameObject>();
        for (Transform t = go.transform; t != null; t = t.parent)
        {
            if (!t.gameObject.activeSelf)
                inactive.Add(t.gameObject);
        }
        for (int i = inactive.Count - 1; i >= 0; i--)
            inactive[i].SetActive(true);
        foreach (GameObject g in inactive)
            g.SetActive(false);
    }

    /// <summary>Set from Lua; buttons call it with themselves after their click and up callbacks.</summary>
    public static Action<Transform> CheckSmartGuide;

    /// <summary>World centre of the rect, or the midpoint of its top edge.</summary>
    public static Vector3 GetCenter(Transform trans, bool isTop)
    {
        Vector3[] corners = GetWorldCorners(trans);
        return isTop ? (corners[1] + corners[2]) * 0.5f : (corners[0] + corners[2]) * 0.5f;
    }

    /// <summary>Bottom-left, top-left, top-right, bottom-right of the rect, in world space.</summary>
    public static Vector3[] GetWorldCorners(Transform trans)
    {
        Vector3[] corners = new Vector3[4];
        trans.GetComponent<RectTransform>().GetWorldCorners(corners);
        return corners;
    }

    /// <summary>The bytes of a text file as text (UTF-8), kept verbatim.</summary>
    public static string ByteToString(byte[] bytes)
    {
        return System.Text.Encoding.UTF8.GetString(bytes);
    }

    /// <summary>Logs an error when the condition fails; the caller goes on.</summary>
    public static void Assert(bool condition)
    {
        UnityEngine.Debug.Assert(condition);
    }

    /// <summary>Logs the message in colour.</summary>
    public static void PrintColor(string message)
    {
        Debug.Log("<color=#00ff00ff>" + message + "</color>");
    }
}
