/*
 * Turns the SDK's forced guest bind reply into a retForcedBindGuest call. Success passes bindstate
 * and the login type. Failure or a null parse result passes false, 0 and NONE.
 */
using LitJson;

public class WCGSDK2GC_002_012_RetForcedBindGuest : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_002_012_RetForcedBindGuest() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId002ProtocolMgr>.instance.retForcedBindGuest(false, 0, EWCGAppLoginPlatformType.NONE);

    }


    public void onSuc(string _res) {
        WCGSDKReturn_ForcedBindGuest returnData = JsonMapper.ToObject<WCGSDKReturn_ForcedBindGuest>(_res);

        if (returnData != null) {
            // The int loginType is cast to the enum without a range check, so an unlisted value
            // passes through as it is.
            LANRARIASingleton<WCGSDKMainId002ProtocolMgr>.instance.retForcedBindGuest(true, returnData.bindstate, (EWCGAppLoginPlatformType)returnData.loginType);
        } else {
            LANRARIASingleton<WCGSDKMainId002ProtocolMgr>.instance.retForcedBindGuest(false, 0, EWCGAppLoginPlatformType.NONE);
        }
    }

}
