/*
 * Fetches the version set for a resource root, either by web request or by reading a local bundle.
 * The root's prefix picks the branch. A failed attempt re-adds the same instance to
 * ALCoroutineDealerMgr, so the whole coroutine runs again with a lower fail count. When an attempt
 * succeeds or the retries run out, the result is handed to the load manager through
 * _setVersionSet.
 */
using System.Collections;
using System.IO;
using UnityEngine;
using UnityEngine.Networking;

namespace GarvaFen
{
    /// <summary>
    /// Reads the version set of a resource root: the asset "version" of the bundle
    /// "version.unity3d" under a local root, the file "version.json" under a web root. Tries
    /// three times more, then hands the load manager an empty set.
    /// </summary>
    public class ALAssetBundleVersionDownloadDealer : _IALCoroutineDealer
    {
        private _AALBasicAssetBundleLoadMgr _m_lmLoadMgr;
        private string _m_sRootURL;
        private int _m_iFailCount;

        protected ALAssetBundleVersionDownloadDealer(_AALBasicAssetBundleLoadMgr _loadMgr, string _rootURL)
        {
            _m_lmLoadMgr = _loadMgr;
            _m_sRootURL = _rootURL;
            // The count lives on the instance and survives the retries, so there are at most four
            // attempts in all.
            _m_iFailCount = 3;
        }

        public static void InitVersionDownload(_AALBasicAssetBundleLoadMgr _loadMgr, string _rootURL)
        {
            ALCoroutineDealerMgr.instance.addCoroutine(new ALAssetBundleVersionDownloadDealer(_loadMgr, _rootURL));
        }

        public IEnumerator dealCoroutine()
        {
            ALSOAssetBundleVersionSet versionSet = null;
            if (_m_sRootURL.StartsWith("http://") || _m_sRootURL.StartsWith("https://"))
            {
                UnityWebRequest request = UnityWebRequest.Get(_m_sRootURL + "/version.json");
                yield return request.SendWebRequest();
                if (string.IsNullOrEmpty(request.error) && null != request.downloadHandler)
                {
                    // JsonUtility cannot create a ScriptableObject itself, so an empty instance is
                    // made first and its fields are then filled from the JSON text.
                    versionSet = ScriptableObject.CreateInstance<ALSOAssetBundleVersionSet>();
                    JsonUtility.FromJsonOverwrite(request.downloadHandler.text, versionSet);
                }
                else
                {
                    Debug.LogError("download version " + request.url + " fail: " + request.error);
                }
                request.Dispose();
            }
            else
            {
                AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(Path.Combine(_m_sRootURL, "version.unity3d"));
                yield return request;
                if (null != request.assetBundle)
                {
                    // The asset is read before Unload(false), which frees the bundle but keeps the
                    // loaded version set object alive.
                    versionSet = request.assetBundle.LoadAsset<ALSOAssetBundleVersionSet>("version");
                    request.assetBundle.Unload(false);
                }
            }

            // Example: the first three attempts fail, and the count drops 3 to 2, 1, 0 with a
            // retry each time. When the fourth attempt also fails, the count is 0, so control
            // falls through.
            if (null == versionSet && _m_iFailCount > 0)
            {
                _m_iFailCount--;
                ALCoroutineDealerMgr.instance.addCoroutine(this);
                yield break;
            }

            // After the retries run out, versionSet is null here, and the load manager receives
            // null.
            _m_lmLoadMgr._setVersionSet(versionSet);
        }
    }
}
