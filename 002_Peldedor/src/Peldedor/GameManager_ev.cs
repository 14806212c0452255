/*
 * Unity component that, in Awake, keeps its object across scene loads and starts Lua through the
 * inherited LuaManager. OnDestroy closes that manager when it is present.
 */
using UnityEngine;

namespace Peldedor
{
    /// <summary>
    /// 游戏管理器
    /// </summary>
    public class GameManager_ev :Base_ev
    {
        void Awake()
        {
            Init();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        void Init()
        {
            // Keeps this object, and so the running Lua state, alive when scenes change.
            DontDestroyOnLoad(gameObject);
            OnResourceInited();
        }


        /// <summary>
        /// 资源初始化结束
        /// </summary>
        void OnResourceInited()
        {
            OnInitialize();
        }


        /// <summary>
        /// 初始化游戏管理器
        /// </summary>
        void OnInitialize()
        {
            LuaManager.InitStart();
        }

        void OnDestroy()
        {
            if (LuaManager != null) LuaManager.Close();
            Debug.Log("~GameManager_ev was destroyed");
        }
    }
}
