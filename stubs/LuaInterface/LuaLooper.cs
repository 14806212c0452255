// Stand-in for tolua#'s LuaLooper: the component that drives the Lua side each frame, calling the main script's global
// Update(deltaTime, unscaledDeltaTime), LateUpdate() and FixedUpdate(fixedDeltaTime) when it defines them.
using LuaInterface;
using UnityEngine;

public partial class LuaLooper : MonoBehaviour
{
    /// <summary>The state whose functions are called; none while null.</summary>
    public LuaState luaState;

    void Update() { Call("Update", Time.deltaTime, Time.unscaledDeltaTime); }

    void LateUpdate() { Call("LateUpdate"); }

    void FixedUpdate() { Call("FixedUpdate", Time.fixedDeltaTime); }

    void Call(string name, params object[] args)
    {
        LuaFunction f = luaState == null ? null : luaState.GetFunction(name);
        if (f == null) return;
        try { f.Call(args); } finally { f.Dispose(); }
    }
}
