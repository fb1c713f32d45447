/*
 * Sends the JSON string to the Android side by calling connectUnityToSDK on UnityPlayer's
 * currentActivity; the using blocks release both Java references afterwards.
 */
using UnityEngine;

public class LANRARIAAndroidSDKAccess : WCGSDKAccessInterface {
    public LANRARIAAndroidSDKAccess() {
    }

    public void connectUnityToSDK(string _jsonStr) {
        // Null or empty input is only logged; the call still goes ahead.
        if (_jsonStr == null || _jsonStr.Length < 1) {
            Debug.LogError(" connectUnityToSDK _jsonStr is null");
        }
        using (AndroidJavaClass jc = new AndroidJavaClass("com.unity3d.player.UnityPlayer")) {
            using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity")) {
                jo.Call("connectUnityToSDK", _jsonStr);
            }
        }
    }
}
