// Stand-in for DOTween (DG.Tweening): its delegate types TweenCallback and Core.DOGetter/DOSetter.
namespace DG.Tweening
{
    public delegate void TweenCallback();
}

namespace DG.Tweening.Core
{
    public delegate T DOGetter<out T>();
    public delegate void DOSetter<in T>(T pNewValue);
}
