// Project types that so far only DelegateFactory (and the wraps) name; their own areas fill them.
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
