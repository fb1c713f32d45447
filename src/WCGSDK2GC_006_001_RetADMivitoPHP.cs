/*
 * Handles an event that the SDK pushes to Unity. The reply's eventId is cast to
 * EWCGMivitoPHPEventIndex and passed to processAD with Info.
 */
using LitJson;
using UnityEngine;


public class WCGSDK2GC_006_001_RetADMivitoPHP : _IWCGSDKToUnityCallbackDealer {
    public WCGSDK2GC_006_001_RetADMivitoPHP() {
    }
    

    public void sdkToUnity(string _jsonStr) {

        WCGSDKReturn_ADMivitoPHP returnData = JsonMapper.ToObject<WCGSDKReturn_ADMivitoPHP>(_jsonStr);

        if (returnData != null) {
            // Errors from processAD are logged with their message and not rethrown; a null parse
            // result is ignored.
            try {
                LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processAD(string.Empty, (EWCGMivitoPHPEventIndex)returnData.eventId, returnData.Info);
            } catch (System.Exception e) {
                Debug.LogErrorFormat("sdk 调用unity埋点异常 err:{0}", e.Message);
            }
        }
    }
}
