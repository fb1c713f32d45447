// Stand-in for Unity's UnityEngine.SceneManagement: there are no scene files here, so loading a
// scene only logs it; the returned operation completes on the frame loop.
namespace UnityEngine.SceneManagement
{
    public enum LoadSceneMode { Single = 0, Additive = 1 }

    public static class SceneManager
    {
        public static AsyncOperation LoadSceneAsync(int sceneBuildIndex, LoadSceneMode mode)
        {
            Debug.Log("SceneManager.LoadSceneAsync(" + sceneBuildIndex + ", " + mode + "): no scenes are loaded here");
            return SceneLoadOperation.Start();
        }

        public static AsyncOperation LoadSceneAsync(string sceneName, LoadSceneMode mode)
        {
            Debug.Log("SceneManager.LoadSceneAsync(\"" + sceneName + "\", " + mode + "): no scenes are loaded here");
            return SceneLoadOperation.Start();
        }
    }
}

namespace UnityEngine.SceneManagement
{
    /// <summary>A scene load that completes on the next frame, as Unity's would at the earliest.</summary>
    internal class SceneLoadOperation : AsyncOperation
    {
        internal static AsyncOperation Start()
        {
            SceneLoadOperation operation = new SceneLoadOperation();
            GameObject host = new GameObject("[SceneLoad]");
            Object.DontDestroyOnLoad(host);
            host.AddComponent<SceneLoadRunner>().operation = operation;
            return operation;
        }
    }

    internal class SceneLoadRunner : MonoBehaviour
    {
        internal SceneLoadOperation operation;

        void Update()
        {
            operation.SetDone();
            Destroy(gameObject);
        }
    }
}
