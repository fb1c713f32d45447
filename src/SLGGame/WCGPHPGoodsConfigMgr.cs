/*
 * Loads the shop's goods list from the PHP backend and then fills in store-localized prices.
 * reqGameGoodsInfo posts a multipart form with UnityWebRequest. reqGoodsCallback sends the reply
 * either to onDownloadSucCallBack, which parses it with _analysis, or to onDownloadFailCallBack,
 * which retries after one second. Retries share _m_iTryDownloadIndex and the stored
 * _m_dDownloadCallBack, and the counter is reset on every final outcome. After a successful parse,
 * a per-frame task waits until Google billing is ready, sends the unique SDK ids through
 * reqSDKShowPrice, and OnPricecInfoCallback copies the returned prices into the records.
 * WCGPHPConfigMgr must already have loaded, because its URL, game id, platform and channel feed
 * the request.
 */
using System;
using System.Collections.Generic;

using UnityEngine;
using UnityEngine.Networking;
using LitJson;
using GarvaFen;


/// <summary>
/// 负责接收 php 后台 配置 的游戏商品数据 这是静态配置
/// </summary>
namespace SLGGame
{
    public class WCGPHPGoodsConfigMgr : WCGSingleton<WCGPHPGoodsConfigMgr>, IReqPriceInfoCallback
    {
        /// <summary>
        /// Scheduled once after a successful parse, this task checks billing readiness each time it
        /// runs. If billing is not ready, it re-queues itself for the next frame, so it keeps
        /// polling until the price request can be sent.
        /// </summary>
        public class WCGGGUIMonoTaskReqSDKShowPrice : _IALBaseMonoTask
        {
            public void deal()
            {
                if (SDKUtils.GoogleIABReady)
                {
                    WCGSingleton<WCGPHPGoodsConfigMgr>.instance.reqSDKShowPrice();
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        /// <summary>
        /// Sent both as the last URL path segment and as the "type" form field.
        /// </summary>
        private const int REQPHPURLTYPE = 403;
        /// <summary>
        /// Attempt cap per load cycle. Attempts 1 to 3 send requests; the fourth call, which comes
        /// from the third failure's retry, reports false instead.
        /// </summary>
        private const int TRYDOWNLOADCOUNT = 3;

        private List<WCGPHPGameGoodsInfoConfig> _m_lGameGoodsInfoList;
        private Action<bool> _m_dDownloadCallBack;
        private bool _m_bIsDownloadSuc;
        /// <summary>
        /// Number of requests sent in the current cycle. Every final outcome sets it back to 0, so
        /// the next reqGameGoodsInfo call starts a fresh cycle of three.
        /// </summary>
        private int _m_iTryDownloadIndex;

        public WCGPHPGoodsConfigMgr()
        {
            _m_lGameGoodsInfoList = new List<WCGPHPGameGoodsInfoConfig>();
            _m_bIsDownloadSuc = false;
            _m_iTryDownloadIndex = 0;
            
        }

        public List<WCGPHPGameGoodsInfoConfig> goodsInfoCfgList
        {
            get { return _m_lGameGoodsInfoList; }
        }


        public bool isDownloadSuc
        {
            get { return _m_bIsDownloadSuc; }
        }

        public Action<bool> downloadCallBack
        {
            get { return _m_dDownloadCallBack; }
        }

        /// <summary>
        /// Resets the list and the counters so a later load starts from scratch; the stored
        /// callback is kept.
        /// </summary>
        public void clearAll()
        {
            if(_m_lGameGoodsInfoList != null)
                _m_lGameGoodsInfoList.Clear();
            _m_bIsDownloadSuc = false;
            _m_iTryDownloadIndex = 0;

        }



        /// <summary>
        /// 1、请求php服务器下载 商品数据配置信息
        /// 2、返回成功下载 、解析成功 时调用回调
        /// </summary>
        /// <param name="_onDownloadCallBack">请求下载服务器配置信息结果回调</param>
        public void reqGameGoodsInfo(Action<bool> _onDownloadCallBack)
        {
            // Example: three network failures in a row raise the counter to 3. The retry scheduled
            // by the third failure lands here, resets the counter to 0, reports false and sends
            // nothing.
            if (_m_iTryDownloadIndex >= TRYDOWNLOADCOUNT)
            {
                _m_iTryDownloadIndex = 0;
                if (_onDownloadCallBack != null)
                    _onDownloadCallBack(false);

                return;
            }

            _m_iTryDownloadIndex++;
            _m_dDownloadCallBack = _onDownloadCallBack;

            // A missing PHP config reports true, the same as a successful load, while the goods
            // list is left as it was.
            if (!WCGSingleton<WCGPHPConfigMgr>.instance.hasPhpConfig)
            {
                Debug.Log("PHPURL没有配置,无法请求下载商品数据");
                _m_iTryDownloadIndex = 0;
                if (_m_dDownloadCallBack != null)
                    _m_dDownloadCallBack(true);

                return;
            }

            // php配置 没有下载成功
            if (!WCGSingleton<WCGPHPConfigMgr>.instance.isDownloadSuc)
            {
                Debug.LogError("PHP配置没有下载成功,无法请求下载商品数据");
                _m_iTryDownloadIndex = 0;
                if (_m_dDownloadCallBack != null)
                    _m_dDownloadCallBack(true);

                return;
            }

            // A non-numeric gameId skips the request, as a missing config does.
            int _gameId;
            if (!int.TryParse(WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.gameId, out _gameId))
            {
                _m_iTryDownloadIndex = 0;
                if (_m_dDownloadCallBack != null)
                    _m_dDownloadCallBack(true);

                return;
            }
            int _platform = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.platformId;
            string _channel = WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.channel;
            // 根据不同系统 下载
            string _sysStr = "android";
            if (WCGSingleton<WCGSDKDataMgr>.instance.deviceOSTye == EWCGDeviceOSType.Android)
            {
                _sysStr = "android";
            }
            else if (WCGSingleton<WCGSDKDataMgr>.instance.deviceOSTye == EWCGDeviceOSType.IOS)
            {
                _sysStr = "ios";
            }
            else if (WCGSingleton<WCGSDKDataMgr>.instance.deviceOSTye == EWCGDeviceOSType.StandAlone)
            {
                _sysStr = "standalone";
            }

            UnityEngine.Debug.Log("请求PHP后台商品数据，参数： url=" + WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl
                + " gameid=" + _gameId
                + " platform=" + _platform
                + " channel=" + _channel
                + " systemType=" + _sysStr);

            // The URL is the login config's userSignUrl followed by "/Source/index/type/403"; no
            // separator is added, so any slash must come from userSignUrl.
            string _url = string.Format("{0}{1}{2}", WCGSingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.userSignUrl, "/Source/index/type/", REQPHPURLTYPE);

            List<IMultipartFormSection> wwwForm = new List<IMultipartFormSection>();

            wwwForm.Add(new MultipartFormDataSection("type", REQPHPURLTYPE.ToString()));
            
            wwwForm.Add(new MultipartFormDataSection("gameid", _gameId.ToString()));
            wwwForm.Add(new MultipartFormDataSection("platform", _platform.ToString()));
            wwwForm.Add(new MultipartFormDataSection("channel", _channel));
            wwwForm.Add(new MultipartFormDataSection("systemType", _sysStr));

            UnityWebRequest webRequest = UnityWebRequest.Post(_url, wwwForm);
            webRequest.disposeDownloadHandlerOnDispose = true;
            // This property is only an upload setting on the request; the reply is still read in
            // full through downloadHandler.text.
            webRequest.chunkedTransfer = true;

            UnityWebRequestAsyncOperation asyncOp = webRequest.SendWebRequest();
            // Completion is handled in reqGoodsCallback. The request object is passed along
            // through the async operation and is not kept in a field.
            asyncOp.completed += reqGoodsCallback;
        }

        private void reqGoodsCallback(AsyncOperation _op)
        {
            UnityWebRequest webRequest = (_op as UnityWebRequestAsyncOperation).webRequest;
            // Any status other than exactly 200 counts as a failure and leads to a delayed retry,
            // even another 2xx code.
            if (webRequest.isHttpError || webRequest.isNetworkError || webRequest.responseCode != 200)
            {
                UnityEngine.Debug.LogErrorFormat("下载商品数据异常 isHttpError:{0} isNetworkError:{1} respondeCode:{2}, url:{3}", 
                    webRequest.isHttpError, webRequest.isNetworkError, webRequest.responseCode, webRequest.url);
                onDownloadFailCallBack();
            }
            else
            {
                string retString = webRequest.downloadHandler.text;
                WCGSingleton<WCGPHPGoodsConfigMgr>.instance.onDownloadSucCallBack(retString);
            }

            // The body text was already copied out above. Disposing here also frees the download
            // handler because disposeDownloadHandlerOnDispose was set.
            webRequest.Dispose();
        }

        /// <summary>
        /// 下载服务器配置信息 成功回调
        /// </summary>
        public void onDownloadSucCallBack(string _retString)
        {
            // The flag is set as soon as any 200 reply arrives, before parsing. It stays true even
            // if parsing fails, so it does not mean the list is valid.
            _m_bIsDownloadSuc = true;
            bool _isAnalysisOk = false;
            try
            {
                // An exception thrown from _analysis, such as malformed JSON or a non-numeric
                // GameGoodID key, is logged and handled as a failed parse.
                _isAnalysisOk = _analysis(_retString);
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("解析后台商品配置异常 ex：" + e.ToString());
            }
            if (_isAnalysisOk)
            {
                _m_iTryDownloadIndex = 0;
                ALMonoTaskMgr.instance.addNextFrameTask(new WCGGGUIMonoTaskReqSDKShowPrice());
                if (_m_dDownloadCallBack != null)
                    _m_dDownloadCallBack(true);
            }
            else
            {
                // A parse failure is final. Unlike a network failure it does not retry; it resets
                // the counter and reports false.
                _m_iTryDownloadIndex = 0;
                if (_m_dDownloadCallBack != null)
                    _m_dDownloadCallBack(false);
            }
        }

        /// <summary>
        /// 下载服务器配置信息 失败
        /// </summary>
        public void onDownloadFailCallBack()
        {
            Debug.Log("Cloud-----pay-请求PHP下载游戏商品数据失败回调,重新请求下载");

            // The retry runs after one second and reuses the stored callback. The counter is not
            // reset here, so reqGameGoodsInfo can stop the cycle once it reaches the cap.
            ALMonoTaskMgr.instance.addMonoTask(new ALCommonActionMonoTask(delegate ()
            {
                reqGameGoodsInfo(_m_dDownloadCallBack);

            }), 1f);
        }

        public WCGPHPGameGoodsInfoConfig getGoodsInfo(string _sdkGoodsId)
        {
            // Returns the first record whose SDK id matches, or null. The list order follows the
            // backend's mapping array.
            return _m_lGameGoodsInfoList.Find((WCGPHPGameGoodsInfoConfig item) => { return item.sdkGoodsId == _sdkGoodsId; });
        }

        public WCGPHPGameGoodsInfoConfig getGoodsInfo(long _goodsId)
        {
            // Matches game_goods_id, which comes from the detail object's own GameGoodID field
            // rather than from the mapping entry.
            return _m_lGameGoodsInfoList.Find((WCGPHPGameGoodsInfoConfig item) => { return item.game_goods_id == _goodsId; });
        }

        public void reqSDKShowPrice()
        {
            // If billing is not ready, nothing is sent and nothing is re-queued from here; only
            // the per-frame task does the waiting.
            if (SDKUtils.GoogleIABReady)
            {
                Debug.Log("Cloud-----开始获取SDK显示价格");
                GoogleGoods goods = new GoogleGoods();
                for (int i = 0; i < _m_lGameGoodsInfoList.Count; i++)
                {
                    WCGPHPGameGoodsInfoConfig gi = _m_lGameGoodsInfoList[i];
                    if (gi == null)
                        continue;

                    // Several records may share one SDK id; each id is sent once. Empty ids cannot
                    // occur, because _analysisGameGoodsInfoJsonData rejects them.
                    if (!goods.goods.Contains(gi.sdkGoodsId))
                    {
                        goods.goods.Add(gi.sdkGoodsId);
                    }
                }
                UnityEngine.Debug.LogFormat("商品条数:{0}", goods.goods.Count);

                string json = JsonMapper.ToJson(goods);

                // Passes this object as the handler, so the reply arrives in OnPricecInfoCallback.
                SDKUtils.ReqGoogleGoodsInfo(json, this);

            }

        }

        /// <summary>
        /// Builds a map from store id to price string, then writes the price into every record
        /// whose sdkGoodsId is in the map. Records not in the reply keep their previous
        /// ShowPriceBySDK. Any exception, such as a reply with no GoodsPrice list, is logged and
        /// stops the update.
        /// </summary>
        public void OnPricecInfoCallback(string _ret)
        {
            Debug.LogFormat("请求sdk显示价格返回 {0}", _ret);
            try
            {
                GoogleGoodInfos googleGoodInfos = JsonMapper.ToObject<GoogleGoodInfos>(_ret);
                Dictionary<string, string> priceDic = new Dictionary<string, string>();

                if (googleGoodInfos == null)
                {
                    Debug.LogError("googleGoodInfos == null");
                    return;
                }

                for (int i = 0; i < googleGoodInfos.GoodsPrice.Count; i++)
                {
                    GoogleGoodsInfo gg = googleGoodInfos.GoodsPrice[i];
                    if (gg == null)
                        continue;

                    // If the store returns the same id twice, the first price is kept.
                    if (!priceDic.ContainsKey(gg.id))
                    {
                        priceDic.Add(gg.id, gg.price);
                    }
                }

                for (int i = 0; i < _m_lGameGoodsInfoList.Count; i++)
                {
                    WCGPHPGameGoodsInfoConfig gi = _m_lGameGoodsInfoList[i];
                    if (gi == null)
                        continue;
                    string sdkId = gi.sdkGoodsId;
                    if (priceDic.ContainsKey(sdkId))
                    {
                        gi.ShowPriceBySDK = priceDic[sdkId];
                    }
                }
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("解析谷歌商品信息出错! {0}", e.Message);
            }
        }


        #region  private function 

        /// <summary>
        /// 解析商品json数据
        /// </summary>
        /// <param name="_retString">php返回的数据</param>
        /// <returns></returns>
        private bool _analysis(string _retString)
        {
            Debug.Log("Dev-----php-下载PHP游戏商品数据配置 = ==" + _retString);
            if (string.IsNullOrEmpty(_retString))
            {
                return false;
            }

            // Unlike the feature parser, this has no try/catch; malformed JSON throws out to
            // onDownloadSucCallBack, which reports it as a parse failure.
            JsonData data = JsonMapper.ToObject(_retString);
            if (data == null) return false;

            // Any other element count is rejected without logging.
            if (data.Count != 2)
            {
             
                return false;
            }


            JsonData jdInfo = data[0];
            JsonData jdGameGoodsInfo = data[1];
            WCGPHPGameGoodsInfoConfig gameGoodsInfo = null;
            JsonData jd = null;
            string sdkGoodsId = null;
            string gameGoodsId = null;

            if (_m_lGameGoodsInfoList == null)
                _m_lGameGoodsInfoList = new List<WCGPHPGameGoodsInfoConfig>();

            // The list is cleared before filling, so a new download replaces the old records. If a
            // later entry fails, the entries added before it stay in the list.
            _m_lGameGoodsInfoList.Clear();
            for (int i = 0; i < jdInfo.Count; i++)
            {
                jd = jdInfo[i];
                if(jd == null)
                    continue;

                if (jd.Keys.Contains("AppGoodID") && jd["AppGoodID"] != null && jd.Keys.Contains("GameGoodID") && jd["GameGoodID"] != null)
                {
                    sdkGoodsId = jd["AppGoodID"].ToString();
                    gameGoodsId = jd["GameGoodID"].ToString();

                    string rechargePrice = null;
                    if (jd.Keys.Contains("RechargePrice") && jd["RechargePrice"] != null)
                        rechargePrice = jd["RechargePrice"].ToString();

                    string rechargeUSPrice = null;
                    if (jd.Keys.Contains("RechargeUSPrice") && jd["RechargeUSPrice"] != null)
                        rechargeUSPrice = jd["RechargeUSPrice"].ToString();

                    // The mapping's GameGoodID is looked up as a string key in element 1. A
                    // missing detail object fails the whole parse.
                    if (jdGameGoodsInfo.Keys.Contains(gameGoodsId) && jdGameGoodsInfo[gameGoodsId] != null)
                    {
                        // long.Parse throws on a non-numeric key. The exception is not caught here
                        // and reaches the try/catch in onDownloadSucCallBack.
                        gameGoodsInfo = _analysisGameGoodsInfoJsonData(jdGameGoodsInfo[gameGoodsId], sdkGoodsId, long.Parse(gameGoodsId), rechargePrice, rechargeUSPrice);
                        if (gameGoodsInfo != null)
                        {
                            _m_lGameGoodsInfoList.Add(gameGoodsInfo);
                        }
                        else
                        {
                            return false;
                        }
                    }
                    else
                    {
                        UnityEngine.Debug.LogError("解析PHP后台配置的商品信息错误,没有找到 GameGoodID=" + gameGoodsId + " 的商品信息数据");
                        return false;
                    }
                }
                else
                {
                    UnityEngine.Debug.LogError("解析PHP后台配置的商品信息错误,没有找到 AppGoodID 或 GameGoodID 字段,php返回的数据:" + _retString);
                    return false;
                }
            }

            return true;

        }

        /// <summary>
        /// Builds one record from a detail object. It returns null when the detail is null, the SDK
        /// id is empty, or any step throws, such as a non-numeric GameGoodID. Missing optional
        /// fields only log a warning and are left unset on the record.
        /// </summary>
        private WCGPHPGameGoodsInfoConfig _analysisGameGoodsInfoJsonData(JsonData _gameGoodsInfoJsonData, string _sdkGoodsId,
            long _gameGoodsId, string _rechargePrice, string _rechargeUSPrice)
        {
            if (_gameGoodsInfoJsonData == null || string.IsNullOrEmpty(_sdkGoodsId))
            {
                UnityEngine.Debug.LogError("解析PHP后台配置的商品信息错误,null == _gameGoodsInfoJsonData || string.IsNullOrEmpty(_sdkGoodsId) ");
                return null;
            }

            try
            {
                WCGPHPGameGoodsInfoConfig _phpGameGoodsInfo = new WCGPHPGameGoodsInfoConfig();
                _phpGameGoodsInfo.sdkGoodsId = _sdkGoodsId;

                #region 解析该商品信息

                // 解析 GameGoodID 商品id
                if (_gameGoodsInfoJsonData.Keys.Contains("GameGoodID") && _gameGoodsInfoJsonData["GameGoodID"] != null)
                {
                    _phpGameGoodsInfo.game_goods_id = long.Parse(_gameGoodsInfoJsonData["GameGoodID"].ToString());
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,，没有找到该字段 GameGoodID");
                }

                // 解析 GamesName 商品名
                if (_gameGoodsInfoJsonData.Keys.Contains("GamesName") && _gameGoodsInfoJsonData["GamesName"] != null)
                {
                    string goodsNameValue = _gameGoodsInfoJsonData["GamesName"].ToString();

                    if (!string.IsNullOrEmpty(goodsNameValue))
                    {
                        // goods_name stores the result of the language lookup, not the raw key
                        // from the backend.
                        _phpGameGoodsInfo.goods_name = SLGLanguageSqlite.instance.getLanguage(goodsNameValue);
                    }
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,，没有找到该字段 GamesName");
                }

                // 解析 des 商品描述语言id
                if (_gameGoodsInfoJsonData.Keys.Contains("des") && _gameGoodsInfoJsonData["des"] != null)
                {
                    string goodsDesValue = _gameGoodsInfoJsonData["des"].ToString();
                    if (!string.IsNullOrEmpty(goodsDesValue))
                    {
                        _phpGameGoodsInfo.goods_desc = SLGLanguageSqlite.instance.getLanguage(goodsDesValue);
                    }
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,，没有找到该字段 des");
                }

                // 解析 showPrice 
                if (_gameGoodsInfoJsonData.Keys.Contains("showPrice") && _gameGoodsInfoJsonData["showPrice"] != null)
                {
                    _phpGameGoodsInfo.show_price = _gameGoodsInfoJsonData["showPrice"].ToString();
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,，没有找到该字段 showPrice");
                }

                // 解析 RechargePrice 
                if (!string.IsNullOrEmpty(_rechargePrice))
                {
                    // Both recharge prices come from the mapping entry, not the detail object, and
                    // are assigned only when non-empty.
                    _phpGameGoodsInfo.recharge_price = _rechargePrice;
                }

                if (!string.IsNullOrEmpty(_rechargeUSPrice))
                {
                    _phpGameGoodsInfo.rechargeUSPrice = _rechargeUSPrice;
                }

                // 解析 rechargePricePercent 
                if (_gameGoodsInfoJsonData.Keys.Contains("rechargePricePercent") && _gameGoodsInfoJsonData["rechargePricePercent"] != null)
                {
                    _phpGameGoodsInfo.recharge_price_percent = _gameGoodsInfoJsonData["rechargePricePercent"].ToString();
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,，没有找到该字段 rechargePricePercent");
                }

                // 解析 gemCount 
                if (_gameGoodsInfoJsonData.Keys.Contains("gemCount") && _gameGoodsInfoJsonData["gemCount"] != null)
                {
                    int gemCountValue = 0;
                    // A non-numeric gemCount leaves gem_count at 0.
                    int.TryParse(_gameGoodsInfoJsonData["gemCount"].ToString(), out gemCountValue);
                    _phpGameGoodsInfo.gem_count = gemCountValue;
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,，没有找到该字段 gemCount");
                }

                // 解析 rewardList 
                if (_gameGoodsInfoJsonData.Keys.Contains("rewardList") && _gameGoodsInfoJsonData["rewardList"] != null)
                {
                    string rewardListStr = _gameGoodsInfoJsonData["rewardList"].ToString();
                    // The reward strings are parsed by WCGCommonItemData.getItemDataList; the same
                    // applies to guildReward and FreeRewardItem below.
                    _phpGameGoodsInfo.reward_list = WCGCommonItemData.getItemDataList(rewardListStr);
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,没有找到该字段 rewardList");
                }

                // 解析 guildReward 
                if (_gameGoodsInfoJsonData.Keys.Contains("guildReward") && _gameGoodsInfoJsonData["guildReward"] != null)
                {
                    string guildRewardListStr = _gameGoodsInfoJsonData["guildReward"].ToString();
                    _phpGameGoodsInfo.guildReward_list = WCGCommonItemData.getItemDataList(guildRewardListStr);
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,没有找到该字段 guildReward");
                }

                // 解析 FreeRewardItem 
                if (_gameGoodsInfoJsonData.Keys.Contains("FreeRewardItem") && _gameGoodsInfoJsonData["FreeRewardItem"] != null)
                {
                    string freeRewardItemStr = _gameGoodsInfoJsonData["FreeRewardItem"].ToString();
                    _phpGameGoodsInfo.freeReward_list = WCGCommonItemData.getItemDataList(freeRewardItemStr);
                }
                else
                {
                    UnityEngine.Debug.LogWarning("解析PHP后台配置的游戏商品信息错误,没有找到该字段 FreeRewardItem");
                }

                //解析 屏蔽IOS CNPrice
                if (_gameGoodsInfoJsonData.Keys.Contains("showPriceCN") && _gameGoodsInfoJsonData["showPriceCN"] != null)
                {
                    // Optional: unlike the other keys, a missing showPriceCN is not logged.
                    _phpGameGoodsInfo.ShowPriceCN = _gameGoodsInfoJsonData["showPriceCN"].ToString();
                }

                #endregion

                return _phpGameGoodsInfo;
            }
            catch (Exception e)
            {
                UnityEngine.Debug.LogError("解析后台商品配置异常 ex：" + e.ToString());
                return null;
            }
        }
        #endregion
    }
}
