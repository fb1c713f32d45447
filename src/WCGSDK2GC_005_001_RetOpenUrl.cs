/*
 * Reports to retOpenUrl whether the SDK opened the web page. On failure it logs an error before
 * making the call.
 */
using LitJson;
using UnityEngine;

public class WCGSDK2GC_005_001_RetOpenUrl : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_005_001_RetOpenUrl() {
    }
    public void onFail(int _errCode, string _res) {
        Debug.LogError("打开网页失败");
        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retOpenUrl(false);

    }


    public void onSuc(string _res) {
        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retOpenUrl(true);
    }
}
