/*
 * Reads the SDK's IsGetGameOrderId flag and forwards it to retIsGetGameOrderId, true only when the
 * flag is 1.
 */
using LitJson;

public class WCGSDK2GC_003_007_RetIsGetGameOrderId : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_003_007_RetIsGetGameOrderId() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retIsGetGameOrderId(false, false);
    }


    public void onSuc(string _res) {
        WCGSDKReturn_IsGetGameOrderId returnData = JsonMapper.ToObject<WCGSDKReturn_IsGetGameOrderId>(_res);

        if (returnData != null) {
            LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retIsGetGameOrderId(true, returnData.IsGetGameOrderId == 1);
            return;
        }

        // A null parse result reports success with the flag false; onFail passes false for both.
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retIsGetGameOrderId(true, false);
    }
}
