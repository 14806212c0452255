// Project types that only DelegateFactory (and the wraps) name, and that exist nowhere else: the plainest declarations.
public partial class ActorAttribute { }

public partial class PKAreaInfo
{
    public partial class PKAreaUnit { }
}

public partial class DynamicLuaBehaviour
{
    public delegate void LuaFuncType();
}

namespace Peldedor
{
    public partial class AutoUpdatePackager
    {
        public delegate void callbackFun(string result);
    }
}
