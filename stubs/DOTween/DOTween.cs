// Stand-in for DOTween (DG.Tweening): tweens of a transform's position and scale that run in the
// engine's frames, with ease, loops, delay, pause, restart, kill and a completion callback.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace DG.Tweening
{
    /// <summary>
    /// This stub has only Linear and OutElastic, unlike DOTween's Ease, which has many more.
    /// </summary>
    public enum Ease { Linear, OutElastic }

    public delegate void TweenCallback();

    public class Tweener
    {
        internal readonly Transform target;
        readonly Action<Vector3> apply;
        readonly Vector3 from, to;
        readonly float duration;
        float delay, elapsed;
        int loops = 1, loopsDone;
        Ease ease = Ease.Linear;
        TweenCallback onComplete;
        internal bool paused;

        internal Tweener(Transform target, Vector3 from, Vector3 to, float duration, Action<Vector3> apply)
        {
            this.target = target;
            this.from = from;
            this.to = to;
            this.duration = duration;
            this.apply = apply;
            DOTween.tweens.Add(this);
        }

        public Tweener SetEase(Ease ease) { this.ease = ease; return this; }

        /// <summary>-1 loops for ever; each loop starts again from the start value.</summary>
        public Tweener SetLoops(int loops) { this.loops = loops; return this; }

        public Tweener SetDelay(float delay) { this.delay = delay; elapsed = -delay; return this; }

        public Tweener OnComplete(TweenCallback action) { onComplete = action; return this; }

        internal void Restart(bool includeDelay)
        {
            elapsed = includeDelay ? -delay : 0;
            loopsDone = 0;
            paused = false;
            apply(from);
        }

        internal void Complete()
        {
            apply(to);
            onComplete?.Invoke();
        }

        /// <summary>Moves the tween on; false once it has completed.</summary>
        internal bool Step(float seconds)
        {
            if (paused) return true;
            elapsed += seconds;
            if (elapsed < 0) return true;
            float t = Math.Min(elapsed / duration, 1);
            apply(from + (to - from) * Eased(t));
            if (t < 1) return true;
            if (loops < 0 || ++loopsDone < loops)
            {
                elapsed = 0;
                return true;
            }
            onComplete?.Invoke();
            return false;
        }

        float Eased(float t)
        {
            if (ease == Ease.Linear || t == 0 || t == 1) return t;
            return (float)(Math.Pow(2, -10 * t) * Math.Sin((t * 10 - 0.75) * 2 * Math.PI / 3) + 1);
        }
    }

    public static class DOTween
    {
        internal static readonly List<Tweener> tweens = new List<Tweener>();

        /// <summary>Called by the engine once a frame; a tween dies with its target.</summary>
        internal static void Update(float seconds)
        {
            foreach (Tweener tween in tweens.ToList())
                if (tweens.Contains(tween) && (tween.target.gameObject.destroyed || !tween.Step(seconds))) tweens.Remove(tween);
        }

        internal static List<Tweener> On(Component target) { return tweens.Where(t => t.target == target.transform).ToList(); }
    }

    public static class ShortcutExtensions
    {
        /// <summary>Snapping is not modelled: every caller passes false.</summary>
        public static Tweener DOMove(this Transform target, Vector3 to, float duration, bool snapping = false)
        {
            // The start value is read here, when the tween is made, so a delay set afterwards does
            // not change it; DOTween instead reads it when the tween starts, after any delay.
            return new Tweener(target, target.position, to, duration, v => target.position = v);
        }

        public static Tweener DOScale(this Transform target, Vector3 to, float duration)
        {
            return new Tweener(target, target.localScale, to, duration, v => target.localScale = v);
        }

        /// <summary>
        /// This returns nothing, unlike DOTween, whose DOKill returns how many tweens it killed.
        /// </summary>
        public static void DOKill(this Component target, bool complete)
        {
            foreach (Tweener tween in DOTween.On(target))
            {
                DOTween.tweens.Remove(tween);
                if (complete) tween.Complete();
            }
        }

        public static void DOPause(this Component target)
        {
            foreach (Tweener tween in DOTween.On(target)) tween.paused = true;
        }

        public static void DORestart(this Component target, bool includeDelay)
        {
            foreach (Tweener tween in DOTween.On(target)) tween.Restart(includeDelay);
        }
    }
}
