// Stand-in for UnityEngine.SceneManagement (Unity engine): scenes come from the content file.
namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name { get; internal set; }
	}

	public static class SceneManager
	{
		public static Scene GetActiveScene() => new Scene { name = EngineHost.ActiveScene };

		public static void LoadScene(string sceneName) => EngineHost.RequestScene(sceneName);

		public static AsyncOperation LoadSceneAsync(string sceneName) => EngineHost.RequestScene(sceneName);
	}
}
