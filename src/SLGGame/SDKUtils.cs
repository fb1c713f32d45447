/*
 * Wraps calls into a native Android SDK class reached through Unity's Java bridge, covering device
 * info, URL opening, Google in-app billing, order-ID requests to the game's HTTP server, Alipay
 * and WeChat payments, VK/WeChat/QQ login, and permission requests. Most native calls fetch a
 * singleton via GetInstance, passing the name of the callback GameObject created by
 * InitAndroidSdklib, and several purchase paths also check that this object exists, so
 * InitAndroidSdklib should run first. Asynchronous results arrive through the public static
 * *Callback methods, which hand them to whichever caller interface was stored in a single static
 * slot and then clear that slot. A full purchase runs ReqGameorderId, then ReqGameorderIdCallback,
 * then BuyGoogleSku, then BuyGoodCallback, BuyGoodCallbackByAlipay or WechatPayCallback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using LitJson;
using UnityEngine.Networking;
using XLua;

namespace SLGGame
{

    public static class SDKUtils
    {
        /// <summary>
        /// Java class name used by every GetInstance lookup below; the device-info getters use a
        /// separate class string instead.
        /// </summary>
        public static readonly string sdk_classname = "dmslg.mivito.com.sdklib.MainClass";
        /// <summary>
        /// Passed to GetInstance on each native call; IniSdklibCallback overwrites it with the
        /// SDKLibCallbacks type name and uses the same value to name the callback GameObject, so
        /// the name sent to Java matches that object.
        /// </summary>
        public static string AndroidSdklibCallbackObjectName = "SDKLibCallbacks";
        /// <summary>
        /// Set only after IniSdklibCallback returns, so later calls to InitAndroidSdklib do nothing
        /// even if creating the object failed and was only logged.
        /// </summary>
        private static bool inited = false;
        public static void InitAndroidSdklib()
        {
            if (inited) return;
            IniSdklibCallback();
            inited = true;
        }

        /// <summary>
        /// Creates a new GameObject named after SDKLibCallbacks and attaches that component, unless
        /// a valid singleton already exists; exceptions are logged and not rethrown, so callers
        /// cannot tell whether setup succeeded.
        /// </summary>
        private static void IniSdklibCallback()
        {
            if (SingletonMonoBehaviour<SDKLibCallbacks>.IsValid()) return;
            try
            {
                AndroidSdklibCallbackObjectName = typeof(SDKLibCallbacks).Name;
                GameObject SDKLibCallbackObj = new GameObject(AndroidSdklibCallbackObjectName);
                WCGCommon.AddMissingComponent<SDKLibCallbacks>(SDKLibCallbackObj);
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("IniSdklibCallback Error: {0}", e.Message);
            }
        }

        /// <summary>
        /// Returns the value from the native static method, or 0 when the class or method call
        /// throws, so 0 means either no memory or a failed query.
        /// </summary>
        public static long GetAvailableInternalMemorySize()
        {
            long size = 0;
            try
            {
                string unityPlayerStr = "dmslg.mivito.com.sdklib.DeviceInfo";
                AndroidJavaClass unityPlayer = new AndroidJavaClass(unityPlayerStr);
                size = unityPlayer.CallStatic<long>("GetAvailableInternalMemorySize");
            }
            catch (Exception )
            {
            }
            return size;
        }

        /// <summary>
        /// Same pattern as the internal-memory query: 0 is returned whenever the native call
        /// throws.
        /// </summary>
        public static long GetAvailableExternalMemorySize()
        {
            long size = 0;
            try
            {
                string unityPlayerStr = "dmslg.mivito.com.sdklib.DeviceInfo";
                AndroidJavaClass unityPlayer = new AndroidJavaClass(unityPlayerStr);
                size = unityPlayer.CallStatic<long>("GetAvailableExternalMemorySize");
            }
            catch (Exception )
            {
            }
            return size;
        }

        /// <summary>
        /// Returns the native resolution string unchanged, or an empty string if the Java call
        /// throws.
        /// </summary>
        public static string GetSceenResolution()
        {
            string res = string.Empty;
            try
            {
                string unityPlayerStr = "dmslg.mivito.com.sdklib.DeviceInfo";
                AndroidJavaClass unityPlayer = new AndroidJavaClass(unityPlayerStr);
                res = unityPlayer.CallStatic<string>("GetSceenResolution");
            }
            catch (Exception )
            {
            }
            return res;
        }

        /// <summary>
        /// 打开URL
        /// </summary>
        public static void OpenURL(string _url, IReqOpenURLCallback _callback)
        {
            // Gets the current Unity activity and hands it with the URL to the SDK's default
            // opener; the callback reports only whether these bridge calls threw, not whether a
            // page actually opened.
            try
            {
                AndroidJavaClass unity = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
                AndroidJavaObject curActivity = unity.GetStatic<AndroidJavaObject>("currentActivity");
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("OpenURLByDefault", curActivity, _url);

                // Reached only when every bridge call above returned without throwing.
                if (_callback != null)
                {
                    _callback.retOpenUrl(true);
                }
            }
            catch (Exception e)
            {
                // A failure is reported to the callback before the error is logged, so a callback
                // that throws would skip the log line.
                if (_callback != null)
                {
                    _callback.retOpenUrl(false);
                }
                Debug.LogErrorFormat(" OpenURL {0} error:{1}", _url, e.Message);
            }
        }

        /// <summary>
        /// Google内购接口初始化结果
        /// </summary>
        private static bool mGoogleIABReady = false;
        /// <summary>
        /// Google内购服务是否已初始化
        /// </summary>
        public static bool GoogleIABReady
        {
            get { return mGoogleIABReady; }
        }

        /// <summary>
        /// 初始化GoogleIAB
        /// </summary>
        public static void InitGoogleIAB(string _phpVerifyURL)
        {
            // Exceptions are swallowed, and GoogleIABReady changes only when the native side later
            // calls InitGoogleIABCallback.
            try
            {
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("InitGoogleIAB", _phpVerifyURL);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// 初始化GoogleIAB的结果
        /// </summary>
        public static void InitGoogleIABCallback(bool _ready)
        {
            // The only place that sets the readiness flag that ReqGoogleGoodsInfo and the Google
            // branch of BuyGoogleSku check.
            mGoogleIABReady = _ready;
        }

        #region 查询商品信息
        /// <summary>
        /// sku信息回调
        /// </summary>
        private static IReqPriceInfoCallback mIReqPriceInfoCallback;

        /// <summary>
        /// 获取商品可用的Google sku信息
        /// </summary>
        public static void ReqGoogleGoodsInfo(string _skuIdListJson, IReqPriceInfoCallback _callback)
        {
            // Both guards return without storing or calling _callback, so the caller gets no price
            // result at all in these cases.
            if (!SingletonMonoBehaviour<SDKLibCallbacks>.IsValid())
            {
                Debug.LogErrorFormat("SDKLib没有初始化! 无法执行ReqGoogleGoodsInfo");
                return;
            }

            if (!mGoogleIABReady)
            {
                Debug.LogError("Google内购服务未初始化完成");
                return;
            }

            // Stored before the native call so that ReqGoogleGoodsInfoCallback can find it; a
            // second request before the first answer replaces the earlier callback.
            mIReqPriceInfoCallback = _callback;

            try
            {
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("GetSkuDetail", _skuIdListJson);
            }
            catch (Exception)
            {
                // A bridge failure is passed to the callback as an empty string through the normal
                // result path.
                ReqGoogleGoodsInfoCallback(string.Empty);
            }
        }

        /// <summary>
        /// 获取商品可用的Google sku信息的结果
        /// </summary>
        public static void ReqGoogleGoodsInfoCallback(string _ret)
        {
            // The callback fires once per stored request and is then cleared, so a repeated or
            // late native result with no pending request is dropped.
            if (mIReqPriceInfoCallback != null)
            {
                mIReqPriceInfoCallback.OnPricecInfoCallback(_ret);
                mIReqPriceInfoCallback = null;
            }
        }
        #endregion

        #region 请求游戏订单ID
        /// <summary>
        /// 游戏订单请求回调
        /// </summary>
        static IReqGameOrderIdCallback mIReqGameOrderIdcallback;

        private static List<IMultipartFormSection> mCommonParams;

        /// <summary>
        /// 请求游戏订单号的渠道
        /// </summary>
        static string m_adfrom1;
        /// <summary>
        /// 置申请游戏订单号
        /// </summary>
        public static void ReqGameorderId(WCGSDKPayPlatformInfo _payPlatformInfo, string _skuId, string _money, string _currency, string _gameProductId, string _sdkProductid, IReqGameOrderIdCallback _callback,string _adfrom1 = null)
        {
            // Early failures report false with two empty strings and return before any state is
            // stored, leaving any earlier pending callback in place.
            if (_payPlatformInfo == null)
            {
                Debug.LogError("申请游戏订单号失败，原因：payPlatformInfo == null");
                if (_callback != null)
                {
                    _callback.retGameOrderId(false, string.Empty, string.Empty);
                }
                return;
            }

            // Login data comes from the platform entry for the current login type; with no such
            // entry the request cannot be built.
            WCGSDKLoginPlatformInfo platformInfo = WCGSingleton<WCGSDKDataMgr>.instance.getSDKLoginPlatformInfo(WCGSingleton<WCGSDKDataMgr>.instance.nowLoginType);
            if (platformInfo == null)
            {
                if (_callback != null)
                {
                    _callback.retGameOrderId(false, string.Empty, string.Empty);
                }
                return;
            }

            mIReqGameOrderIdcallback = _callback;

            // An explicit non-empty _adfrom1 overrides the platform's channel, and the chosen
            // value is kept in m_adfrom1 because ReqGameorderIdCallback reads it to decide which
            // payment fields to pull from the reply.
            string adfrom1 = platformInfo.adfrom1;
            if (!string.IsNullOrEmpty(_adfrom1))
            {
                adfrom1 = _adfrom1;
            }
            m_adfrom1 = adfrom1;
            // An empty adfrom2 is sent, and signed, as the literal text "null" rather than as an
            // empty field.
            string adfrom2 = platformInfo.adfrom2;
            if (string.IsNullOrEmpty(adfrom2))
            {
                adfrom2 = "null";
            }
            string gameId = WCGSingleton<WCGSDKDataMgr>.instance.gameId.ToString();
            string uid = WCGSDKLocalSave.instance.MivitoAccountUid.ToString();
            string cid = Singleton<CharacterMgr>.instance.PlayerId.ToString();
            string amount = _money;
            string crystal = _currency;
            string serverId = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.serverId;
            // Each order is for exactly one unit of the product.
            string quantity = "1";
            string productId = _gameProductId;
            string carrier = WCGSingleton<WCGSDKDataMgr>.instance.carrier;
            string platform = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId.ToString();
            string sdkProductId = _sdkProductid;
            string sdkExtend = "null";
            string RechargeUSPrice = string.Empty;
            long uProductId;
            // RechargeUSPrice is filled only when productId parses as a long and the goods config
            // has that id; otherwise an empty string is posted.
            if (long.TryParse(productId, out uProductId))
            {
                WCGPHPGameGoodsInfoConfig gameGoodsInfo = WCGSingleton<WCGPHPGoodsConfigMgr>.instance.getGoodsInfo(uProductId);
                if (gameGoodsInfo != null)
                {
                    RechargeUSPrice = gameGoodsInfo.rechargeUSPrice;
                }
            }

            // For the alipay and weixin channels, sdkextend becomes a URL-escaped JSON object
            // whose only key is type; other channels keep the text "null".
            if (adfrom1 == "alipay")
            {
                JsonData jd = new JsonData();
                jd["type"] = "alipay";
                sdkExtend = WWW.EscapeURL(jd.ToJson());
            }

            if (adfrom1 == "weixin")
            {
                JsonData jd = new JsonData();
                jd["type"] = "weixin";
                sdkExtend = WWW.EscapeURL(jd.ToJson());
            }

            // The sign key is appended directly after the uid value with no separator or key name.
            string signKey = WCGSingleton<WCGSDKDataMgr>.instance.rechargeOrderSignKey;
            // Fields appear in alphabetical key order, from adfrom to uid; for example adfrom2 ""
            // becomes "&adfrom2=null" here, so reordering a field or changing any value gives a
            // different digest, while sdkextend and RechargeUSPrice are posted but are not part of
            // this string.
            string str = "adfrom=" + adfrom1 + "&adfrom2=" + adfrom2
                            + "&amount=" + amount + "&carrier=" + carrier
                            + "&cid=" + cid + "&crystal=" + crystal
                            + "&gameid=" + gameId + "&platform=" + platform
                            + "&productid=" + productId + "&quantity=" + quantity
                            + "&sdkproductid=" + sdkProductId + "&server_id=" + serverId
                            + "&uid=" + uid + signKey;

            // The MD5 result is lowercased before it is sent as the sign field.
            string sign = CryptoUtils.getMD5(str).ToLower();

            // The form fields mirror the signed values and add sdkextend, RechargeUSPrice and the
            // sign itself.
            List<IMultipartFormSection> form = new List<IMultipartFormSection>();
            try
            {
                form.Add(new MultipartFormDataSection("adfrom", adfrom1));
                form.Add(new MultipartFormDataSection("gameid", gameId));
                form.Add(new MultipartFormDataSection("uid", uid));
                form.Add(new MultipartFormDataSection("cid", cid));
                form.Add(new MultipartFormDataSection("amount", amount));
                form.Add(new MultipartFormDataSection("crystal", crystal));
                form.Add(new MultipartFormDataSection("server_id", serverId));
                form.Add(new MultipartFormDataSection("quantity", quantity));
                form.Add(new MultipartFormDataSection("productid", productId));
                form.Add(new MultipartFormDataSection("carrier", carrier));
                form.Add(new MultipartFormDataSection("platform", platform));
                form.Add(new MultipartFormDataSection("adfrom2", adfrom2));
                form.Add(new MultipartFormDataSection("sdkproductid", sdkProductId));
                form.Add(new MultipartFormDataSection("sdkextend", sdkExtend));
                form.Add(new MultipartFormDataSection("RechargeUSPrice", RechargeUSPrice));
                form.Add(new MultipartFormDataSection("sign", sign));
            }
            catch (Exception e)
            {
                Debug.LogException(e);
                if (_callback != null)
                {
                    _callback.retGameOrderId(false, string.Empty, string.Empty);
                }
            }

            Debug.LogFormat("充值订单申请 {0}", _payPlatformInfo.gameOrderIdUrl);
            // The request is posted to the order URL from the pay platform info; the reply is
            // handled in ReqGameorderIdCallback through the completed event.
            UnityWebRequest uwr = UnityWebRequest.Post(_payPlatformInfo.gameOrderIdUrl, form);
            uwr.disposeDownloadHandlerOnDispose = true;
            // Timeout is in seconds, so a server that takes more than 10 seconds ends up on the
            // error branch of the callback.
            uwr.timeout = 10;
            UnityWebRequestAsyncOperation webReqAO = uwr.SendWebRequest();
            // The handler is attached after SendWebRequest; Unity's AsyncOperation invokes a
            // handler added after completion right away, so a fast reply is not missed.
            webReqAO.completed += ReqGameorderIdCallback;
        }

        /// <summary>
        /// 获取游戏订单号的回调
        /// </summary>
        static void ReqGameorderIdCallback(AsyncOperation _asyncOp)
        {
            // The async operation always comes from the SendWebRequest call above, so the cast
            // yields that request.
            UnityWebRequest uwr = (_asyncOp as UnityWebRequestAsyncOperation).webRequest;

            // Network and HTTP errors are only logged here and then fall through to the failure
            // report at the end.
            if (uwr.isNetworkError || uwr.isHttpError)
            {
                Debug.LogErrorFormat("获取订单号错误:{0}", uwr.error);
            }
            else
            {
                string ret = uwr.downloadHandler.text;
                try
                {
                    Debug.Log("Nora___________"+ret);
                    JsonData r = JsonMapper.ToObject(ret);
                    string state = r["state"].ToString();
                    // Only a state of "1000" counts as success; any other state, a missing key, or
                    // bad JSON falls through to the failure report.
                    if (state == "1000")
                    {
                        string gameOrderId = r["cporderid"].ToString();

                        string orderInfo = string.Empty;
                        // For alipay, orderInfo is the signparam string if present; otherwise it
                        // stays empty and success is still reported.
                        if (m_adfrom1 == "alipay" && r.Keys.Contains("signparam"))
                        {
                            orderInfo = r["signparam"].ToString();
                            Debug.LogError("Nora___________orderInfo :  " + orderInfo);
                        }
                        
                        
                        // For weixin, all four keys must be present; they are joined as
                        // sign;prepay_id;nonce_str;timestamp, and BuyGoogleSku splits this string
                        // back into exactly four parts.
                        if (m_adfrom1 == "weixin" && r.Keys.Contains("sign") && r.Keys.Contains("prepay_id") && r.Keys.Contains("nonce_str") && r.Keys.Contains("timestamp"))
                        {
                            orderInfo = r["sign"].ToString() + ";" + r["prepay_id"] + ";" + r["nonce_str"] + ";" + r["timestamp"];
                            Debug.LogError("Nora___________orderInfo wechat :  " + orderInfo);
                        }

                        // The success path returns right after notifying, so the failure block
                        // below never runs for the same reply.
                        if (mIReqGameOrderIdcallback != null)
                        {
                            mIReqGameOrderIdcallback.retGameOrderId(true, gameOrderId, orderInfo);
                            mIReqGameOrderIdcallback = null;
                        }
                        return;
                    }
                }
                catch (Exception e)
                {
                    Debug.LogErrorFormat("获取订单号错误:{0}", e.Message);
                }
            }

            // Shared failure exit for transport errors, non-success states and parse exceptions;
            // clearing the slot stops a second notification.
            if (mIReqGameOrderIdcallback != null)
            {
                mIReqGameOrderIdcallback.retGameOrderId(false, string.Empty, string.Empty);
                mIReqGameOrderIdcallback = null;
            }
        }
        #endregion

        #region 购买
        /// <summary>
        /// 购买结果回调
        /// </summary>
        private static IReqBuyCallback mIReqBuycallback;

        /// <summary>
        /// 申请购买商品
        /// </summary>
        public static void BuyGoogleSku(string _skuId, string _gameOrderId, string _verifyURL, IReqBuyCallback _callback, string _adform = null, string _sdkValue = null)
        {
            // Returns without storing or calling _callback if the callback object is missing, so
            // the caller receives no result.
            if (!SingletonMonoBehaviour<SDKLibCallbacks>.IsValid())
            {
                return;
            }
            // This single slot is shared by BuyGoodCallback, BuyGoodCallbackByAlipay and
            // WechatPayCallback, so whichever result arrives first consumes it.
            mIReqBuycallback = _callback;
            try
            {
                // A null or empty channel chooses the Google billing path; "alipay" and "weixin"
                // choose their own native methods; any other value makes no native call and
                // reports nothing.
                if (string.IsNullOrEmpty(_adform))
                {
                    if (mGoogleIABReady == false)
                    {
                        Debug.LogError("Google内购服务未初始化完成");
                        goto _Error;
                    }

                    AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                    AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);

                    JsonData deatil = new JsonData();
                    deatil["skuid"] = _skuId;
                    deatil["gameOrderId"] = _gameOrderId;
                    deatil["verifyURL"] = _verifyURL;

                    Debug.LogFormat("开始购买:sku:{0} gameOrderId:{1} verifyUrl:{2}", _skuId, _gameOrderId, _verifyURL);

                    ajo.Call("BuyInAppSku", deatil.ToJson());
                }
                else
                {
                    // The alipay payload holds the same three fields as the Google payload, plus
                    // the orderInfo produced by ReqGameorderIdCallback.
                    if (_adform == "alipay")
                    {
                        AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                        AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                        JsonData deatil = new JsonData();
                        deatil["skuid"] = _skuId;
                        deatil["gameOrderId"] = _gameOrderId;
                        deatil["verifyURL"] = _verifyURL;

                        deatil["orderInfo"] = _sdkValue;
                        Debug.LogFormat("Nora ___________开始购买:sku:{0} gameOrderId:{1} verifyUrl:{2} orderInfo:{3}", _skuId, _gameOrderId, _verifyURL,_sdkValue);

                        ajo.Call("BuyInAppSkuByAlipay", deatil.ToJson());
                    } 
                    else if (_adform == "weixin")
                    {
                        Debug.Log("Theo_________________wechat   微信充值");
                        AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                        AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                        JsonData deatil = new JsonData();
                        // _sdkValue is the semicolon-joined string from ReqGameorderIdCallback;
                        // for example "s;p;n;t" fills all four fields, while a value with five
                        // parts sends an empty JSON object to the native method.
                        string[] _sdkV = _sdkValue.Split(';');
                        if (_sdkV.Length == 4)
                        {
                            deatil["sign"] = _sdkV[0];
                            deatil["prepay_id"] = _sdkV[1];
                            deatil["nonce_str"] = _sdkV[2];
                            deatil["timestamp"] = _sdkV[3];
                            Debug.LogFormat("Theo_________________开始购买:sign:{0} prepay_id:{1} nonce_str:{2} timestamp:{3}", _sdkV[0], _sdkV[1], _sdkV[2], _sdkV[3]);
                        }
                        else
                        {
                            Debug.LogFormat("Nora ___________开始购买:_sdkValue:{0}", _sdkValue);
                        }
                        ajo.Call("BuyInAppSkuByWeChat", deatil.ToJson());
                    }
                }

            }
            catch (Exception e)
            {
                Debug.LogError("Theo_________________BuyGoogleSku异常:   " + e.ToString());
                goto _Error;
            }

            return;
        // Reached from the readiness check or from any exception, and reports failure through
        // BuyGoodCallback with an empty result.
        _Error:
            BuyGoodCallback(string.Empty);
        }

        /// <summary>
        /// Result handler for the Google path and for the local failure jump in BuyGoogleSku; an
        /// empty string always means failure.
        /// </summary>
        public static void BuyGoodCallback(string _ret)
        {
            Debug.LogError("Theo_________________BuyGoodCallback _ret:   " + _ret);
            bool buyResult = false;
            // For non-empty input, success requires JSON that maps to BuyGoodResult with result
            // equal to 0; parse errors leave ret null and count as failure.
            if (string.IsNullOrEmpty(_ret))
            {
                Debug.LogError("购买失败");
                buyResult = false;
            }
            else
            {
                Debug.LogFormat("购买返回信息:{0}", _ret);
                BuyGoodResult ret = null;
                try
                {
                    ret = JsonMapper.ToObject<BuyGoodResult>(_ret);
                }
                catch (Exception)
                {
                }

                if (ret == null || ret.result != 0)
                {
                    buyResult = false;
                }
                else
                {
                    buyResult = true;
                }
            }

            // Notifies at most once and clears the shared slot.
            if (mIReqBuycallback != null)
            {
                mIReqBuycallback.retBuyGoods(buyResult);
                mIReqBuycallback = null;
            }
        }

        /// <summary>
        /// Alipay result handler: the text is split on semicolons, and success requires at least
        /// two parts with the first equal to "9000".
        /// </summary>
        public static void BuyGoodCallbackByAlipay(string _r)
        {
            bool buyResult = false;
            Debug.Log("Nora_________________支付宝购买回调:" + _r);
            if (string.IsNullOrEmpty(_r))
            {
                Debug.LogError("支付宝购买失败");
                buyResult = false;
            }
            else
            {
                // With fewer than two parts the reply is only logged, and buyResult keeps its
                // initial false.
                string[] _rStates = _r.Split(';');
                if (_rStates.Length >= 2)
                {
                    if (_rStates[0] == "9000")
                    {
                        Debug.Log("Nora_________________支付宝购买成功:" + _r);
                        buyResult = true;
                    }
                    else
                    {
                        Debug.LogError("Nora_________________支付宝购买失败:" + _r);
                        buyResult = false;
                    }
                }
                else
                {
                    Debug.LogError("Nora_________________支付宝购买回调异常:" + _r);
                }
            }
            // The stored buy callback is notified and cleared, just as in BuyGoodCallback.
            if (mIReqBuycallback != null)
            {
                mIReqBuycallback.retBuyGoods(buyResult);
                mIReqBuycallback = null;
            }
        }



        #endregion

        #region VK
        /// <summary>
        /// Starts the native VK login; bridge exceptions are only logged and not passed on to the
        /// caller.
        /// </summary>
        public static void VKSdkLogin()
        {
            try
            {
                Debug.Log("Theo_________________调用VKSdkLogin");
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("StartVKLogin");
            }
            catch (Exception)
            {
                Debug.Log("Theo_________________调用VKSdkLogin 异常");

            }
        }
        /// <summary>
        /// Unlike VKSdkLogin, bridge failures here are logged and then rethrown to the caller.
        /// </summary>
        public static void VKLogOut()
        {
            try
            {
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("VKLogOut");
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                Debug.LogError("Theo_________________调用VKLogOut 异常    "+e);
                throw;
            }
        }
        #endregion

        #region 权限控制

        private static IReqPermissionCallback mReqPermissionCallback = null;

        /// <summary>
        /// The callback is stored before the native call, so that PermissionCallback can find it
        /// whether the answer comes from Java or from the catch block below.
        /// </summary>
        public static void ReqPermissions(IReqPermissionCallback _callback)
        {
            try
            {
                mReqPermissionCallback = _callback;
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("ReqPermissions", "xxx");
            }
            catch (Exception)
            {
                PermissionCallback(false);
            }
        }

        /// <summary>
        /// Result handler for the WeChat payment; it shares the purchase callback slot with the
        /// other buy handlers.
        /// </summary>
        public static void WechatPayCallback(string _ret)
        {
            bool result = false;
            // Only the exact text "suc" counts as success; "fail", "noInstall" and any other value
            // report false.
            if (_ret.Equals("suc"))
            {
                Debug.Log("Theo_________________Wechat支付成功：   " + _ret);
                result = true;
            }
            else if(_ret.Equals("fail"))
            {
                Debug.LogError("Theo_________________Wechat支付失败：   " + _ret);
                result = false;
            }
            else if(_ret.Equals("noInstall"))
            {
                Debug.LogError("Theo_________________Wechat支付，APP没有安装   " + _ret);
                // When the app is not installed, a localized tip is shown in addition to the
                // failure report.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Pleasedownloadappfirst"));
                result = false;
            }
            else
            {
                Debug.Log("Theo_________________Wechat支付回调结BuyInAppSkuByWeChat结果：   " + _ret);
                result = false;
            }
            // Notifies and clears the shared purchase callback once.
            if (mIReqBuycallback != null)
            {
                mIReqBuycallback.retBuyGoods(result);
                mIReqBuycallback = null;
            }
        }

        //WechatBind
        public static void WechatBind()
        {
            // No try block here, so any bridge exception goes straight to the caller.
            Debug.Log("Theo_________________尝试绑定微信前检查安装情况，调用SDK");
            AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
            AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
            ajo.Call("WechatBind","开始调用SDK检查安装情况");
        }
        //WechatLogin
        public static void WechatLogin()
        {
            // Bridge failures are logged and rethrown, which is different from VKSdkLogin.
            try
            {
                Debug.Log("Theo_________________调用WechatLogin SDK");
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("WechatLogin");
            }
            catch (Exception e)
            {
                Debug.Log("Theo_________________调用WechatLoginSDK异常：    " + e);
                Console.WriteLine(e);
                throw;
            }
        }
        //WechatLogout
        public static void WechatLogout()
        {
            // Like WechatLogin, any exception is logged and then rethrown.
            try
            {
                Debug.Log("Theo_________________调用WechatLogout SDK");
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("WechatLogout");
            }
            catch (Exception e)
            {
                Debug.Log("Theo_________________调用WechatLogoutSDK异常：    " + e);
                Console.WriteLine(e);
                throw;
            }
        }

        /// <summary>
        /// Called by the native side and by ReqPermissions on failure; the stored callback gets one
        /// answer and is then cleared.
        /// </summary>
        public static void PermissionCallback(bool _suc)
        {
            if (mReqPermissionCallback != null)
            {
                mReqPermissionCallback.retPermessions(_suc);
                mReqPermissionCallback = null;
            }
        }


        #endregion

        #region QQ
        /// <summary>
        /// Like WechatBind, this has no exception handling, so bridge failures reach the caller.
        /// </summary>
        public static void QQBind()
        {
            Debug.Log("Theo_________________尝试绑定QQ前检查安装情况，调用SDK");
            AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
            AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
            ajo.Call("QQBind", "开始调用SDK检查安装情况");
        }
        //QQLogin
        public static void QQLogin()
        {
            // Bridge failures are logged and rethrown to the caller.
            try
            {
                Debug.Log("Theo_________________调用QQLogin SDK");
                AndroidJavaClass ajc = new AndroidJavaClass(sdk_classname);
                AndroidJavaObject ajo = ajc.CallStatic<AndroidJavaObject>("GetInstance", AndroidSdklibCallbackObjectName);
                ajo.Call("QQLogin");
            }
            catch (Exception e)
            {
                Debug.Log("Theo_________________调用QQLoginSDK异常：    " + e);
                Console.WriteLine(e);
                throw;
            }
        }
        #endregion

    }
}
