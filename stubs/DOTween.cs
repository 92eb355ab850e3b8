// Stand-in for the DG.Tweening tween library: move tweens on a Transform's y, colour tweens through
// a getter and setter, and sequences of tweens, intervals and callbacks. Start values are read when
// a tween begins. A hidden behaviour ticks the tweens once a frame.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public delegate T DOGetter<out T>();

	public delegate void DOSetter<in T>(T pNewValue);

	/// <summary>
	/// Only three ease types exist in this stub, while the library defines many more; OutQuad is
	/// the default here, as it is in DOTween.
	/// </summary>
	public enum Ease
	{
		OutQuad,
		InCirc,
		InOutBounce
	}

	public abstract class Tween
	{
		private float elapsed;
		private bool done;
		internal TweenCallback onComplete;

		internal abstract float Duration { get; }

		/// <summary>Shows the tween as it stands time seconds after it began.</summary>
		internal abstract void Render(float time);

		/// <summary>
		/// This Kill takes no argument, unlike DOTween's Kill(bool complete = false), so a killed
		/// tween here can never be sent to its end value.
		/// </summary>
		public void Kill()
		{
			done = true;
		}

		/// <summary>Moves the tween on; false once it has ended or was killed.</summary>
		internal bool Advance(float deltaTime)
		{
			return Goto(elapsed + deltaTime);
		}

		internal bool Goto(float time)
		{
			if (done)
			{
				return false;
			}
			elapsed = time;
			Render(Math.Min(time, Duration));
			if (time >= Duration)
			{
				done = true;
				onComplete?.Invoke();
			}
			return !done;
		}
	}

	public sealed class Tweener : Tween
	{
		private readonly float duration;
		private readonly Func<Action<float>> begin;
		private Action<float> apply;
		private Ease ease = Ease.OutQuad;

		/// <summary>begin reads the start value and returns what sets the value at a fraction.</summary>
		internal Tweener(float duration, Func<Action<float>> begin)
		{
			this.duration = Math.Max(duration, 0f);
			this.begin = begin;
		}

		internal override float Duration
		{
			get { return duration; }
		}

		public Tweener SetEase(Ease ease)
		{
			this.ease = ease;
			return this;
		}

		public Tweener OnComplete(TweenCallback action)
		{
			onComplete = action;
			return this;
		}

		internal override void Render(float time)
		{
			if (apply == null)
			{
				apply = begin();
			}
			apply(Eased(duration <= 0f ? 1f : time / duration));
		}

		private float Eased(float k)
		{
			switch (ease)
			{
			case Ease.InCirc:
				return 1f - (float)Math.Sqrt(1f - k * k);
			case Ease.InOutBounce:
				return k < 0.5f ? (1f - OutBounce(1f - 2f * k)) / 2f : (1f + OutBounce(2f * k - 1f)) / 2f;
			default:
				return k * (2f - k);
			}
		}

		private static float OutBounce(float k)
		{
			if (k < 1f / 2.75f)
			{
				return 7.5625f * k * k;
			}
			if (k < 2f / 2.75f)
			{
				k -= 1.5f / 2.75f;
				return 7.5625f * k * k + 0.75f;
			}
			if (k < 2.5f / 2.75f)
			{
				k -= 2.25f / 2.75f;
				return 7.5625f * k * k + 0.9375f;
			}
			k -= 2.625f / 2.75f;
			return 7.5625f * k * k + 0.984375f;
		}
	}

	public sealed class Sequence : Tween
	{
		private sealed class Step
		{
			public float start;
			public Tween tween;
			public TweenCallback callback;
			public bool done;
		}

		private readonly List<Step> steps = new List<Step>();
		private float end;

		internal override float Duration
		{
			get { return end; }
		}

		public Sequence Append(Tween tween)
		{
			DOTween.Ticker.Get().tweens.Remove(tween);
			steps.Add(new Step { start = end, tween = tween });
			end += tween.Duration;
			return this;
		}

		public Sequence AppendInterval(float interval)
		{
			end += interval;
			return this;
		}

		public Sequence AppendCallback(TweenCallback callback)
		{
			steps.Add(new Step { start = end, callback = callback });
			return this;
		}

		internal override void Render(float time)
		{
			foreach (Step step in steps)
			{
				if (step.done || time < step.start)
				{
					continue;
				}
				if (step.callback != null)
				{
					step.done = true;
					step.callback();
				}
				else
				{
					step.done = !step.tween.Goto(time - step.start);
				}
			}
		}
	}

	public static class DOTween
	{
		public static Sequence Sequence()
		{
			return Add(new Sequence());
		}

		public static Tweener To(DOGetter<Color> getter, DOSetter<Color> setter, Color endValue, float duration)
		{
			return Add(new Tweener(duration, delegate
			{
				Color from = getter();
				return k => setter(new Color(from.r + (endValue.r - from.r) * k, from.g + (endValue.g - from.g) * k, from.b + (endValue.b - from.b) * k, from.a + (endValue.a - from.a) * k));
			}));
		}

		internal static T Add<T>(T tween) where T : Tween
		{
			Ticker.Get().tweens.Add(tween);
			return tween;
		}

		internal class Ticker : MonoBehaviour
		{
			private static Ticker instance;
			internal readonly List<Tween> tweens = new List<Tween>();

			internal static Ticker Get()
			{
				if (instance == null)
				{
					GameObject go = new GameObject("DOTween");
					UnityEngine.Object.DontDestroyOnLoad(go);
					instance = go.AddComponent<Ticker>();
				}
				return instance;
			}

			private void Update()
			{
				foreach (Tween tween in tweens.ToArray())
				{
					if (!tween.Advance(Time.deltaTime))
					{
						tweens.Remove(tween);
					}
				}
			}
		}
	}

	public static class ShortcutExtensions
	{
		public static Tweener DOMoveY(this Transform target, float endValue, float duration)
		{
			return DOTween.Add(new Tweener(duration, delegate
			{
				float from = target.position.y;
				return k =>
				{
					Vector3 position = target.position;
					position.y = from + (endValue - from) * k;
					target.position = position;
				};
			}));
		}

		/// <summary>
		/// Moves the world y in this stub, unlike DOTween, whose DOLocalMoveY tweens the local
		/// position's y; the two differ under a moved or scaled parent.
		/// </summary>
		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration)
		{
			return target.DOMoveY(endValue, duration);
		}
	}
}
