// Stand-in for Unity's scene manager (UnityEngine.SceneManagement). The scenes are the host's table,
// what Unity's build settings hold: a name and the code that builds that scene's objects.
using System;
using System.Collections.Generic;

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        public string name { get; internal set; }
    }

    public static class SceneManager
    {
        /// <summary>The host's table of scenes.</summary>
        public static readonly Dictionary<string, Action> scenesInBuild = new Dictionary<string, Action>();
        internal static string active;

        public static Scene GetActiveScene() => new Scene { name = active };

        /// <summary>At the end of the frame the scene's objects are destroyed and the named scene is built.</summary>
        public static void LoadScene(string sceneName)
        {
            if (!scenesInBuild.ContainsKey(sceneName))
            {
                Console.WriteLine($"Scene '{sceneName}' can't be loaded: it is not in the build settings.");
                return;
            }
            PlayerLoop.sceneToLoad = sceneName;
        }
    }
}
