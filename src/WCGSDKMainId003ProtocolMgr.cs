/*
 * Runs the purchase steps between game code and the native SDK. Each request method stores the
 * caller's callback in a single private slot and starts the work. The matching ret method invokes
 * that callback once and clears the slot, so only one callback of each kind can be pending, and a
 * second request replaces the first one's callback. The order-id and buy steps also report
 * progress as purchase events through WCGSDKMainId004ProtocolMgr, tagged with the current player
 * id. Both capability checks answer at once with true.
 */
using SLGGame;
using UnityEngine;

/// <summary>
/// Implements both SDK callback interfaces so that this singleton can be handed to SDKUtils as the
/// target for order-id and purchase results.
/// </summary>
public class WCGSDKMainId003ProtocolMgr : LANRARIASingleton<WCGSDKMainId003ProtocolMgr>, IReqGameOrderIdCallback, IReqBuyCallback {
    private System.Action<bool> _onReqIsUsePlatformPayWndCallBack;
    private System.Action<bool> _onReqIsHaveSDKShowPrice;
    private System.Action<bool> _onReqIsGetGameOrderId;

    private System.Action<bool, string, string> _onReqGameOrderIdCallBack;
    private System.Action<bool> _onReqBuyGoodsCallBack;
    private System.Action<bool, string> _onReqSDKShowPriceCallBack;

    private string PaymentType { get; set; }

    public void reqBuyGoods(WCGSDKPayPlatformInfo _payPlatformInfo, string _gameOrderId, string _money, string _currency, string _sdkProductId, string _gameProductId, string _gameProductName, string _sdkValue, System.Action<bool> _callback, string _adform = null) {
        // SDKPAY_BEGIN is posted first, so the begin event is recorded even if the SDK call that
        // follows throws.
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(Singleton<CharacterMgr>.instance.PlayerId.ToString(), MivitoPurchaseEvent.SDKPAY_BEGIN,_gameOrderId,true);
        // Stored before BuyGoogleSku runs, so the callback is already in place if the result
        // arrives during that call.
        _onReqBuyGoodsCallBack = _callback;
        SLGGame.SDKUtils.BuyGoogleSku(_sdkProductId, _gameOrderId, _payPlatformInfo.gamePayCallBackUrl, this, _adform, _sdkValue);
        // Amount, currency and order id are kept on AppsFlyerMgr; on success retBuyGoods asks that
        // manager to check the purchase.
        Singleton<AppsFlyerMgr>.instance.Money = _money;
        Singleton<AppsFlyerMgr>.instance.Currency = _currency;
        Singleton<AppsFlyerMgr>.instance.GameOrderId = _gameOrderId;
    }

    public void retBuyGoods(bool _isSuc) {
        // Success posts SDKPAY_SUC and triggers the AppsFlyer purchase check, while failure posts
        // SDKPAY_FAIL only; both send empty extra info, unlike the begin event, which carries the
        // order id.
        if (_isSuc) {
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(Singleton<CharacterMgr>.instance.PlayerId.ToString(), MivitoPurchaseEvent.SDKPAY_SUC, string.Empty, true);
            Singleton<AppsFlyerMgr>.instance.CheckPurchase();
        }
        else {
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(Singleton<CharacterMgr>.instance.PlayerId.ToString(), MivitoPurchaseEvent.SDKPAY_FAIL, string.Empty, true);
        }
        // The slot is cleared after the call, so a duplicate result from the SDK finds no callback
        // to run.
        if(null != _onReqBuyGoodsCallBack) {
            _onReqBuyGoodsCallBack(_isSuc);
            _onReqBuyGoodsCallBack = null;
        }
    }

