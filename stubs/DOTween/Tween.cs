// Stand-in for DOTween (DG.Tweening): tweens, loops, delay, ease and their frame-driven update.
using System;
using System.Collections.Generic;
using DG.Tweening.Core.Easing;
using UnityEngine;

namespace DG.Tweening
{
    public enum LoopType { Restart, Yoyo, Incremental }

    /// <summary>A running tween. It starts on creation and is killed when it completes.</summary>
    public partial class Tween
    {
        internal float duration, delay, position;
        internal int loops = 1, completedLoops;
        internal LoopType loopType = LoopType.Restart;
        internal Ease ease = Ease.OutQuad;   // DOTween's default ease
        internal bool active = true, playing = true, started;
        internal Vector3 from, change, end;
        internal Func<Vector3> getter;
        internal Action<Vector3> setter;
        internal Func<Vector3, Vector3, Vector3> shortest;   // DOLocalRotate: end adjusted from the start value

        // The start value is read when the tween starts (after its delay), as DOTween does.
        internal void Update(float dt)
        {
            if (!active || !playing) return;
            if (delay > 0f)
            {
                delay -= dt;
                if (delay > 0f) return;
                dt = -delay;
                delay = 0f;
            }
            Startup();
            position += dt;
            while (position >= duration)
            {
                if (loops != -1 && completedLoops + 1 >= loops)
                {
                    Apply(completedLoops, 1f);
                    this.Kill();
                    return;
                }
                completedLoops++;
                position = duration > 0f ? position - duration : 0f;
                if (duration <= 0f) break;
            }
            Apply(completedLoops, duration > 0f ? position / duration : 1f);
        }

        internal void Startup()
        {
            if (started) return;
            started = true;
            from = getter();
            change = (shortest != null ? shortest(from, end) : end) - from;
        }

        // Yoyo plays odd loops backwards; Incremental adds one whole change per finished loop.
        internal void Apply(int loop, float t)
        {
            bool back = loopType == LoopType.Yoyo && loop % 2 == 1;
            float e = EaseManager.Evaluate(ease, back ? 1f - t : t);
            setter(from + change * (loopType == LoopType.Incremental ? loop + e : e));
        }
    }

    public partial class Tweener : Tween { }

    /// <summary>Keeps the live tweens; a hidden object's Update advances them by Time.deltaTime.</summary>
    public partial class DOTween
    {
        static readonly List<Tween> tweens = new List<Tween>();
        static DOTweenComponent host;

        internal static Tweener To(Func<Vector3> getter, Action<Vector3> setter, Vector3 endValue, float duration)
        {
            if (host == null) host = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            var t = new Tweener { getter = getter, setter = setter, end = endValue, duration = duration };
            tweens.Add(t);
            return t;
        }

        internal static void Remove(Tween t) { tweens.Remove(t); }

        internal partial class DOTweenComponent : MonoBehaviour
        {
            void Update()
            {
                foreach (var t in tweens.ToArray()) t.Update(Time.deltaTime);
            }

            // Engine.Reset destroys every object: the tweens go with their updater.
            void OnDestroy()
            {
                if (host == this) { host = null; tweens.Clear(); }
            }
        }
    }

    public static partial class TweenSettingsExtensions
    {
        /// <summary>loops 0 or 1 play once, -1 loops forever.</summary>
        public static T SetLoops<T>(this T t, int loops, LoopType loopType) where T : Tween
        {
            t.loops = loops < -1 ? -1 : loops == 0 ? 1 : loops;
            t.loopType = loopType;
            return t;
        }

        public static T SetDelay<T>(this T t, float delay) where T : Tween
        {
            t.delay = delay;
            return t;
        }

        public static T SetEase<T>(this T t, Ease ease) where T : Tween
        {
            t.ease = ease;
            return t;
        }
    }

    /// <summary>A null or killed tween ignores these calls.</summary>
    public static partial class TweenExtensions
    {
        public static void Kill(this Tween t, bool complete = false)
        {
            if (t == null || !t.active) return;
            if (complete)
            {
                t.Startup();
                t.Apply(t.loops == -1 ? 0 : t.loops - 1, 1f);
            }
            t.active = false;
            DOTween.Remove(t);
        }

        public static T Play<T>(this T t) where T : Tween
        {
            if (t != null && t.active) t.playing = true;
            return t;
        }

        public static T Pause<T>(this T t) where T : Tween
        {
            if (t != null && t.active) t.playing = false;
            return t;
        }
    }
}
