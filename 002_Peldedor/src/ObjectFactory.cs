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
        get { return instance ?? (instance = new ObjectFactory()); }
    }

    public bool IsInit { get; private set; }
    public List<GameObject> objects = new List<GameObject>();

    public void Init()
    {
        IsInit = true;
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
