using UnityEngine;

/// <summary>Root of the framework's components (global, as LuaBinder registers it).</summary>
public class Base : MonoBehaviour
{
}

/// <summary>A manager the facade keeps under a key (global, as LuaBinder registers it).</summary>
public class Manager : Base
{
}

namespace Peldedor
{
    /// <summary>A component that reaches the Lua manager.</summary>
    public class Base_ev : Base
    {
        /// <summary>The manager registered under "LuaManager".</summary>
        protected LuaManager_ev LuaManager
        {
            get { return GameFacade.Instance.GetLuaManager_ev(); }
        }
    }
}
