// Stands in for the Unity engine's scene loading: it records the scene asked for, for whatever runs the game to load.
namespace UnityEngine.SceneManagement
{
	public static class SceneManager
	{
		/// <summary>
		/// Not Unity's own: the scene last asked for and not yet loaded, or null.
		/// </summary>
		public static string sceneToLoad { get; set; }

		public static void LoadScene (string sceneName)
		{
			sceneToLoad = sceneName;
		}
	}
}
