/*
 * Keeps its GameObject alive across scene loads; any extra copy on the same object removes itself
 * in Awake.
 */
using UnityEngine;

/// <summary>
/// 跨场景对象
/// </summary>
public class DonotDestory : MonoBehaviour
{
    void Awake()
    {
        if (gameObject.GetComponents<DonotDestory>()[0] != this)
        {
            Destroy(this);
            return;
        }
        DontDestroyOnLoad(gameObject);
    }
}
