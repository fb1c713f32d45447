/*
 * Reports the SDK's payment check to retSDKCheckPay as true on success and false on failure,
 * ignoring the error code and reply text.
 */
using LitJson;

public class WCGSDK2GC_003_006_RetSDKCheckPay : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_003_006_RetSDKCheckPay() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retSDKCheckPay(false);
    }


    public void onSuc(string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retSDKCheckPay(true);
    }
}
