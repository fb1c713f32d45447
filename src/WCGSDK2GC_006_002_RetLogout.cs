/*
 * Handles the SDK's pushed logout only by logging that logout is unsupported.
 */
using LitJson;
using UnityEngine;

public class WCGSDK2GC_006_002_RetLogout : _IWCGSDKToUnityCallbackDealer {
    public WCGSDK2GC_006_002_RetLogout() {
    }
    public void sdkToUnity(string _jsonStr) {
        Debug.Log("当前版本不支持SDK登出账号");
    }
}
