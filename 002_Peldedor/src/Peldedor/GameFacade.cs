/*
 * Singleton Facade for the game. StartUp registers the Lua and game-object managers under string
 * names, StartLua adds GameManager_ev, and GetLuaManager_ev fetches the Lua manager by its
 * registered name.
 */
using UnityEngine;


namespace Peldedor
{
    using WELROVO.UI;


    /// <summary>
    /// 游戏资源门面
    /// </summary>
    public class GameFacade : Facade
    {
        private static GameFacade _instance;

        public GameFacade() : base() { }

        /// <summary>
        /// The new keyword hides the base Instance, so callers going through GameFacade get this
        /// subclass singleton.
        /// </summary>
        public static new GameFacade Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new GameFacade();
                }

                return _instance;
            }
        }

        // 初始化框架代码
        protected override void InitFramework()
        {
            base.InitFramework();
        }

        public void StartUp()
        {
            Instance.AddManager<LuaManager_ev>("LuaManager");
            Instance.AddManager<GameObjectManager>("GameObjectManager");
        }

        public void StartLua()
        {
            Instance.AddManager<GameManager_ev>("GameManager_ev");
        }

        /// <summary>
        /// 得到Lua管理器
        /// </summary>
        /// <returns></returns>
        public LuaManager_ev GetLuaManager_ev()
        {
            // The name must match the one used in StartUp, or the lookup misses.
            return Instance.GetManager<LuaManager_ev>("LuaManager");
        }
    }
}
