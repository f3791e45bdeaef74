// Stand-in for UnityEngine.Input/KeyCode (Unity engine): keys come from the host through Press.
using System.Collections.Generic;

namespace UnityEngine
{
	public enum KeyCode
	{
		None = 0,
		Escape = 27
	}

	public static class Input
	{
		static readonly Dictionary<KeyCode, int> pressedFrame = new Dictionary<KeyCode, int>();

		public static void Press(KeyCode key)
		{
			pressedFrame[key] = Time.frameCount + 1;
		}

		public static bool GetKeyDown(KeyCode key)
		{
			return pressedFrame.TryGetValue(key, out int frame) && frame == Time.frameCount;
		}
	}
}
