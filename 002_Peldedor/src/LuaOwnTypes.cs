// Project types that only the Lua wraps (LuaBinder) name, and that exist nowhere else: the plainest declarations.
public partial class TypewriterEffect : UnityEngine.MonoBehaviour { }
public partial class FitContentSize : UnityEngine.MonoBehaviour { }
public partial class LinkedEffectControl : UnityEngine.MonoBehaviour { }
public partial class BlurPost : UnityEngine.MonoBehaviour { }
public partial class MathUtility { }
public partial class uActor : UnityEngine.MonoBehaviour { }
public partial class SkinnedMeshBone : UnityEngine.MonoBehaviour { }
public partial class SkinnedMeshHelper { }
public partial class uMap : UnityEngine.MonoBehaviour { }
public partial class MapInfo : UnityEngine.MonoBehaviour { }
public partial class DynamicLuaBehaviour : UnityEngine.MonoBehaviour { }
public partial class UIFollowModel : UnityEngine.MonoBehaviour { }
public partial class FollowModel : UnityEngine.MonoBehaviour { }
public partial class HudInfo : UnityEngine.MonoBehaviour { }
public partial class UpdateRotation : UnityEngine.MonoBehaviour { }
public partial class TurbulencePost : UnityEngine.MonoBehaviour { }
public partial class ScreenWater : UnityEngine.MonoBehaviour { }
public partial class LightEffectPost : UnityEngine.MonoBehaviour { }
public partial class LightWeatherEffect : UnityEngine.MonoBehaviour { }
public partial class GrayPost : UnityEngine.MonoBehaviour { }
public partial class BloomPost : UnityEngine.MonoBehaviour { }
public partial class DepthofFieldPost : UnityEngine.MonoBehaviour { }
public partial class WipeGlass : UnityEngine.MonoBehaviour { }
public partial class TweenSettings { }

namespace LuaFramework
{
    public partial class ByteBuffer { }
}

namespace Peldedor
{
    public partial class GameConst { }
    public partial class LuaHelper { }
    public partial class LuaBehaviour : UnityEngine.MonoBehaviour { }
    public partial class EventTriggerListener : UnityEngine.EventSystems.EventTrigger { }
    public partial class XXTEA_CSharp { }
    public partial class SpriteAnimation : UnityEngine.MonoBehaviour { }
    public partial class AutoPlaySequence : UnityEngine.MonoBehaviour { }
    public partial class GameObjectUtil { }
    public partial class TransfromUtil { }
    public partial class QRCodeUtils { }
    public partial class ButtonRect : UnityEngine.MonoBehaviour { }
}

namespace UiEffect
{
    public abstract partial class GradientColor : UnityEngine.UI.BaseMeshEffect { }
}
