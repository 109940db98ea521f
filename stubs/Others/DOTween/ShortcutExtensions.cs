// Stand-in for DOTween (DG.Tweening): the Transform shortcuts that start tweens. Not the library; see README.
using System;
using UnityEngine;

namespace DG.Tweening
{
    public static class ShortcutExtensions
    {
        public static Tweener DOMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<Vector3>(target, () => target.position, v => target.position = v,
                (a, b, t) => Lerp(a, b, t, snapping), endValue, duration);
        }

        public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<Vector3>(target, () => target.localPosition, v => target.localPosition = v,
                (a, b, t) => Lerp(a, b, t, snapping), endValue, duration);
        }

        // The one-axis moves tween a whole Vector3 but write back only their axis.
        public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<Vector3>(target, () => target.localPosition, v =>
            {
                Vector3 p = target.localPosition;
                p.x = v.x;
                target.localPosition = p;
            }, (a, b, t) => Lerp(a, b, t, snapping), new Vector3(endValue, 0f, 0f), duration);
        }

        public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
        {
            return new TweenerCore<Vector3>(target, () => target.localPosition, v =>
            {
                Vector3 p = target.localPosition;
                p.y = v.y;
                target.localPosition = p;
            }, (a, b, t) => Lerp(a, b, t, snapping), new Vector3(0f, endValue, 0f), duration);
        }

        public static Tweener DOScale(this Transform target, Vector3 endValue, float duration)
        {
            return new TweenerCore<Vector3>(target, () => target.localScale, v => target.localScale = v,
                (a, b, t) => Lerp(a, b, t, false), endValue, duration);
        }

        // Fast turns the world rotation to the given angles; the AxisAdd modes turn by the angles
        // (in local or world axes) from where the target stands when the tween starts.
        public static Tweener DORotate(this Transform target, Vector3 endValue, float duration, RotateMode mode = RotateMode.Fast)
        {
            if (mode == RotateMode.LocalAxisAdd)
            {
                return new TweenerCore<Quaternion>(target, () => target.localRotation, q => target.localRotation = q,
                    (a, b, t) => a * Quaternion.Euler(endValue * t), Quaternion.identity, duration);
            }
            if (mode == RotateMode.WorldAxisAdd)
            {
                return new TweenerCore<Quaternion>(target, () => target.rotation, q => target.rotation = q,
                    (a, b, t) => Quaternion.Euler(endValue * t) * a, Quaternion.identity, duration);
            }
            return new TweenerCore<Quaternion>(target, () => target.rotation, q => target.rotation = q,
                Quaternion.Slerp, Quaternion.Euler(endValue), duration);
        }

        public static Tweener DOLocalRotateQuaternion(this Transform target, Quaternion endValue, float duration)
        {
            return new TweenerCore<Quaternion>(target, () => target.localRotation, q => target.localRotation = q,
                Quaternion.Slerp, endValue, duration);
        }

        static Vector3 Lerp(Vector3 a, Vector3 b, float t, bool snapping)
        {
            Vector3 v = new Vector3(a.x + (b.x - a.x) * t, a.y + (b.y - a.y) * t, a.z + (b.z - a.z) * t);
            return snapping ? new Vector3((float)Math.Round(v.x), (float)Math.Round(v.y), (float)Math.Round(v.z)) : v;
        }
    }
}
