// Stand-in for vp_Timer (UFPS timer plugin), only the members this project calls.
using System.Collections.Generic;
using UnityEngine;

public class vp_Timer : MonoBehaviour
{
	public delegate void Callback();

	static vp_Timer instance;
	static int nextId;
	readonly List<Event> events = new List<Event>();

	internal class Event
	{
		public int Id;
		public Callback Function;
		public float Delay, DueTime;
		public int Left;
	}

	public class Handle
	{
		Event ev;
		int id;

		public int Id
		{
			get { return id; }
			set
			{
				id = value;
				if (id == 0)
				{
					Cancel();
				}
			}
		}

		internal void Set(Event e)
		{
			ev = e;
			id = e.Id;
		}

		public void Cancel()
		{
			if (ev != null)
			{
				instance.events.Remove(ev);
				ev = null;
			}
			id = 0;
		}
	}

	public static void In(float delayTime, Callback callback, Handle timerHandle = null)
	{
		In(delayTime, callback, 1, timerHandle);
	}

	public static void In(float delayTime, Callback callback, int iterations, Handle timerHandle = null)
	{
		if (instance == null)
		{
			GameObject go = new GameObject("Timers");
			Object.DontDestroyOnLoad(go);
			instance = go.AddComponent<vp_Timer>();
		}
		Event e = new Event { Id = ++nextId, Function = callback, Delay = delayTime, DueTime = Time.time + delayTime, Left = iterations };
		instance.events.Add(e);
		if (timerHandle != null)
		{
			timerHandle.Cancel();
			timerHandle.Set(e);
		}
	}

	void Update()
	{
		foreach (Event e in events.ToArray())
		{
			if (!events.Contains(e) || Time.time < e.DueTime)
			{
				continue;
			}
			if (--e.Left == 0)
			{
				events.Remove(e);
			}
			else
			{
				e.DueTime += e.Delay;
			}
			e.Function();
		}
	}
}
