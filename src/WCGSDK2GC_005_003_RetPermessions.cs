/*
 * Returns the SDK's permission reply to retPermessions, together with the callbackId read from the
 * reply text.
 */
using LitJson;

public class WCGSDK2GC_005_003_RetPermessions : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_005_003_RetPermessions() {
    }
    public void onFail(int _errCode, string _res) {

        // Unlike most dealers here, onFail also parses _res, so a failure still carries its
        // callbackId; a null parse result passes 0 instead.
        WCGSDKReturn_Permessions returnData = JsonMapper.ToObject<WCGSDKReturn_Permessions>(_res);

        if (returnData != null) {
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retPermessions(false, returnData.callbackId);

        } else {
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retPermessions(false, 0);
        }
    }


    public void onSuc(string _res) {
        WCGSDKReturn_Permessions returnData = JsonMapper.ToObject<WCGSDKReturn_Permessions>(_res);

        if (returnData != null) {
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retPermessions(true, returnData.callbackId);

        } else {
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retPermessions(true, 0);
        }
    }

}
