using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds the scene objects made for the game world; the boot starts it, each frame drops the
/// destroyed ones, and a restart or teardown destroys them all.
/// </summary>
public class ObjectFactory
{
    private static ObjectFactory instance;
    public static ObjectFactory Instance
    {
        get
        {
            if (instance == null)
            {
                instance = new ObjectFactory();
            }
            return instance;
        }
    }

    public List<GameObject> objects = new List<GameObject>();

    /// <summary>The factory starts with no objects: nothing to prepare.</summary>
    public void Init()
    {
    }

    public void Update()
    {
        objects.RemoveAll(o => o == null);
    }

    public void Restart()
    {
        DestroyAll();
    }

    public void DestroyAll()
    {
        foreach (GameObject o in objects)
        {
            if (o != null) Object.Destroy(o);
        }
        objects.Clear();
    }
}
