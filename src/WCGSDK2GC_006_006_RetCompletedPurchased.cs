/*
 * Handles the SDK's completed-purchase push. When money is null or empty, it looks up the goods'
 * recharge price by sdkProductId. It then reports a PURCHASED event with the current player's id
 * and the product id through processPurchaseEvent.
 */
using LitJson;
using SLGGame;

public class WCGSDK2GC_006_006_RetCompletedPurchased : _IWCGSDKToUnityCallbackDealer {
    public WCGSDK2GC_006_006_RetCompletedPurchased() {
    }
    public void sdkToUnity(string _jsonStr) {
        WCGSDKReturn_CompletedPurchased returnData = JsonMapper.ToObject<WCGSDKReturn_CompletedPurchased>(_jsonStr);

        if (returnData != null) {
            // This stays empty when money is set, or when getGoodsInfo finds nothing for the
            // product id.
            string _moneyStr = string.Empty;
            if (string.IsNullOrEmpty(returnData.money) == true) {
                WCGPHPGameGoodsInfoConfig _info = LANRARIASingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(returnData.sdkProductId);
                if (_info != null) {
                    _moneyStr = _info.recharge_price;
                }
            }

            string _playerId = Singleton<CharacterMgr>.instance.PlayerId.ToString();
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(_playerId, MivitoPurchaseEvent.PURCHASED, returnData.sdkProductId);
        }
    }
}
