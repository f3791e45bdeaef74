// Stand-in for UnityEngine.Component, Behaviour and MonoBehaviour (Unity engine), only the members this project calls.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class Component : Object
	{
		internal GameObject owner;

		public GameObject gameObject => owner;

		public Transform transform => owner.transform;

		public override string name { get => owner.name; set => owner.name = value; }

		public T GetComponent<T>() => owner.GetComponent<T>();

		public T[] GetComponentsInChildren<T>(bool includeInactive = false) => owner.GetComponentsInChildren<T>(includeInactive);
	}

	public class Behaviour : Component
	{
		bool on = true;

		public bool enabled
		{
			get => on;
			set
			{
				if (on == value)
					return;
				on = value;
				if (this is MonoBehaviour b && b.awoken && gameObject.activeInHierarchy)
					EngineHost.Call(b, value ? "OnEnable" : "OnDisable");
			}
		}

		public bool isActiveAndEnabled => on && gameObject.activeInHierarchy;
	}

	public class MonoBehaviour : Behaviour
	{
		internal bool awoken, started;
		internal readonly List<Coroutine> coroutines = new List<Coroutine>();
		internal readonly List<KeyValuePair<string, float>> invokes = new List<KeyValuePair<string, float>>();

		/// <summary>
		/// Runs the routine to its first yield even when the GameObject is inactive; Unity logs an
		/// error there and starts no coroutine.
		/// </summary>
		public Coroutine StartCoroutine(IEnumerator routine)
		{
			var c = new Coroutine(routine);
			coroutines.Add(c);
			c.Step();
			return c;
		}

		public void StopCoroutine(Coroutine routine)
		{
			if (routine != null)
				routine.done = true;
		}

		public void StopCoroutine(IEnumerator routine)
		{
			foreach (var c in coroutines)
				if (c.routine == routine)
					c.done = true;
		}

		public void Invoke(string methodName, float time) => invokes.Add(new KeyValuePair<string, float>(methodName, Time.time + time));

		public void CancelInvoke() => invokes.Clear();

		public void CancelInvoke(string methodName) => invokes.RemoveAll(i => i.Key == methodName);

		internal void Tick()
		{
			foreach (var c in coroutines.ToArray())
				if (!c.done && !destroyed && c.Ready())
					c.Step();
			coroutines.RemoveAll(c => c.done);
			foreach (var i in invokes.ToArray())
				if (i.Value <= Time.time && invokes.Remove(i) && !destroyed)
					EngineHost.Call(this, i.Key);
		}

		internal void StopAll()
		{
			foreach (var c in coroutines)
				c.done = true;
			coroutines.Clear();
		}
	}
}
