/*
 * Handles the storage-size-by-path reply. It first records a success or failure event through
 * processAD on the 004 manager. It then passes the outcome and the size to retStorageSizeByPath.
 */
using LitJson;

public class WCGSDK2GC_005_006_RetStorageSizeByPath : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_005_006_RetStorageSizeByPath() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.REQStorageSizePath_FAIL);
        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retStorageSizeByPath(false, 0);
    }


    public void onSuc(string _res) {
        WCGSDKReturn_StorageSizeByPath returnData = JsonMapper.ToObject<WCGSDKReturn_StorageSizeByPath>(_res);
        if (returnData != null) {
            // The success event is recorded before the size is parsed. A null or non-numeric size
            // makes long.Parse throw, so the event stays recorded but retStorageSizeByPath is not
            // called.
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.REQStorageSizePath_SUC);
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retStorageSizeByPath(true, long.Parse(returnData.size));
        } else {
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, EWCGMivitoPHPEventIndex.REQStorageSizePath_FAIL);
            LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.retStorageSizeByPath(false, 0);
        }
    }

}
