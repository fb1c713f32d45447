/*
 * Parses the SDK's storage size string with long.Parse and passes it to retStorageSize. Failure or
 * a null parse result passes false and 0.
 */
using LitJson;

public class WCGSDK2GC_005_007_RetStorageSize : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_005_007_RetStorageSize() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retStorageSize(false, 0);
    }


    public void onSuc(string _res) {
        WCGSDKReturn_StorageSize returnData = JsonMapper.ToObject<WCGSDKReturn_StorageSize>(_res);
        if (returnData != null) {
            // A null or non-numeric size throws here, before retStorageSize runs.
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retStorageSize(true, long.Parse(returnData.size));
        } else {
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retStorageSize(false, 0);
        }
    }
}
