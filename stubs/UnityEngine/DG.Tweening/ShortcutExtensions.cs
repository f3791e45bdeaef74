// Stand-in for DG.Tweening.ShortcutExtensions (DOTween plugin), only the members this project calls.
using UnityEngine;

namespace DG.Tweening
{
	public static class ShortcutExtensions
	{
		/// <summary>
		/// snapping is ignored here and in the other moves; DOTween rounds the values to whole
		/// numbers when it is true.
		/// </summary>
		public static Tweener DOLocalMove(this Transform target, Vector3 endValue, float duration, bool snapping = false)
		{
			Vector3 start = target.localPosition;
			return new Tweener(target, duration, f => target.localPosition = start + (endValue - start) * f);
		}

		public static Tweener DOLocalMoveX(this Transform target, float endValue, float duration, bool snapping = false)
		{
			float start = target.localPosition.x;
			return new Tweener(target, duration, f =>
			{
				Vector3 p = target.localPosition;
				p.x = start + (endValue - start) * f;
				target.localPosition = p;
			});
		}

		public static Tweener DOLocalMoveY(this Transform target, float endValue, float duration, bool snapping = false)
		{
			float start = target.localPosition.y;
			return new Tweener(target, duration, f =>
			{
				Vector3 p = target.localPosition;
				p.y = start + (endValue - start) * f;
				target.localPosition = p;
			});
		}

		public static Tweener DOBlendableLocalMoveBy(this Transform target, Vector3 byValue, float duration, bool snapping = false)
		{
			Vector3 done = Vector3.zero;
			return new Tweener(target, duration, f =>
			{
				Vector3 now = byValue * f;
				target.localPosition += now - done;
				done = now;
			});
		}
	}
}
