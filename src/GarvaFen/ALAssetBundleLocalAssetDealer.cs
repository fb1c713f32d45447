/*
 * Loads one asset bundle from a local file without blocking. startLoad adds the dealer to
 * ALCoroutineDealerMgr, and dealCoroutine resolves the real path through the load manager, waits
 * for the asynchronous load and hands the result to _onLoadDone.
 */
using System.Collections;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Loads a bundle from a file of this device.
    /// </summary>
    public class ALAssetBundleLocalAssetDealer : _AALBaseAssetBundleDealer, _IALCoroutineDealer
    {
        public ALAssetBundleLocalAssetDealer(_AALBasicAssetBundleLoadMgr _loadMgr, ALLoadingAssetInfo _loadingInfo)
            : base(_loadMgr, _loadingInfo)
        {
        }

        public override void startLoad()
        {
            ALCoroutineDealerMgr.instance.addCoroutine(this);
        }

        public IEnumerator dealCoroutine()
        {
            AssetBundleCreateRequest request = AssetBundle.LoadFromFileAsync(loadMgr.getAssetRealURL(loadingInfo.assetPath));
            yield return request;
            // A missing or unreadable file gives a null assetBundle here, which is passed on as it
            // is.
            _onLoadDone(request.assetBundle);
        }
    }
}
