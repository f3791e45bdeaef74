// Stand-in for UnityEngine.GameObject (Unity engine), only the members this project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public sealed class GameObject : Object
	{
		internal readonly List<Component> components = new List<Component>();
		internal bool asset, loading, keep;
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			// Every object gets a RectTransform here, where Unity gives a new GameObject a plain
			// Transform.
			transform = new RectTransform { owner = this };
			components.Add(transform);
			EngineHost.roots.Add(this);
		}

		public Transform transform { get; }

		public GameObject gameObject => this;

		public bool activeSelf => active;

		public bool activeInHierarchy => active && (transform.parent != null ? transform.parent.gameObject.activeInHierarchy : !asset && !loading);

		public void SetActive(bool value)
		{
			if (active == value)
				return;
			bool was = activeInHierarchy;
			active = value;
			EngineHost.ActiveChanged(this, was);
		}

		public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

		public Component AddComponent(Type componentType) => EngineHost.Add(this, componentType, true);

		public T GetComponent<T>() => (T)(object)GetComponent(typeof(T));

		public Component GetComponent(Type type)
		{
			var c = components.Find(type.IsInstanceOfType);
			// A missing concrete component is added and returned here, unlike Unity, which returns
			// null.
			if (c == null && !type.IsAbstract && typeof(Component).IsAssignableFrom(type))
				c = AddComponent(type);
			return c;
		}

		public T[] GetComponentsInChildren<T>(bool includeInactive = false)
		{
			var list = new List<T>();
			Collect(this, includeInactive, list);
			return list.ToArray();
		}

		static void Collect<T>(GameObject g, bool inactive, List<T> list)
		{
			if (!inactive && !g.activeInHierarchy)
				return;
			foreach (var c in g.components)
				if (c is T t)
					list.Add(t);
			foreach (var child in g.transform.children)
				Collect(child.gameObject, inactive, list);
		}

		public static GameObject Find(string name)
		{
			foreach (var g in EngineHost.Objects(true))
			{
				var path = EngineHost.PathOf(g);
				if (g.name == name || path == name.TrimStart('/') || path.EndsWith("/" + name))
					return g;
			}
			return null;
		}
	}
}
