/*
 * Shows a two-button message for an SDK push. Each button's text is looked up through getLanguage,
 * and each is paired with a lambda that sends that button's own event id back through
 * reqShowMsgCallBack.
 */
using LitJson;
using SLGGame;

public class WCGSDK2GC_006_005_RetShowTwoBtn : _IWCGSDKToUnityCallbackDealer {
    public WCGSDK2GC_006_005_RetShowTwoBtn() {
    }
    public void sdkToUnity(string _jsonStr) {
        WCGSDKReturn_ShowTwoBtn showTwoBtn = JsonMapper.ToObject<WCGSDKReturn_ShowTwoBtn>(_jsonStr);
        // A null parse result shows nothing and sends no event.
        if (showTwoBtn != null) {
            CYNOTOMesMgr.instance.showTwoBtnMes(SLGLanguageSqlite.instance.getLanguage(showTwoBtn.content),
                SLGLanguageSqlite.instance.getLanguage(showTwoBtn.btnOneText), () => {
                    LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.reqShowMsgCallBack(showTwoBtn.btnOneEventId);
                },
                SLGLanguageSqlite.instance.getLanguage(showTwoBtn.btnTwoText), () => {
                    LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.reqShowMsgCallBack(showTwoBtn.btnTwoEventId);
                });

        }
    }
}
