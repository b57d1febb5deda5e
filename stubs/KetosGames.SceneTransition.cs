// Stand-in for the scene-transition asset (KetosGames.SceneTransition): the old scene goes on running
// through a fade of half a second of real time, then the scene is loaded.
using UnityEngine;
using UnityEngine.SceneManagement;

namespace KetosGames.SceneTransition
{
    public static class SceneLoader
    {
        public static void LoadScene(string sceneName) => PlayerLoop.AfterRealtime(0.5f, () => SceneManager.LoadScene(sceneName));
    }
}
