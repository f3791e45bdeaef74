// Stand-in for DG.Tweening Tween/Tweener/TweenCallback (DOTween plugin), only the members this project calls.
using System;
using System.Collections.Generic;
using UnityEngine;
using Object = UnityEngine.Object;

namespace DG.Tweening
{
	public delegate void TweenCallback();

	public abstract class Tween
	{
		internal Object target;
		internal float duration, elapsed;
		internal Action<float> step;
		internal TweenCallback onComplete;
		internal bool killed;
	}

	public class Tweener : Tween
	{
		internal Tweener(Object target, float duration, Action<float> step)
		{
			this.target = target;
			this.duration = duration;
			this.step = step;
			DOTweenComponent.Add(this);
		}
	}

	public static class TweenExtensions
	{
		/// <summary>
		/// complete is ignored: the tween just stops at the next update, while DOTween with true
		/// first moves it to its end and runs OnComplete.
		/// </summary>
		public static void Kill(this Tween t, bool complete = false)
		{
			t.killed = true;
		}
	}

	public static class TweenSettingsExtensions
	{
		public static T OnComplete<T>(this T t, TweenCallback action) where T : Tween
		{
			t.onComplete = action;
			return t;
		}
	}

	public class DOTweenComponent : MonoBehaviour
	{
		static DOTweenComponent instance;
		readonly List<Tween> tweens = new List<Tween>();

		internal static void Add(Tween t)
		{
			if (instance == null)
			{
				GameObject go = new GameObject("[DOTween]");
				Object.DontDestroyOnLoad(go);
				instance = go.AddComponent<DOTweenComponent>();
			}
			instance.tweens.Add(t);
		}

		void Update()
		{
			foreach (Tween t in tweens.ToArray())
			{
				if (!t.killed && t.target == null)
				{
					t.killed = true;
				}
				if (t.killed)
				{
					tweens.Remove(t);
					continue;
				}
				t.elapsed += Time.deltaTime;
				if (t.elapsed < t.duration)
				{
					t.step(t.elapsed / t.duration);
					continue;
				}
				t.step(1f);
				t.killed = true;
				tweens.Remove(t);
				t.onComplete?.Invoke();
			}
		}
	}
}
