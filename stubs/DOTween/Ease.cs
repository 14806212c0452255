// Stand-in for DOTween (DG.Tweening): the Ease enum and its easing equations (Robert Penner's).
using System;

namespace DG.Tweening
{
    // Numbered as DOTween numbers them, so values saved by the Inspector keep their meaning.
    public enum Ease
    {
        Unset, Linear, InSine, OutSine, InOutSine, InQuad, OutQuad, InOutQuad, InCubic, OutCubic, InOutCubic,
        InQuart, OutQuart, InOutQuart, InQuint, OutQuint, InOutQuint, InExpo, OutExpo, InOutExpo,
        InCirc, OutCirc, InOutCirc, InElastic, OutElastic, InOutElastic, InBack, OutBack, InOutBack,
        /// <summary>
        /// Ends at InOutBounce. DOTween's Flash, InFlash, OutFlash and InOutFlash eases have no
        /// member here, nor do its internal values, so a saved value past InOutBounce names no
        /// ease.
        /// </summary>
        InBounce, OutBounce, InOutBounce
    }
}

namespace DG.Tweening.Core.Easing
{
    public static partial class EaseManager
    {
        const float Overshoot = 1.70158f, Pi = (float)Math.PI;

        /// <summary>Eased progress for t in 0..1 (overshoot 1.70158, elastic period 0.3 of the duration).</summary>
        public static float Evaluate(Ease ease, float t)
        {
            // Takes progress as 0..1 directly. DOTween's EaseManager.Evaluate instead takes
            // elapsed time, duration, overshoot or amplitude, period and a custom ease function,
            // so custom curves and per-tween overshoot have no path here.
            switch (ease)
            {
                case Ease.InSine: return 1f - MathF.Cos(t * Pi / 2f);
                case Ease.OutSine: return MathF.Sin(t * Pi / 2f);
                case Ease.InOutSine: return -0.5f * (MathF.Cos(Pi * t) - 1f);
                case Ease.InQuad: return MathF.Pow(t, 2);
                case Ease.OutQuad: return Out(t, 2);
                case Ease.InOutQuad: return InOut(t, 2);
                case Ease.InCubic: return MathF.Pow(t, 3);
                case Ease.OutCubic: return Out(t, 3);
                case Ease.InOutCubic: return InOut(t, 3);
                case Ease.InQuart: return MathF.Pow(t, 4);
                case Ease.OutQuart: return Out(t, 4);
                case Ease.InOutQuart: return InOut(t, 4);
                case Ease.InQuint: return MathF.Pow(t, 5);
                case Ease.OutQuint: return Out(t, 5);
                case Ease.InOutQuint: return InOut(t, 5);
                case Ease.InExpo: return t == 0f ? 0f : MathF.Pow(2f, 10f * (t - 1f));
                case Ease.OutExpo: return t == 1f ? 1f : 1f - MathF.Pow(2f, -10f * t);
                case Ease.InOutExpo:
                    if (t == 0f || t == 1f) return t;
                    return t < 0.5f ? 0.5f * MathF.Pow(2f, 10f * (2f * t - 1f)) : 0.5f * (2f - MathF.Pow(2f, -10f * (2f * t - 1f)));
                case Ease.InCirc: return 1f - MathF.Sqrt(1f - t * t);
                case Ease.OutCirc: return MathF.Sqrt(1f - (t - 1f) * (t - 1f));
                case Ease.InOutCirc:
                    return t < 0.5f ? 0.5f * (1f - MathF.Sqrt(1f - 4f * t * t)) : 0.5f * (MathF.Sqrt(1f - (2f * t - 2f) * (2f * t - 2f)) + 1f);
                case Ease.InElastic:
                    if (t == 0f || t == 1f) return t;
                    return -MathF.Pow(2f, 10f * (t - 1f)) * Wave(t - 1f, 0.3f);
                case Ease.OutElastic:
                    if (t == 0f || t == 1f) return t;
                    return MathF.Pow(2f, -10f * t) * Wave(t, 0.3f) + 1f;
                case Ease.InOutElastic:
                    if (t == 0f || t == 1f) return t;
                    t = 2f * t - 1f;
                    return t < 0f ? -0.5f * MathF.Pow(2f, 10f * t) * Wave(t, 0.45f) : 0.5f * MathF.Pow(2f, -10f * t) * Wave(t, 0.45f) + 1f;
                case Ease.InBack: return t * t * ((Overshoot + 1f) * t - Overshoot);
                case Ease.OutBack: t -= 1f; return t * t * ((Overshoot + 1f) * t + Overshoot) + 1f;
                case Ease.InOutBack:
                    {
                        float s = Overshoot * 1.525f;
                        t *= 2f;
                        if (t < 1f) return 0.5f * (t * t * ((s + 1f) * t - s));
                        t -= 2f;
                        return 0.5f * (t * t * ((s + 1f) * t + s) + 2f);
                    }
                case Ease.InBounce: return 1f - Bounce(1f - t);
                case Ease.OutBounce: return Bounce(t);
                case Ease.InOutBounce: return t < 0.5f ? 0.5f * (1f - Bounce(1f - 2f * t)) : 0.5f * Bounce(2f * t - 1f) + 0.5f;
                default: return t;   // Linear
            }
        }

        static float Out(float t, int p) { return 1f - MathF.Pow(1f - t, p); }
        static float InOut(float t, int p) { return t < 0.5f ? 0.5f * MathF.Pow(2f * t, p) : 1f - 0.5f * MathF.Pow(2f - 2f * t, p); }

        // Elastic oscillation: amplitude 1.70158, period p, phase s.
        static float Wave(float u, float p)
        {
            float s = p / (2f * Pi) * MathF.Asin(1f / Overshoot);
            return Overshoot * MathF.Sin((u - s) * 2f * Pi / p);
        }

        static float Bounce(float t)
        {
            if (t < 1f / 2.75f) return 7.5625f * t * t;
            if (t < 2f / 2.75f) { t -= 1.5f / 2.75f; return 7.5625f * t * t + 0.75f; }
            if (t < 2.5f / 2.75f) { t -= 2.25f / 2.75f; return 7.5625f * t * t + 0.9375f; }
            t -= 2.625f / 2.75f;
            return 7.5625f * t * t + 0.984375f;
        }
    }
}
