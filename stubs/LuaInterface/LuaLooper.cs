// Stand-in for tolua#'s LuaLooper: the component type LuaBinder registers (no script or C# file drives it here).
public partial class LuaLooper : UnityEngine.MonoBehaviour { }
