// Stand-in for the Unity engine's scene loading (UnityEngine.SceneManagement): LoadScene only asks for
// the scene; the host loads it after the current frame.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        /// <summary>The scene asked for, or null; the host takes it at the end of the frame.</summary>
        public static string requestedScene;

        public static void LoadScene(string sceneName)
        {
            requestedScene = sceneName;
        }
    }
}
