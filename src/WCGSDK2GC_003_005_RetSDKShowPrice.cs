/*
 * Passes the SDK's display price string to retSDKShowPrice, with false and null on failure.
 */
using LitJson;

public class WCGSDK2GC_003_005_RetSDKShowPrice : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_003_005_RetSDKShowPrice() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retSDKShowPrice(false, null);
    }


    public void onSuc(string _res) {
        WCGSDKReturn_SDKShowPrice returnData = JsonMapper.ToObject<WCGSDKReturn_SDKShowPrice>(_res);

        if (returnData != null) {

            LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retSDKShowPrice(true, returnData.sdkShowPrice);
            return;
        }
        // A null parse result still reports success, with a null price; only onFail passes false.
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retSDKShowPrice(true, null);
    }
}
