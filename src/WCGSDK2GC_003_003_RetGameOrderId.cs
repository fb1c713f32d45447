/*
 * Parses the SDK's order reply and passes its orderId and sdkValue to retGameOrderId with true.
 * Failure or a null parse result passes false with both strings null.
 */
using LitJson;

public class WCGSDK2GC_003_003_RetGameOrderId : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_003_003_RetGameOrderId() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retGameOrderId(false, null, null);
    }


    public void onSuc(string _res) {
        WCGSDKReturn_GameOrderId returnData = JsonMapper.ToObject<WCGSDKReturn_GameOrderId>(_res);

        if (returnData != null) {

            LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retGameOrderId(true, returnData.orderId, returnData.sdkValue);
            return;
        }

        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retGameOrderId(false, null, null);
    }
}
