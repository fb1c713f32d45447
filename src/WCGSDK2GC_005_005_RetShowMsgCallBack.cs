/*
 * Passes the outcome to retShowMsgCallBack as true or false, reading neither the error code nor
 * the reply text.
 */
using LitJson;

public class WCGSDK2GC_005_005_RetShowMsgCallBack : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_005_005_RetShowMsgCallBack() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retShowMsgCallBack(false);
    }


    public void onSuc(string _res) {
        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retShowMsgCallBack(true);
    }

}
