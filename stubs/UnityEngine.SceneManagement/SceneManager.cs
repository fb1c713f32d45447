// Stand-in for Unity's UnityEngine.SceneManagement: a scene is the file Data/Scenes/<name>.json (its objects
// by name, with the components named by class, as the host's boot scene), made when the load completes on
// the frame loop; a scene with no file only logs its load. Nothing of the scene before is unloaded.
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
            string file = System.IO.Path.Combine(Application.dataPath, "Scenes", sceneName + ".json");
            if (!System.IO.File.Exists(file))
            {
                Debug.Log("SceneManager.LoadSceneAsync(\"" + sceneName + "\", " + mode + "): no scene file, nothing loaded");
                return SceneLoadOperation.Start();
            }
            SceneLoadOperation op = (SceneLoadOperation)SceneLoadOperation.Start();
            op.completed += _ => _makeObjects(sceneName, file);
            return op;
        }

        private static void _makeObjects(string _scene, string _file)
        {
            int n = 0;
            using (System.Text.Json.JsonDocument doc = System.Text.Json.JsonDocument.Parse(System.IO.File.ReadAllText(_file)))
            {
                foreach (System.Text.Json.JsonElement o in doc.RootElement.GetProperty("objects").EnumerateArray())
                {
                    GameObject go = new GameObject(o.GetProperty("name").GetString());
                    n++;
                    if (!o.TryGetProperty("components", out System.Text.Json.JsonElement comps))
                        continue;
                    foreach (System.Text.Json.JsonElement c in comps.EnumerateArray())
                    {
                        System.Type t = typeof(GameObject).Assembly.GetType(c.GetProperty("type").GetString());
                        if (t != null)
                            go.AddComponent(t);
                    }
                }
            }
            Debug.Log("SceneManager: scene " + _scene + " loaded, " + n + " objects");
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
