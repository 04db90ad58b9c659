// Stand-in for UnityEngine.SceneManagement.SceneManager: at the end of the frame a scene load drops the
// loaded scene's objects and runs the host's builder for the new scene's name, if there is one; then the new
// objects get Awake and OnEnable.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        // The stand-in's own: what the scene files would hold, as code, by scene name.
        public static Dictionary<string, Action> sceneBuilders = new Dictionary<string, Action>();
        internal static bool loading;
        static string activeScene;
        static string nextScene;

        public static void LoadScene(string sceneName)
        {
            nextScene = sceneName;
        }

        public static Scene GetActiveScene()
        {
            return new Scene { name = activeScene };
        }

        internal static void finishLoad()
        {
            if (nextScene == null)
            {
                return;
            }
            GameObject.all.ForEach(gameObject => gameObject.destroy());
            GameObject.all.Clear();
            activeScene = nextScene;
            nextScene = null;
            loading = true;
            if (sceneBuilders.TryGetValue(activeScene, out Action build))
            {
                build();
            }
            loading = false;
            foreach (GameObject gameObject in GameObject.all.Where(gameObject => gameObject.transform.parent == null).ToArray())
            {
                gameObject.refresh();
            }
        }
    }
}
