// Stand-in for DOTween (DG.Tweening): tweens, their settings, and a hidden runner that moves them each frame. Not the library; see README.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
    public delegate void TweenCallback();

    // OutQuad is the default, as in DOTween.
    public enum Ease { Linear, OutQuad, InExpo, InOutExpo, OutBack }

    public enum RotateMode { Fast, LocalAxisAdd, WorldAxisAdd }

    public abstract class Tween
    {
        internal UnityEngine.Object target;
        internal float duration, delay, elapsed;
        internal int loops = 1;
        internal Ease ease = Ease.OutQuad;
        internal TweenCallback onComplete;
        internal bool started;

        // Moves the tween on by dt seconds; true when it has ended. Each loop restarts from the start value; -1 loops forever.
        internal bool Advance(float dt)
        {
            elapsed += dt;
            float time = elapsed - delay;
            if (time < 0f)
                return false;
            if (!started)
            {
                started = true;
                Begin();
            }
            int done = duration > 0f ? (int)(time / duration) : int.MaxValue;
            if (duration <= 0f || (loops >= 0 && done >= Math.Max(loops, 1)))
            {
                Apply(1f);
                return true;
            }
            Apply(Evaluate(ease, time / duration - done));
            return false;
        }

        internal abstract void Begin();

        internal abstract void Apply(float t);

        static float Evaluate(Ease ease, float t)
        {
            switch (ease)
            {
                case Ease.Linear:
                    return t;
                case Ease.InExpo:
                    return t <= 0f ? 0f : (float)Math.Pow(2, 10 * (t - 1));
                case Ease.InOutExpo:
                    if (t <= 0f || t >= 1f)
                        return t <= 0f ? 0f : 1f;
                    return t < 0.5f ? 0.5f * (float)Math.Pow(2, 20 * t - 10) : 1f - 0.5f * (float)Math.Pow(2, 10 - 20 * t);
                case Ease.OutBack:
                    float u = t - 1f;
                    return u * u * (2.70158f * u + 1.70158f) + 1f;
                default:
                    return 1f - (1f - t) * (1f - t);
            }
        }
    }

    public abstract class Tweener : Tween
    {
        // Both set the values and rewind the tween, putting the target back at the (new) start value.
        public abstract Tweener ChangeStartValue(object newStartValue, float newDuration = -1f);

        public abstract Tweener ChangeValues(object newStartValue, object newEndValue, float newDuration = -1f);
    }

    internal sealed class TweenerCore<T> : Tweener
    {
        readonly Func<T> getter;
        readonly Action<T> setter;
        readonly Func<T, T, float, T> lerp;
        T startValue, endValue;
        bool startFixed;

        internal TweenerCore(UnityEngine.Object target, Func<T> getter, Action<T> setter, Func<T, T, float, T> lerp, T endValue, float duration)
        {
            this.target = target;
            this.getter = getter;
            this.setter = setter;
            this.lerp = lerp;
            this.endValue = endValue;
            this.duration = duration;
            TweenRunner.Add(this);
        }

        // The start value is taken when the delay is over, unless it was given.
        internal override void Begin()
        {
            if (!startFixed)
                startValue = getter();
        }

        internal override void Apply(float t) => setter(lerp(startValue, endValue, t));

        public override Tweener ChangeStartValue(object newStartValue, float newDuration = -1f) => ChangeValues(newStartValue, endValue, newDuration);

        public override Tweener ChangeValues(object newStartValue, object newEndValue, float newDuration = -1f)
        {
            startValue = (T)newStartValue;
            endValue = (T)newEndValue;
            startFixed = true;
            if (newDuration > 0f)
                duration = newDuration;
            elapsed = 0f;
            started = false;
            if (target != null)
                setter(startValue);
            return this;
        }
    }

    public static class TweenSettingsExtensions
    {
        public static T SetEase<T>(this T t, Ease ease) where T : Tween { t.ease = ease; return t; }

        public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween { t.onComplete = action; return t; }

        public static T SetDelay<T>(this T t, float delay) where T : Tween { t.delay = delay; return t; }

        public static T SetLoops<T>(this T t, int loops) where T : Tween { t.loops = loops; return t; }
    }

    // The hidden object that moves every live tween by Time.deltaTime in its Update. It outlives level loads;
    // a tween whose target has been destroyed is dropped without its OnComplete.
    internal sealed class TweenRunner : MonoBehaviour
    {
        static TweenRunner runner;
        static readonly List<Tween> tweens = new List<Tween>();

        internal static void Add(Tween tween)
        {
            if (runner == null)
            {
                GameObject go = new GameObject("[DOTween]");
                UnityEngine.Object.DontDestroyOnLoad(go);
                runner = go.AddComponent<TweenRunner>();
            }
            tweens.Add(tween);
        }

        void Update()
        {
            float dt = Time.deltaTime;
            foreach (Tween tween in tweens.ToArray())
            {
                if (tween.target == null)
                    tweens.Remove(tween);
                else if (tween.Advance(dt))
                {
                    tweens.Remove(tween);
                    tween.onComplete?.Invoke();
                }
            }
        }

        void OnDestroy()
        {
            if (ReferenceEquals(runner, this))
                tweens.Clear();
        }
    }
}
