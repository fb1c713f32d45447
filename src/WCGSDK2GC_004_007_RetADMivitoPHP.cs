/*
 * Forwards the outcome of the ADMivitoPHP request to retADMivitoPHP on the 004 manager as true or
 * false, without reading the reply text.
 */
using LitJson;

public class WCGSDK2GC_004_007_RetADMivitoPHP : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_004_007_RetADMivitoPHP() {
    }
    public void onFail(int _errCode, string _res) {
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.retADMivitoPHP(false);
    }


    public void onSuc(string _res) {
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.retADMivitoPHP(true);
    }
}
