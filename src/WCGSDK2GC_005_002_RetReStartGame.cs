/*
 * Accepts the SDK's restart-game reply; both outcomes are ignored and nothing is forwarded.
 */
using LitJson;

public class WCGSDK2GC_005_002_RetReStartGame : _IWCGSDKCallbackDealer {
    public WCGSDK2GC_005_002_RetReStartGame() {
    }
    public void onFail(int _errCode, string _res) {
    }


    public void onSuc(string _res) {
    }
}
