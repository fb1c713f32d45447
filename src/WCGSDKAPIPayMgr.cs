/*
 * Runs in-game purchases through the SDK's order protocol managers and keeps the details of one
 * purchase at a time in fields. init asks the server whether the SDK shows prices and whether a
 * game order id must be requested first; the replies set the two flags, and the constructor
 * defaults apply until they arrive. buy throttles clicks, stores the purchase, and then either
 * requests a game order id or calls reqBuyGoods directly. When an order id is requested, its reply
 * in _onReqGameOrderIdCallBack leads on to reqBuyGoods. _onReqBuyGoodsCallBack reports the result
 * to the caller and may prompt the player to bind an account.
 */
using System;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
public class WCGSDKAPIPayMgr : WCGSingleton<WCGSDKAPIPayMgr>
{
	private bool _m_bIsUsePlatformPayWnd;
	private bool _m_bIsHaveSDKShowPrice;
	/// <summary>
	/// Defaults to true, so purchases request a game order id first unless init's reply turns this
	/// off.
	/// </summary>
	private bool _m_bIsGetGameOrderId;
	/// <summary>
	/// Caller callback for the purchase in progress. A non-null value means a purchase is pending,
	/// and it is set to null once the result is reported.
	/// </summary>
	private Action<bool, string> _m_dOnBuyCallBack;
	private string _m_sMoney;
	private string _m_sCurrency;
	private string _m_sGameProductId;
	private string _m_sGameProductName;
	private string _m_sSdkProductId;
	/// <summary>
	/// Always the first entry of the configured pay platform list, chosen in buy.
	/// </summary>
	private WCGSDKPayPlatformInfo _m_ePayPlatformInfo;
	private string _m_sGameExtInfo;
	/// <summary>
	/// Channel tag forwarded to reqBuyGoods. It is set only by the alipay and weixin order-id
	/// requests and cleared when the buy result arrives.
	/// </summary>
	private string _m_sAdform;
	/// <summary>
	/// Whole seconds since startup before which buy ignores new clicks.
	/// </summary>
	private long _m_lNextClickTimeByPay;
	private long _m_lNextClickTimeByCheck;
	/// <summary>
	/// Time of the last accepted buy, which starts the 30 second pending-purchase window.
	/// </summary>
	private float lasterBuyTime;
	public bool isUsePlatformPayWnd
	{
		get
		{
			return this._m_bIsUsePlatformPayWnd;
		}
	}
	public bool isHaveSDKShowPrice
	{
		get
		{
			return this._m_bIsHaveSDKShowPrice;
		}
	}
	public bool isGetGameOrderId
	{
		get
		{
			return this._m_bIsGetGameOrderId;
		}
	}
	public WCGSDKAPIPayMgr()
	{
		this._m_bIsUsePlatformPayWnd = false;
		this._m_bIsHaveSDKShowPrice = false;
		this._m_bIsGetGameOrderId = true;
		this._m_ePayPlatformInfo = null;
	}
	public void init()
	{
		// The two replies arrive asynchronously and only set flags, so a buy made before they
		// arrive uses the constructor defaults.
		WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqIsHaveSDKShowPrice(new Action<bool>(this._setIsHaveSDKShowPrice));
		WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqIsGetGameOrderId(new Action<bool>(this._setIsGetGameOrderId));
	}
	public void buy(string _money, string _currency, string _gameProductId, string _gameProductName, string _sdkProductId, string _gameExtInfo, Action<bool, string> _callback)
	{
		// With no pay platform configured, the purchase is dropped and the callback is never
		// called.
		if (WCGSingleton<WCGSDKDataMgr>.instance.sdkPayPlatformList == null || WCGSingleton<WCGSDKDataMgr>.instance.sdkPayPlatformList.Count < 1)
		{
			Debug.LogError("后台没有配置充值平台类型");
			return;
		}
		// Both sides are whole seconds, so the 2 second lock lasts 1 to 2 seconds. An accepted
		// click at 10.7 sets the limit to 12; a click at 11.9 truncates to 11 and is ignored,
		// while one at 12.0 passes.
		if ((long)Time.realtimeSinceStartup < this._m_lNextClickTimeByPay)
		{
			Debug.Log("快速点击购买按钮被return");
			return;
		}
		// A purchase still waiting for its result blocks new ones for 30 seconds from the last
		// accepted buy. After that, a new buy replaces the stored callback and the earlier caller
		// is not called back.
		if (this._m_dOnBuyCallBack != null)
		{
			float num = Time.realtimeSinceStartup - this.lasterBuyTime;
			if (num < 30f)
			{
				Debug.Log("正在执行购买,请稍后");
				return;
			}
		}
		this.lasterBuyTime = Time.realtimeSinceStartup;
		this._m_lNextClickTimeByPay = (long)Time.realtimeSinceStartup + 2L;
		this._m_dOnBuyCallBack = _callback;
		this._m_sMoney = _money;
		this._m_sCurrency = _currency;
		this._m_sGameProductId = _gameProductId;
		this._m_sGameProductName = _gameProductName;
		this._m_sSdkProductId = _sdkProductId;
		this._m_sGameExtInfo = _gameExtInfo;
		// Purchase details live in fields because the later steps run in asynchronous callbacks
		// that receive only the order results.
		this._m_ePayPlatformInfo = WCGSingleton<WCGSDKDataMgr>.instance.sdkPayPlatformList[0];
		if (this._m_bIsGetGameOrderId)
		{
			WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqGameOrderId(this._m_ePayPlatformInfo, _money, _currency, _gameProductId, _gameProductName, _sdkProductId, _gameExtInfo, new Action<bool, string, string>(this._onReqGameOrderIdCallBack), null);
			return;
		}
		// Without a game order id, the purchase event is recorded as having none, and goods are
		// requested with an empty order id and an empty SDK value.
		WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(string.Empty, MivitoPurchaseEvent.NO_HAVE_PHP_ORDER_ID, string.Empty, true, false);
		WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqBuyGoods(this._m_ePayPlatformInfo, string.Empty, this._m_sMoney, this._m_sCurrency, this._m_sSdkProductId, this._m_sGameProductId, this._m_sGameProductName, string.Empty, new Action<bool>(this._onReqBuyGoodsCallBack), null);
	}
	/// <summary>
	/// Treats closing the payment choice window as a failed order-id request, which reports failure
	/// to the caller.
	/// </summary>
	private void OnWndPaymentSwitchClose()
	{
		this._onReqGameOrderIdCallBack(false, string.Empty, string.Empty);
	}
	/// <summary>
	/// Requests an order id for the alipay channel and stores the channel tag, which the order-id
	/// reply forwards to reqBuyGoods.
	/// </summary>
	private void reqGameOrderIdByAlipay()
	{
		WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqGameOrderId(this._m_ePayPlatformInfo, this._m_sMoney, this._m_sCurrency, this._m_sGameProductId, this._m_sGameProductName, this._m_sSdkProductId, this._m_sGameExtInfo, new Action<bool, string, string>(this._onReqGameOrderIdCallBack), "alipay");
		this._m_sAdform = "alipay";
	}
	private void reqGameOrderIdByWeChat()
	{
		WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqGameOrderId(this._m_ePayPlatformInfo, this._m_sMoney, this._m_sCurrency, this._m_sGameProductId, this._m_sGameProductName, this._m_sSdkProductId, this._m_sGameExtInfo, new Action<bool, string, string>(this._onReqGameOrderIdCallBack), "weixin");
		this._m_sAdform = "weixin";
	}
	public long getGemNum()
	{
		long itemAllValue = Singleton<CurrencyMgr>.instance.GetItemAllValue(EnumItemType.Diamond);
		return itemAllValue;
	}
	public long getSilverNum()
	{
		return 0L;
	}
	public int getVipLevel()
	{
		return 0;
	}
	private void _setIsUsePlatformPayWnd(bool _isUse)
	{
		this._m_bIsUsePlatformPayWnd = _isUse;
	}
	private void _setIsHaveSDKShowPrice(bool _isUse)
	{
		this._m_bIsHaveSDKShowPrice = _isUse;
	}
	private void _setIsGetGameOrderId(bool _isUse)
	{
		this._m_bIsGetGameOrderId = _isUse;
	}
	private void _onReqGameOrderIdCallBack(bool _isSuc, string _gameOrderId, string _sdkValue)
	{
		Debug.Log(string.Concat(new object[]
		{
			"Sam-----pay-请求游戏订单号回调  _isSuc:",
			_isSuc,
			" _gameOrderId:",
			_gameOrderId,
			" _sdkValue:",
			_sdkValue
		}));
		if (_isSuc)
		{
			// An order id is required to continue. A success reply with an empty id is recorded as
			// a failed order-id event and reported as a failed purchase.
			if (!string.IsNullOrEmpty(_gameOrderId))
			{
				WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(string.Empty, MivitoPurchaseEvent.GET_PHP_ORDER_ID_SUC, _gameOrderId, true, false);
				// The stored purchase fields, the new order id, the SDK value from the reply and
				// the stored channel tag all go to reqBuyGoods.
				WCGSingleton<WCGSDKMainId003ProtocolMgr>.instance.reqBuyGoods(this._m_ePayPlatformInfo, _gameOrderId, this._m_sMoney, this._m_sCurrency, this._m_sSdkProductId, this._m_sGameProductId, this._m_sGameProductName, _sdkValue, new Action<bool>(this._onReqBuyGoodsCallBack), this._m_sAdform);
				return;
			}
			WCGSingleton<WCGSDKMainId004ProtocolMgr>.instance.processPurchaseEvent(string.Empty, MivitoPurchaseEvent.GET_PHP_ORDER_ID_FAIL, string.Empty, true, false);
			Debug.LogError("申请游戏订单号失败,直接回调充值失败 gameOrderId == null");
			if (this._m_dOnBuyCallBack != null)
			{
				this._m_dOnBuyCallBack(false, this._m_sGameProductId);
				this._m_dOnBuyCallBack = null;
				return;
			}
		}
		else
		{
			// A failed request reports failure without recording any purchase event.
			Debug.LogError("申请游戏订单号失败,直接回调充值失败 isSuc == false");
			if (this._m_dOnBuyCallBack != null)
			{
				this._m_dOnBuyCallBack(false, this._m_sGameProductId);
				this._m_dOnBuyCallBack = null;
			}
		}
	}
	private void _onReqBuyGoodsCallBack(bool _isSuc)
	{
		// Clearing the channel tag keeps it out of the next purchase.
		this._m_sAdform = null;
		if (this._m_dOnBuyCallBack != null)
		{
			this._m_dOnBuyCallBack(_isSuc, this._m_sGameProductId);
			this._m_dOnBuyCallBack = null;
		}
		// After a successful buy by a player whose FirstBlind flag is false, a confirm window asks
		// them to bind the account, and its confirm action opens the login and binding window.
		// This happens even when no caller callback was waiting.
		if (_isSuc && !Singleton<CharacterMgr>.instance.FirstBlind)
		{
			SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(SLGLanguageSqlite.instance.GetLanguage("$Bind_on_Accoun"), SLGLanguageSqlite.instance.GetLanguage("$Bind_on_Accoun_Tips"), SLGLanguageSqlite.instance.GetLanguage("$Win_BookmarksView_03"), null, delegate
			{
				SLGBasicUIWnd<GUIWndLandAndBinding, GUIMonoLandAndBinding>.instance.showWnd(null);
			}, null, true);
		}
	}
}
