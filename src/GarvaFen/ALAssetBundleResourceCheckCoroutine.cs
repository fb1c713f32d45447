/*
 * Coroutine loop that never ends: each pass asks the loaded-bundle manager to check live times,
 * then waits its cycle.
 */
using System.Collections;
using UnityEngine;

namespace GarvaFen
{
    public class ALAssetBundleResourceCheckCoroutine:_IALCoroutineDealer
    {
        public IEnumerator dealCoroutine()
        {
            while (true)
            {
                ALAssetBundleLoadedMgr.instance.checkLoadedObjLiveTime ();
                // checkCycleTime is read again each pass, so a change applies from the next wait.
                yield return new WaitForSeconds(ALAssetBundleLoadedMgr.instance.checkCycleTime);
            }
        }
    }
}
