/*
 * Shows a one-button message for an SDK push, with the content and button text looked up through
 * getLanguage.
 */
using LitJson;
using SLGGame;

public class WCGSDK2GC_006_004_RetShowOneBtn : _IWCGSDKToUnityCallbackDealer {
    public WCGSDK2GC_006_004_RetShowOneBtn() {
    }
    public void sdkToUnity(string _jsonStr) {

        WCGSDKReturn_ShowOneBtn showOneBtn = JsonMapper.ToObject<WCGSDKReturn_ShowOneBtn>(_jsonStr);
        if (showOneBtn != null) {
            CYNOTOMesMgr.instance.showOneBtnMes(SLGLanguageSqlite.instance.getLanguage(showOneBtn.content), SLGLanguageSqlite.instance.getLanguage(showOneBtn.btnText), () => {
                // The lambda captures the parsed reply and sends its btnEventId back through
                // reqShowMsgCallBack.
                LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.reqShowMsgCallBack(showOneBtn.btnEventId);
            });
        }
    }
}
