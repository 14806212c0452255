// Stand-in for DOTween (DG.Tweening): the types that only the Lua wraps name (plain declarations).

namespace DG.Tweening
{
    public enum RotateMode { Fast = 0, FastBeyond360, WorldAxisAdd, LocalAxisAdd }
    public enum AxisConstraint { None = 0, X = 2, Y = 4, Z = 8, W = 16 }
    public enum PathMode { Ignore = 0, Full3D, TopDown2D, Sidescroller2D }
    public partial class Tween : DG.Tweening.Core.ABSSequentiable { }
}

namespace DG.Tweening.Core
{
    public abstract partial class ABSSequentiable { }
}
