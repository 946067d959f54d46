/*
 * Stand-in for Unity's UnityEngine.SceneManagement: loading a scene by name. The scenes are the
 * ones that the start registers with Engine.AddScene; a load asked for during a frame takes effect
 * at the end of that frame.
 */
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        public static void LoadScene(string sceneName)
        {
            Engine.LoadScene(sceneName);
        }
    }
}