    public void reqGameOrderId
   (WCGSDKPayPlatformInfo _payPlatformInfo, string _money, string _currency,
    string _gameProductId, string _gameProductName, string _sdkProductId, string _gameExtInfo,
    System.Action<bool, string, string> _reqGameOrderIdCallBack, string _adform = null) {
        LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(Singleton<CharacterMgr>.instance.PlayerId.ToString(), MivitoPurchaseEvent.GET_PHP_ORDER_ID_START,string.Empty,true);
        _onReqGameOrderIdCallBack = _reqGameOrderIdCallBack;
        Debug.Log("rowan-----pay-请求获取游戏订单号 _money:" + _money + "  _currency:" + _currency + " _gameProductId:" + _gameProductId + " _sdkProductId:" + _sdkProductId + " _gameExtInfo:" + _gameExtInfo);
        SLGGame.SDKUtils.ReqGameorderId(_payPlatformInfo, _sdkProductId, _money, _currency, _gameProductId, _sdkProductId, this, _adform);
    }

    public void retGameOrderId(bool _isSuc, string _gameOrderId, string _sdkValue) {
        // The event counts as success only with a non-empty order id, but the callback still gets
        // the raw _isSuc: with _isSuc true and an empty id, GET_PHP_ORDER_ID_FAIL is posted while
        // the callback receives true and an empty id, so callers should check the id as well.
        if (_isSuc && (!string.IsNullOrEmpty(_gameOrderId))) {
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(Singleton<CharacterMgr>.instance.PlayerId.ToString(), MivitoPurchaseEvent.GET_PHP_ORDER_ID_SUC, _gameOrderId, true);
        }
        else {
            LANRARIASingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(Singleton<CharacterMgr>.instance.PlayerId.ToString(), MivitoPurchaseEvent.GET_PHP_ORDER_ID_FAIL, string.Empty, true);
        }
        if (null != _onReqGameOrderIdCallBack) {
            _onReqGameOrderIdCallBack(_isSuc, _gameOrderId, _sdkValue);
            _onReqGameOrderIdCallBack = null;
        }
    }

    public void reqIsHaveSDKShowPrice(System.Action<bool> _callback) {
        _onReqIsHaveSDKShowPrice = _callback;
        // There is no SDK round trip: the stored callback is invoked with true and cleared before
        // this method returns.
        retIsHaveSDKShowPrice(true, true);
    }

    public void retIsHaveSDKShowPrice(bool _isSuc, bool _isHaveSDKShowPrice) {
        if (null != _onReqIsHaveSDKShowPrice) {
            _onReqIsHaveSDKShowPrice(_isHaveSDKShowPrice);
            _onReqIsHaveSDKShowPrice = null;
        }
    }
    public void reqSDKShowPrice(string _sdkGoodsId, System.Action<bool, string> _callback) {
        _onReqSDKShowPriceCallBack = _callback;
    }

    public void retSDKShowPrice(bool _isSuc, string _sdkShowPrice) {
        if (null != _onReqSDKShowPriceCallBack) {
            // Copying and clearing the slot before the call lets the callback start another price
            // request without that new callback being wiped afterwards.
            System.Action<bool, string> callBack = _onReqSDKShowPriceCallBack;
            _onReqSDKShowPriceCallBack = null;
            callBack(_isSuc, _sdkShowPrice);
        }
    }

    public void reqSDKCheckPay(WCGSDKPayPlatformInfo _payPlatformInfo) {
    }

    public void retSDKCheckPay(bool _isSuc) {
    }

    public void reqIsGetGameOrderId(System.Action<bool> _callback) {
        _onReqIsGetGameOrderId = _callback;
        // Resolves at once with true, so callers waiting on this check always go on to request a
        // game order id.
        retIsGetGameOrderId(true, true);
    }
    public void retIsGetGameOrderId(bool _isSuc, bool _isGetGameOrderId) {
        Debug.Log("ellis-----pay-请求获取是否需要获取游戏订单号 _isSuc=" + _isSuc + " _isGetGameOrderId=" + _isGetGameOrderId);
        if (null != _onReqIsGetGameOrderId) {
            _onReqIsGetGameOrderId(_isGetGameOrderId);
            _onReqIsGetGameOrderId = null;
        }
    }
}
