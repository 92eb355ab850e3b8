// Stand-in for the Holoville.HOTween tween library: HOTween.To tweens one named float field or
// property of a target by reflection, eased, and calls back when done. A hidden behaviour ticks the
// tweens once a frame.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace Holoville.HOTween
{
	/// <summary>
	/// This stub knows only two eases, while HOTween offers many more.
	/// </summary>
	public enum EaseType
	{
		EaseOutQuad,
		EaseInCubic
	}

	public delegate void TweenCallbackWParms(TweenEvent tweenEvent);

	public class TweenEvent
	{
		public TweenEvent(object[] parms)
		{
			this.parms = parms;
		}

		/// <summary>The arguments given to OnComplete.</summary>
		public object[] parms { get; private set; }
	}

	public class TweenParms
	{
		internal string property;
		internal float endValue;
		internal EaseType easeType = EaseType.EaseOutQuad;
		internal TweenCallbackWParms onComplete;
		internal object[] onCompleteParms;

		public TweenParms Prop(string propertyName, float endValue)
		{
			property = propertyName;
			this.endValue = endValue;
			return this;
		}

		public TweenParms Ease(EaseType easeType)
		{
			this.easeType = easeType;
			return this;
		}

		public TweenParms OnComplete(TweenCallbackWParms callback, params object[] parms)
		{
			onComplete = callback;
			onCompleteParms = parms;
			return this;
		}
	}

	public class Tweener
	{
		private readonly float duration;
		private readonly TweenParms parms;
		private readonly float startValue;
		private readonly MemberInfo member;
		private float elapsed;
		private bool done;

		internal Tweener(object target, float duration, TweenParms parms)
		{
			this.target = target;
			this.duration = duration;
			this.parms = parms;
			member = (MemberInfo)target.GetType().GetProperty(parms.property) ?? target.GetType().GetField(parms.property);
			// The start value is cast to float, so this stub can tween only float fields and
			// properties, while HOTween also tweens other types such as vectors and colours.
			startValue = (float)(member is PropertyInfo property ? property.GetValue(target) : ((FieldInfo)member).GetValue(target));
		}

		public object target { get; private set; }

		public void Kill()
		{
			done = true;
		}

		/// <summary>True while this tween runs on that target.</summary>
		public bool IsTweening(object target)
		{
			return !done && ReferenceEquals(target, this.target);
		}

		/// <summary>Moves the tween on; false once it has ended or was killed.</summary>
		internal bool Advance(float deltaTime)
		{
			if (done)
			{
				return false;
			}
			elapsed += deltaTime;
			float k = duration <= 0f ? 1f : Math.Min(elapsed / duration, 1f);
			float eased = parms.easeType == EaseType.EaseInCubic ? k * k * k : k * (2f - k);
			float value = startValue + (parms.endValue - startValue) * eased;
			if (member is PropertyInfo property)
			{
				property.SetValue(target, value);
			}
			else
			{
				((FieldInfo)member).SetValue(target, value);
			}
			if (k >= 1f)
			{
				done = true;
				parms.onComplete?.Invoke(new TweenEvent(parms.onCompleteParms));
			}
			return !done;
		}
	}

	public static class HOTween
	{
		private static Ticker ticker;

		public static Tweener To(object target, float duration, TweenParms parms)
		{
			if (ticker == null)
			{
				GameObject go = new GameObject("HOTween");
				UnityEngine.Object.DontDestroyOnLoad(go);
				ticker = go.AddComponent<Ticker>();
			}
			Tweener tweener = new Tweener(target, duration, parms);
			ticker.tweens.Add(tweener);
			return tweener;
		}

		internal class Ticker : MonoBehaviour
		{
			internal readonly List<Tweener> tweens = new List<Tweener>();

			private void Update()
			{
				foreach (Tweener tweener in tweens.ToArray())
				{
					if (!tweener.Advance(Time.deltaTime))
					{
						tweens.Remove(tweener);
					}
				}
			}
		}
	}
}
