// Stand-in for UnityEngine.Transform and RectTransform (Unity engine), only the members this project calls.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform>();
		Transform up;

		public Vector3 localPosition { get; set; }

		public Vector3 localScale { get; set; } = Vector3.one;

		public Vector3 localEulerAngles { get; set; }

		public Transform parent
		{
			get => up;
			set
			{
				if (up == value)
					return;
				bool was = gameObject.activeInHierarchy;
				if (up != null)
					up.children.Remove(this);
				else
					EngineHost.roots.Remove(gameObject);
				up = value;
				if (up != null)
					up.children.Add(this);
				else
					EngineHost.roots.Add(gameObject);
				EngineHost.ActiveChanged(gameObject, was);
			}
		}

		public int childCount => children.Count;

		public Transform GetChild(int index)
		{
			// An index past the end creates new children up to it here, where Unity throws.
			while (children.Count <= index)
				new GameObject("Child" + children.Count).transform.parent = this;
			return children[index];
		}

		public Transform Find(string n)
		{
			var t = this;
			foreach (var part in n.Split('/'))
			{
				var next = t.children.Find(c => c.name == part);
				// A missing path part is created here, where Unity's Find returns null.
				if (next == null)
				{
					next = new GameObject(part).transform;
					next.parent = t;
				}
				t = next;
			}
			return t;
		}

		public void Rotate(Vector3 eulers) => localEulerAngles += eulers;

		internal virtual void CopyFrom(Transform t)
		{
			localPosition = t.localPosition;
			localScale = t.localScale;
			localEulerAngles = t.localEulerAngles;
		}
	}

	public class RectTransform : Transform
	{
		public Vector2 sizeDelta { get; set; }

		internal override void CopyFrom(Transform t)
		{
			base.CopyFrom(t);
			sizeDelta = ((RectTransform)t).sizeDelta;
		}
	}
}
