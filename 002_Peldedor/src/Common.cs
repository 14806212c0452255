using System.Text;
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

    /// <summary>The bytes of a text file as text (UTF-8), kept verbatim.</summary>
    public static string ByteToString(byte[] bytes)
    {
        return Encoding.UTF8.GetString(bytes);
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
