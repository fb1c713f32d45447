/*
 * For iOS, this only logs an error on a null or empty string and sends nothing.
 */
using UnityEngine;

public class WCGIOSSDKAccess : WCGSDKAccessInterface {

    public WCGIOSSDKAccess() {

    }

public void connectUnityToSDK(string _jsonStr) {
        if (_jsonStr == null || _jsonStr.Length < 1) {
            Debug.LogError(" connectUnityToSDK _jsonStr is null");
            return;
        }
    }
}
