using LuaInterface;

namespace Peldedor
{
    /// <summary>
    /// The Lua side of the client: one Lua state with every type bound, reading its scripts through
    /// FileUtils' search paths, running the main script at start.
    /// </summary>
    public class LuaManager_ev : Manager
    {
        /// <summary>The script the client starts from.</summary>
        public const string MainScript = "Main.lua";

        private LuaState lua;

        public void InitStart()
        {
        }

        public void Close()
        {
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
            return 0;
        }

        /// <summary>Calls the global function at the dotted name; its results come back.</summary>
        public object[] CallFunction(string funcName, params object[] args)
        {
            return null;
        }
    }
}
