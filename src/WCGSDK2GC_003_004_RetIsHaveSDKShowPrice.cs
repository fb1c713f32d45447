/*
 * Tells retIsHaveSDKShowPrice whether the SDK shows its own price. The reply's int flag counts as
 * true only when it equals 1, so 1 gives true and 0 or 2 give false.
 */
using LitJson;

public class WCGSDK2GC_003_004_RetIsHaveSDKShowPrice : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_003_004_RetIsHaveSDKShowPrice() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retIsHaveSDKShowPrice(false, false);
    }


    public void onSuc(string _res) {
        WCGSDKReturn_IsHaveSDKShowPrice returnData = JsonMapper.ToObject<WCGSDKReturn_IsHaveSDKShowPrice>(_res);

        if (returnData != null) {

            LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retIsHaveSDKShowPrice(true, returnData.isHaveSDKShowPrice == 1);
            return;
        }

        // A null parse result still reports success, only with the flag false; onFail alone passes
        // false first.
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retIsHaveSDKShowPrice(true, false);
    }
}
