using UnityEngine;

/// <summary>
/// The scene's global behaviour that hosts coroutines for classes that are not components
/// (PreLoadAssetMgr). It is made on first use, on its own object.
/// </summary>
public class SceneLogic : MonoBehaviour
{
    private static SceneLogic _instance;
    public static SceneLogic Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new GameObject("SceneLogic").AddComponent<SceneLogic>();
            }
            return _instance;
        }
    }
}
