// Stand-in for UnityEngine.Time (Unity engine): one frame is 1/30 s of game time.
namespace UnityEngine
{
	public static class Time
	{
		public static float time { get; internal set; }

		public static float deltaTime { get; internal set; }

		public static int frameCount { get; internal set; }
	}
}
