// Stand-in for UnityEngine.SceneManagement.SceneManager: scenes are names; a name not loaded before gets the next build index.
using System.Collections.Generic;
using UnityEngine.Events;

namespace UnityEngine.SceneManagement
{
    public class SceneManager
    {
        // The build list: index 0 is the scene the program starts in.
        static readonly List<string> s_Build = new List<string> { "Start" };
        static Scene s_Active = new Scene("Start", 0);

        public static event UnityAction<Scene, LoadSceneMode> sceneLoaded;

        public static Scene GetActiveScene() { return s_Active; }

        public static void LoadScene(string sceneName) { LoadScene(sceneName, LoadSceneMode.Single); }

        public static void LoadScene(int sceneBuildIndex, LoadSceneMode mode)
        {
            if (sceneBuildIndex < 0 || sceneBuildIndex >= s_Build.Count)
            {
                Debug.LogError("Cannot load scene: Invalid scene build index " + sceneBuildIndex);
                return;
            }
            LoadScene(s_Build[sceneBuildIndex], mode);
        }

        // Single: every root object not kept by DontDestroyOnLoad is destroyed and the scene becomes active.
        public static void LoadScene(string sceneName, LoadSceneMode mode)
        {
            int index = s_Build.IndexOf(sceneName);
            if (index < 0)
            {
                s_Build.Add(sceneName);
                index = s_Build.Count - 1;
            }
            Scene scene = new Scene(sceneName, index);
            if (mode == LoadSceneMode.Single)
            {
                foreach (GameObject go in PlayerLoop.s_Objects.ToArray())
                    if (go.transform.parent == null && !go.m_DontDestroy) Object.DestroyImmediate(go);
                s_Active = scene;
            }
            // As Unity does, a handler's exception is logged and the other handlers still run.
            if (sceneLoaded != null)
                foreach (UnityAction<Scene, LoadSceneMode> handler in sceneLoaded.GetInvocationList())
                {
                    try { handler(scene, mode); }
                    catch (System.Exception e) { Debug.LogException(e); }
                }
        }

        internal static void Reset()
        {
            s_Build.RemoveRange(1, s_Build.Count - 1);
            s_Active = new Scene("Start", 0);
            sceneLoaded = null;
        }
    }
}
