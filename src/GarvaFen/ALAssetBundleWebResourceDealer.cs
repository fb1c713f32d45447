/*
 * Downloads one asset bundle over HTTP from the URL the load manager resolves and builds it from
 * the downloaded bytes. startLoad adds the dealer to ALCoroutineDealerMgr. dealCoroutine passes
 * the bundle, or null after a failed download, to _onLoadDone.
 */
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

namespace GarvaFen
{
    /// <summary>
    /// Downloads a bundle from the resource server and loads it from memory.
    /// </summary>
    public class ALAssetBundleWebResourceDealer : _AALBaseAssetBundleDealer, _IALCoroutineDealer
    {
        public ALAssetBundleWebResourceDealer(_AALBasicAssetBundleLoadMgr _loadMgr, ALLoadingAssetInfo _loadingInfo)
            : base(_loadMgr, _loadingInfo)
        {
        }

        public override void startLoad()
        {
            ALCoroutineDealerMgr.instance.addCoroutine(this);
        }

        public IEnumerator dealCoroutine()
        {
            UnityWebRequest request = UnityWebRequest.Get(loadMgr.getAssetRealURL(loadingInfo.assetPath));
            yield return request.SendWebRequest();

            AssetBundle assetBundle = null;
            // The bytes are read from the download handler before request.Dispose, because
            // disposing the request also releases its handler.
            if (string.IsNullOrEmpty(request.error) && null != request.downloadHandler)
                assetBundle = AssetBundle.LoadFromMemory(request.downloadHandler.data);
            else
                Debug.LogError("download asset bundle " + request.url + " fail: " + request.error);
            request.Dispose();

            // A failed download or failed bundle creation reaches _onLoadDone as null.
            _onLoadDone(assetBundle);
        }
    }
}
