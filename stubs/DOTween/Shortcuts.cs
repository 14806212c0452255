// Stand-in for DOTween (DG.Tweening): the shortcut tweens on Transform and CanvasGroup.
using UnityEngine;

namespace DG.Tweening
{
    public static partial class ShortcutExtensions
    {
        /// <summary>
        /// Unlike DOTween's DOLocalMove and DOLocalMoveY, these take no snapping argument and never
        /// round values to integers.
        /// </summary>
        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localPosition, v => target.localPosition = v, endValue, duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
        {
            return DOTween.To(() => target.localPosition, v => target.localPosition = new Vector3(target.localPosition.x, v.y, target.localPosition.z),
                new Vector3(0f, endValue, 0f), duration);
        }

        /// <summary>Local rotation by euler angles; each axis turns the short way (RotateMode.Fast).</summary>
        public static Tweener DOLocalRotate(this Transform target, Vector3 endValue, float duration)
        {
            // There is no RotateMode argument, unlike DOTween's, so FastBeyond360 and the axis-add
            // modes cannot be chosen.
            var t = DOTween.To(() => target.localEulerAngles, v => target.localRotation = Quaternion.Euler(v), endValue, duration);
            t.shortest = (from, end) => from + new Vector3(Delta(from.x, end.x), Delta(from.y, end.y), Delta(from.z, end.z));
            return t;
        }

        static float Delta(float from, float to)
        {
            float d = ((to - from) % 360f + 360f) % 360f;
            return d > 180f ? d - 360f : d;
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return DOTween.To(() => target.localScale, v => target.localScale = v, endValue, duration);
        }

        public static Tweener DOScale(this Transform target, float endValue, float duration)
        {
            return target.DOScale(new Vector3(endValue, endValue, endValue), duration);
        }
    }

    public static partial class ShortcutExtensions46
    {
        public static Tweener DOFade(this CanvasGroup target, float endValue, float duration)
        {
            return DOTween.To(() => new Vector3(target.alpha, 0f, 0f), v => target.alpha = v.x, new Vector3(endValue, 0f, 0f), duration);
        }
    }
}
