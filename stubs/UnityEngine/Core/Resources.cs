// Stand-in for UnityEngine.Resources (Unity engine): prefabs from the content file, blanks for other paths.
using System;

namespace UnityEngine
{
	public static class Resources
	{
		public static Object Load(string path) => EngineHost.Load(path, typeof(Object));

		public static Object Load(string path, Type systemTypeInstance) => EngineHost.Load(path, systemTypeInstance);

		public static T Load<T>(string path) where T : Object => (T)EngineHost.Load(path, typeof(T));
	}
}
