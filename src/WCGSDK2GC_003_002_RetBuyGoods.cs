/*
 * Reports a purchase reply to retBuyGoods as true or false and reads neither the error code nor
 * the reply text.
 */
using LitJson;

public class WCGSDK2GC_003_002_RetBuyGoods : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_003_002_RetBuyGoods() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retBuyGoods(false);
    }


    public void onSuc(string _res) {
        LANRARIASingleton<WCGSDKMainId003ProtocolMgr>.instance.retBuyGoods(true);
    }
}
