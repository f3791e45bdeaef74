// Stand-in for Unity's coroutine types: YieldInstruction, Coroutine, WaitForSeconds, CustomYieldInstruction, AsyncOperation.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction
	{
	}

	public class WaitForSeconds : YieldInstruction
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds) => this.seconds = seconds;
	}

	public class AsyncOperation : YieldInstruction
	{
		public bool isDone { get; internal set; }

		public float progress { get; internal set; }
	}

	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }

		public object Current => null;

		public bool MoveNext() => keepWaiting;

		public virtual void Reset() { }
	}

	public sealed class Coroutine : YieldInstruction
	{
		internal readonly IEnumerator routine;
		internal bool done;
		readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		object wait;
		float until;
		int frame;

		internal Coroutine(IEnumerator routine)
		{
			this.routine = routine;
			stack.Push(routine);
		}

		internal bool Ready()
		{
			switch (wait)
			{
				// A WaitForSeconds that is already due resumes in the same frame's Tick, even a
				// zero wait, while in Unity it resumes no earlier than the next frame.
				case WaitForSeconds _: return Time.time >= until;
				case Coroutine c: return c.done;
				case AsyncOperation op: return op.isDone;
				default: return Time.frameCount > frame;
			}
		}

		internal void Step()
		{
			while (!done)
			{
				if (stack.Count == 0)
				{
					done = true;
					return;
				}
				var top = stack.Peek();
				try
				{
					if (!top.MoveNext())
					{
						stack.Pop();
						continue;
					}
				}
				catch (Exception e)
				{
					Debug.LogException(e);
					done = true;
					return;
				}
				wait = top.Current;
				frame = Time.frameCount;
				if (wait is IEnumerator nested)
				{
					stack.Push(nested);
					continue;
				}
				if (wait is WaitForSeconds w)
					until = Time.time + w.seconds;
				return;
			}
		}
	}
}
