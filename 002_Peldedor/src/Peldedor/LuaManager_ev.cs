using LuaInterface;

namespace Peldedor
{
    /// <summary>
    /// The Lua side of the client: one Lua state with every type bound, reading its scripts through
    /// FileUtils (the archive first, then the search paths), running the main script at start.
    /// </summary>
    public class LuaManager_ev : Manager
    {
        /// <summary>The script the client starts from.</summary>
        private const string MainScript = "Main.lua";

        private LuaState lua;

        /// <summary>Calls the main script's Update/LateUpdate/FixedUpdate each frame.</summary>
        private LuaLooper looper;

        public void InitStart()
        {
            lua = new LuaState();
            if (looper == null)
            {
                looper = gameObject.AddComponent<LuaLooper>();
            }
            looper.luaState = lua;
            lua.Loader = name => FileUtils.Instance.getFileData(name);
            LuaBinder.Bind(lua);
            DelegateFactory.Register();
            lua.DoFile(MainScript);
        }

        /// <summary>Releases the references the scripts let go of, once a frame.</summary>
        void Update()
        {
            if (lua != null) lua.Collect();
        }

        public void Close()
        {
            if (lua != null)
            {
                looper.luaState = null;
                lua.Dispose();
                lua = null;
            }
        }

        void OnDestroy()
        {
            Close();
        }

        /// <summary>The Lua side starts again: a fresh state running the main script.</summary>
        public void Restart()
        {
            Close();
            InitStart();
        }

        /// <summary>How many references the Lua state holds to obj.</summary>
        public int CheckObject(object obj)
        {
            return lua == null ? 0 : lua.GetObjectRefCount(obj);
        }

        /// <summary>Calls the function at the dotted global name with args; its results, or null when there is none.</summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            LuaFunction func = lua == null ? null : lua.GetFunction(funcName);
            if (func == null)
            {
                return null;
            }
            try
            {
                return func.Call(args);
            }
            finally
            {
                func.Dispose();
            }
        }
    }
}
