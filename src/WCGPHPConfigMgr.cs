/*
 * Downloads a JSON config matched to the running client version, parses it into a
 * WCGPHPUrlForLoginConfig and serves its values with fallbacks. A caller starts
 * DownloadPhpConfigTxtCoroutine with a success callback; it picks an address through
 * getPHPURLForLogin, fetches the version-named file and hands the body to setPHPUrlForLoginConfig,
 * which runs analysisPHPUrlForLoginConfig. Parsing also pushes the server address, port and asset
 * version into other game objects and builds the CDN and raw resource URL lists. The getters check
 * _m_bIsDownloadSuc and return platform defaults or fixed values until a parse has succeeded.
 * Failed requests restart the coroutine, while hard failures go through DownloadPhpConfigFail to
 * the login stage.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using LitJson;
using SLGGame;
using UnityEngine;
using UnityEngine.Networking;

public class WCGPHPConfigMgr : WCGSingleton<WCGPHPConfigMgr>
{
    /// <summary>
    /// Parsed config, filled field by field by analysisPHPUrlForLoginConfig; each successful parse
    /// overwrites its values in place.
    /// </summary>
    private WCGPHPUrlForLoginConfig _m_wPHPUrlForLoginConfig;
    /// <summary>
    /// Success callback kept from the latest coroutine start, invoked at most once by
    /// setPHPUrlForLoginConfig and then cleared.
    /// </summary>
    private System.Action _m_dDownloadPHPUrlForLoginSuc = null;
    /// <summary>
    /// Flat list of game resource base URLs with the "/android" suffix: all CDN entries first, then
    /// all raw entries, rebuilt on each parse.
    /// </summary>
    private List<string> _m_gameResUrlList = new List<string>();
    /// <summary>
    /// Set only to true after a successful parse and never set back to false here, so once true it
    /// gates every getter for the rest of the session.
    /// </summary>
    private bool _m_bIsDownloadSuc;
    /// <summary>
    /// Cleared at the start of every coroutine run and set by DownloadPhpConfigFail, so it reflects
    /// only the latest attempt.
    /// </summary>
    private bool _m_bDownladFail;
    private int _m_iTryDownloadIndex;
    /// <summary>
    /// Position of the next address to try in platInfo.phpUrlForLoginList; it advances on each
    /// pick, so every retry moves to a different address.
    /// </summary>
    private int _m_iPHPURLForLoginIndex;
    /// <summary>
    /// Attempt counter used only in the error log, incremented once per finished request.
    /// </summary>
    private int retry = 1;
    public WCGPHPConfigMgr()
    {
        _m_iPHPURLForLoginIndex = 0;
        _m_iTryDownloadIndex = 0;
        _m_bIsDownloadSuc = false;
        _m_bDownladFail = false;
        _m_wPHPUrlForLoginConfig = new WCGPHPUrlForLoginConfig();
    }
    public WCGPHPUrlForLoginConfig phpUrlForLoginConfig { get { return _m_wPHPUrlForLoginConfig; } }
    public bool isDownloadSuc { get { return _m_bIsDownloadSuc; } }
    public bool isDonwloadFail { get { return _m_bDownladFail; } }
    /// <summary>
    /// True when the platform info lists at least one config address.
    /// </summary>
    public bool hasPhpConfig { get { return WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList.Count > 0; } }
    /// <summary>
    /// Returns the address at the current index and advances the index, so successive calls rotate
    /// through the list. It returns null when the list is null or empty, or when the chosen entry
    /// is null and the scan finds no later non-null entry.
    /// </summary>
    private string getPHPURLForLogin()
    {
        if (WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList == null
            || WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList.Count == 0)
        {
            return null;
        }
        // Wraps back to the first address once the end is passed. With three entries, calls return
        // entries 0, 1, 2, 0, ..., so a non-empty list of non-null entries never yields null.
        if (_m_iPHPURLForLoginIndex >= WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList.Count)
        {
            _m_iPHPURLForLoginIndex = 0;
        }
        string url = WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList[_m_iPHPURLForLoginIndex];
        _m_iPHPURLForLoginIndex++;
        // A null entry triggers a scan of later entries, moving the index along with it; reaching
        // the end leaves url null.
        if (url == null)
        {
            _m_iPHPURLForLoginIndex++;
            for (int i = _m_iPHPURLForLoginIndex; i < WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList.Count; ++i, _m_iPHPURLForLoginIndex++)
            {
                url = WCGGame.instance.mainCamera.platInfo.phpUrlForLoginList[_m_iPHPURLForLoginIndex];
                if (url != null)
                {
                    break;
                }
            }
        }
        return url;
    }

    /// <summary>
    /// Marks the latest attempt failed and reports a config download error to the login stage; used
    /// for unreachable network, missing client info and handler creation failure.
    /// </summary>
    private void DownloadPhpConfigFail()
    {
        _m_bDownladFail = true;
        CYNOTOStageLogin.OnFailProcess(LoginStageError.download_php_config_error, string.Empty);
    }

    /// <summary>
    /// Runs one download attempt for the config file and restarts itself on request or parse
    /// failure. The callback is stored so that setPHPUrlForLoginConfig can call it after the first
    /// successful parse.
    /// </summary>
    public IEnumerator DownloadPhpConfigTxtCoroutine(System.Action _onDownSucCallBack)
    {
        _m_bDownladFail = false;
        _m_dDownloadPHPUrlForLoginSuc = _onDownSucCallBack;
        // The SDK login state matters only when no address is available: without SDK login the
        // flow continues without a config, with it the download keeps being retried.
        bool isSDKLogin = WCGSingleton<WCGSDKDataMgr>.instance.isSDKLogin();
        string phpURLForLogin = getPHPURLForLogin();
        if (string.IsNullOrEmpty(phpURLForLogin))
        {
            if (!isSDKLogin)
            {
                // Non-SDK login proceeds without a config; _m_bIsDownloadSuc stays false, so the
                // getters keep returning their defaults.
                _onDownSucCallBack();
            }
            else
            {
                // With a network available the index resets to the first address and a new run
                // starts one frame later; with no network the attempt fails rather than loop.
                if (Application.internetReachability != NetworkReachability.NotReachable)
                {
                    Debug.LogErrorFormat("用户尝试了所有的php下载地址,无法正确下载php配置, 开始从第一个地址重试");
                    _m_iPHPURLForLoginIndex = 0;
                    yield return null;
                    // A fresh coroutine is started on the _AALMonoMain instance, and this run ends
                    // right after.
                    GarvaFen._AALMonoMain.instance.StartCoroutine(DownloadPhpConfigTxtCoroutine(_onDownSucCallBack));
                }
                else
                {
                    DownloadPhpConfigFail();
                }
                yield break;
            }
            yield break;
        }
        // The version fields build the file name, so without client info no URL can be formed and
        // the attempt fails at once.
        GarvaFen.WCGClientInfo clientInfo = GarvaFen.ALSOGlobalSetting.Instance.ClientVersionInfo;
        if (clientInfo == null)
        {
            Debug.LogErrorFormat("DownloadPhpConfigTxtCoroutineclientInfo = null");
            DownloadPhpConfigFail();
            yield break;
        }
        string platFormTxt = "standalone";
        platFormTxt = "android";
        // Example: version 1.2.3, buildVersion 4 and PlatAddBuildVersion 1 give
        // "/1_2_3_5_android.txt", because the build number is the sum of the two values.
        string fileUrl = string.Format("/{0}_{1}_{2}_{3}_{4}.txt", clientInfo.majorVersion, clientInfo.minorVersion, clientInfo.revisionVersion, (clientInfo.buildVersion + GarvaFen.ALSOGlobalSetting.Instance.PlatAddBuildVersion), platFormTxt);
        // Appending the current tick count gives every request a distinct URL, so a cache keyed on
        // the full URL cannot return an earlier response.
        string url = phpURLForLogin + fileUrl + "?_" + DateTime.Now.Ticks.ToString();
        Debug.Log("Kai_________________" + url);
        bool isDownloadSuc = false;
        UnityWebRequest ru = new UnityWebRequest(url, UnityWebRequest.kHttpVerbGET);
        ru.redirectLimit = 2;  //redirect max time 
        // Makes ru.Dispose below release the download buffer as well.
        ru.disposeDownloadHandlerOnDispose = true;
        int createTryIndex = 0;
        // Tries up to 5 times to attach a buffer handler, blocking the thread for 50 ms after each
        // exception; the counter reaches 5 only if every try threw.
        while (createTryIndex < 5)
        {
            try
            {
                ru.downloadHandler = new DownloadHandlerBuffer();
                break;
            }
            catch (Exception e)
            {
                createTryIndex++;
                Debug.LogErrorFormat("下载php配置时，创建DownloadHandlerBuffer失败 err:{0}", e.Message);
                System.Threading.Thread.Sleep(50);
            }
        }
        if (createTryIndex >= 5)
        {
            DownloadPhpConfigFail();
            yield break;
        }
        // Suspends the coroutine until the request completes, including up to 2 redirects.
        yield return ru.SendWebRequest();

        // A network or HTTP error only logs here; isDownloadSuc stays false, so the check below
        // restarts the download on the next address.
        if (ru.isNetworkError || ru.isHttpError)
        {
            Debug.LogErrorFormat("DownloadPhpConfigTxtCoroutine respondCode:{0} exception:{1}, url:{2} count:{3}", ru.responseCode, ru.error, url, retry);
        }
        else
        {
            try
            {
                // Malformed JSON makes the parse throw, which lands in the catch and leads to a
                // retry. A body that parses but is rejected returns normally, so isDownloadSuc
                // still becomes true and no retry happens; setPHPUrlForLoginConfig has already
                // reported the error.
                setPHPUrlForLoginConfig(ru.downloadHandler.text);
                isDownloadSuc = true;
            }
            catch (Exception e)
            {
                Debug.LogErrorFormat("下载完成---但是读取php配置内容失败:{0}", e.Message);
                isDownloadSuc = false;
            }
        }
        ru.Dispose();
        retry++;
        // A restart happens only if neither this attempt nor any earlier one succeeded. The new
        // run picks the next address, and the restart starts immediately with no count limit.
        if (!isDownloadSuc && !_m_bIsDownloadSuc)
        {
            Debug.LogError("下载php配置没有成功！重启下载php配置");
            GarvaFen._AALMonoMain.instance.StartCoroutine(DownloadPhpConfigTxtCoroutine(_onDownSucCallBack));
        }
    }
    /// <summary>
    /// Parses the downloaded text. On success it sets the success flag, fires the stored callback
    /// once and then asks WCGPHPGoodsConfigMgr for goods info. On rejection it reports a parse
    /// error to the login stage.
    /// </summary>
    private void setPHPUrlForLoginConfig(string _phpUrlForLoginConfig)
    {
        _m_iTryDownloadIndex = 0;
        if (analysisPHPUrlForLoginConfig(_phpUrlForLoginConfig))
        {
            _m_bIsDownloadSuc = true;
            if (_m_dDownloadPHPUrlForLoginSuc != null)
            {
                _m_dDownloadPHPUrlForLoginSuc();
                // Clearing the callback keeps a later successful parse from calling it a second
                // time, unless a new coroutine run stores a callback again.
                _m_dDownloadPHPUrlForLoginSuc = null;
            }
            // The goods request starts only after a config has parsed, and its result is only
            // logged by the callback below.
            WCGSingleton<WCGPHPGoodsConfigMgr>.instance.reqGameGoodsInfo(_onDownloadPHPGameGoodsInfoCallBack);
        }
        else
        {
            Debug.LogError("下载PHP配置失败,解析失败 _phpUrlForLoginConfig=" + _phpUrlForLoginConfig);
            CYNOTOStageLogin.OnFailProcess(LoginStageError.analysis_php_config_error, string.Empty);
        }
    }
    /// <summary>
    /// 下载PHP游戏商品信息回调
    /// </summary>
    private void _onDownloadPHPGameGoodsInfoCallBack(bool _isSuc)
    {
        // Only logs the result; nothing here reacts to a goods download failure.
        if (_isSuc)
        {
            Debug.Log("Cloud-----php-下载PHP商品数据成功");
        }
        else
        {
            Debug.LogError("下载PHP游戏商品数据失败,解析失败 ");
        }
    }
    /// <summary>
    /// Uses the first CDN platform-resource URL when the parsed list has entries, and otherwise the
    /// platform info default. The list is not gated by _m_bIsDownloadSuc, only by being null or
    /// empty.
    /// </summary>
    public string getGamePlatResUrl()
    {
        string url = WCGGame.instance.mainCamera.platInfo.platResURL;
        if (_m_wPHPUrlForLoginConfig.gamePlatResCDNUrlList != null && _m_wPHPUrlForLoginConfig.gamePlatResCDNUrlList.Count > 0)
        {
            url = _m_wPHPUrlForLoginConfig.gamePlatResCDNUrlList[0];
        }
        return url;
    }
    /// <summary>
    /// Same rule as getGamePlatResUrl, but for game resources: the first CDN entry such as
    /// "cdnA/gamePath", or platInfo.gameResURL.
    /// </summary>
    public string getGameResUrl()
    {

        string url = WCGGame.instance.mainCamera.platInfo.gameResURL;
        if (_m_wPHPUrlForLoginConfig.gameResCDNUrlList != null && _m_wPHPUrlForLoginConfig.gameResCDNUrlList.Count > 0)
        {
            url = _m_wPHPUrlForLoginConfig.gameResCDNUrlList[0];
        }
        return url;
    }

    /// <summary>
    /// Has no bounds check, so _index must lie in [0, GameResUrlCount); the list is empty until a
    /// config has parsed.
    /// </summary>
    public string GetGameResUrl(int _index)
    {
        return _m_gameResUrlList[_index];
    }

    public int GameResUrlCount
    {
        get
        {
            return _m_gameResUrlList.Count;
        }
    }

    public string getPHPADUrl()
    {
        string url = string.Empty;
        if (_m_bIsDownloadSuc)
        {
            url = string.Format("{0}/Wguide/index", _m_wPHPUrlForLoginConfig.guideUrl);
        }
        else
        {
            GarvaFen.WCGPlatLoginInfo platInfo = GarvaFen.ALSOGlobalSetting.Instance.platInfo;
            if (platInfo != null)
            {
                url = platInfo.phpADDefaultURL;
            }
            url = string.Format("{0}/Wguide/index", url);
        }
        return url;
    }
    /// <summary>
    /// Returns "0" until a config has parsed.
    /// </summary>
    public string getServerID()
    {
        if (_m_bIsDownloadSuc)
        {
            return _m_wPHPUrlForLoginConfig.serverId;
        }
        return "0";
    }
    /// <summary>
    /// Returns 0 until a config has parsed.
    /// </summary>
    public int getPlatformId()
    {
        if (_m_bIsDownloadSuc)
        {
            return _m_wPHPUrlForLoginConfig.platformId;
        }
        return 0;
    }
    /// <summary>
    /// Returns true until a config has parsed; afterwards it returns the parsed
    /// isOpenPHPADByVersion value.
    /// </summary>
    public bool getIsOpenPHPAD()
    {
        if (!_m_bIsDownloadSuc)
        {
            return true;
        }
        else
        {
            return _m_wPHPUrlForLoginConfig.isOpenPHPADByVersion;
        }
    }
    /// <summary>
    /// Returns false until a config has parsed or when the config object is null; otherwise it
    /// returns the parsed isOpenPHPADByVersion value.
    /// </summary>
    public bool getIsOpenPHPADByVersion()
    {
        if (!_m_bIsDownloadSuc)
        {
            return false;
        }
        if (_m_wPHPUrlForLoginConfig == null)
        {
            return false;
        }
        return _m_wPHPUrlForLoginConfig.isOpenPHPADByVersion;
    }
    /// <summary>
    /// Copies the JSON fields into the config object and builds the URL and platform lists. A
    /// missing field is only logged and keeps its previous value. Any exception inside the try
    /// returns false, but fields assigned before the exception keep their new values.
    /// </summary>
    private bool analysisPHPUrlForLoginConfig(string _phpUrlForLoginConfig)
    {
        if (_phpUrlForLoginConfig == null)
        {
            Debug.LogError("解析PHP配置错误，phpUrlForLoginConfig == null");
            return false;
        }
        // This call and the status cast below run outside the try, so exceptions from them reach
        // the caller's catch in the coroutine.
        JsonData jsonData = JsonMapper.ToObject(_phpUrlForLoginConfig);
        if (jsonData == null)
        {
            Debug.LogError("PHP配置配置解析失败  jsonData == null phpUrlForLoginConfig=" + _phpUrlForLoginConfig);
            return false;
        }
        bool isStatus = false;
        if (jsonData.Keys.Contains("status") && jsonData["status"] != null)
        {
            isStatus = (bool)jsonData["status"];
        }
        // A missing or false "status" rejects the whole config before any field is copied.
        if (!isStatus)
        {
            Debug.LogError("PHP配置有问题 后台没有找到该客户端版本的配置");
            return false;
        }
        // These locals hold parts that are combined only after all fields are read; a missing
        // entry stays empty and adds no list entries.
        string platFormUrlPath = string.Empty;
        string gameFormUrlPath = string.Empty;
        string cdnUrl = string.Empty;
        string rawUrl = string.Empty;
        string aosP = string.Empty;
        string aosZ = string.Empty;
        if (_m_wPHPUrlForLoginConfig == null)
        {
            _m_wPHPUrlForLoginConfig = new WCGPHPUrlForLoginConfig();
        }
        try
        {
            if (jsonData.Keys.Contains("newestVersion") && jsonData["newestVersion"] != null)
            {
                _m_wPHPUrlForLoginConfig.newClientVersion = jsonData["newestVersion"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 newestVersion 字段");
            }

            if (jsonData.Keys.Contains("forceUpdate") && jsonData["forceUpdate"] != null)
            {
                _m_wPHPUrlForLoginConfig.isForcedUpdateClient = (bool)jsonData["forceUpdate"];
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 forceUpdate 字段");
            }

            if (jsonData.Keys.Contains("updateUrl") && jsonData["updateUrl"] != null)
            {
                _m_wPHPUrlForLoginConfig.newClientUpdateUrl = jsonData["updateUrl"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 updateUrl 字段");
            }

            if (jsonData.Keys.Contains("ifshowUpdate") && jsonData["ifshowUpdate"] != null)
            {
                _m_wPHPUrlForLoginConfig.isPromptUpdateClient = (bool)jsonData["ifshowUpdate"];
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 ifshowUpdate 字段");
            }

            if (jsonData.Keys.Contains("platform") && jsonData["platform"] != null)
            {
                // int.Parse throws on a non-numeric value, which fails the whole parse through the
                // catch.
                _m_wPHPUrlForLoginConfig.platformId = int.Parse(jsonData["platform"].ToString());
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 platform 字段");
            }

            if (jsonData.Keys.Contains("platUrlPath") && jsonData["platUrlPath"] != null)
            {
                platFormUrlPath = jsonData["platUrlPath"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 platUrlPath 字段");
            }

            if (jsonData.Keys.Contains("gameUrlPath") && jsonData["gameUrlPath"] != null)
            {
                gameFormUrlPath = jsonData["gameUrlPath"].ToString();
                // The asset version shown in the version window comes from the game path, with
                // underscores turned into dots and upper-cased, so "1_0_7" becomes "1.0.7".
                SLGBasicUIWnd<WCGPGUIWndVersion, WCGPGUIMonoVersion>.instance.setAssetsVersion(gameFormUrlPath.Replace("_", ".").ToUpper());
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 gameUrlPath 字段");
            }

            if (jsonData.Keys.Contains("ip4") && jsonData["ip4"] != null)
            {
                _m_wPHPUrlForLoginConfig.serverConnectIpForIpv4 = jsonData["ip4"].ToString();
                // The IPv4 address is applied to the game as soon as it is read; the IPv6 value
                // below is only stored.
                WCGGame.instance.SetConnectServerIpv4(_m_wPHPUrlForLoginConfig.serverConnectIpForIpv4);
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 ip4 字段");
            }

            if (jsonData.Keys.Contains("ip6") && jsonData["ip6"] != null)
            {
                _m_wPHPUrlForLoginConfig.serverConnectIpForIpv6 = jsonData["ip6"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 ip6 字段");
            }

            if (jsonData.Keys.Contains("serverPort") && jsonData["serverPort"] != null)
            {
                _m_wPHPUrlForLoginConfig.serverConnectPortForIpv4 = jsonData["serverPort"].ToString();
                _m_wPHPUrlForLoginConfig.serverConnectPortForIpv6 = jsonData["serverPort"].ToString();
                // When the port text is not a valid integer, SetConnectServerPort receives 5101
                // instead. A missing serverPort field leaves the game's port unchanged.
                int tempV = 5101;
                if (int.TryParse(_m_wPHPUrlForLoginConfig.serverConnectPortForIpv4, out tempV))
                {
                    WCGGame.instance.SetConnectServerPort(tempV);
                }
                else
                {
                    WCGGame.instance.SetConnectServerPort(5101);
                }
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 serverPort 字段");
            }


            if (jsonData.Keys.Contains("purchaseUrl") && jsonData["purchaseUrl"] != null)
            {
                _m_wPHPUrlForLoginConfig.rechargeSignUrl = jsonData["purchaseUrl"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 purchaseUrl 字段");
            }

            if (jsonData.Keys.Contains("loginUrl") && jsonData["loginUrl"] != null)
            {
                _m_wPHPUrlForLoginConfig.userSignUrl = jsonData["loginUrl"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 newestVersion 字段");
            }

            if (jsonData.Keys.Contains("cdnUrl") && jsonData["cdnUrl"] != null)
            {
                cdnUrl = jsonData["cdnUrl"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 cdnUrl 字段");
            }
            if (jsonData.Keys.Contains("rawUrl") && jsonData["rawUrl"] != null)
            {
                rawUrl = jsonData["rawUrl"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 rawUrl 字段");
            }

            if (jsonData.Keys.Contains("custUrl") && jsonData["custUrl"] != null)
            {
                _m_wPHPUrlForLoginConfig.customerServiceURL = jsonData["custUrl"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 custUrl 字段");
            }

            if (jsonData.Keys.Contains("custEmail") && jsonData["custEmail"] != null)
            {
                _m_wPHPUrlForLoginConfig.customerServiceEmail = jsonData["custEmail"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 custEmail 字段");
            }

            if (jsonData.Keys.Contains("gameid") && jsonData["gameid"] != null)
            {
                _m_wPHPUrlForLoginConfig.gameId = jsonData["gameid"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 gameid 字段");
            }

            if (jsonData.Keys.Contains("carrier") && jsonData["carrier"] != null)
            {
                _m_wPHPUrlForLoginConfig.carrier = jsonData["carrier"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 carrier 字段");
            }

            if (jsonData.Keys.Contains("channel") && jsonData["channel"] != null)
            {
                _m_wPHPUrlForLoginConfig.channel = jsonData["channel"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 channel 字段");
            }

            if (jsonData.Keys.Contains("aosP") && jsonData["aosP"] != null)
            {
                aosP = jsonData["aosP"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 aosP 字段");
            }

            if (jsonData.Keys.Contains("aosZ") && jsonData["aosZ"] != null)
            {
                aosZ = jsonData["aosZ"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 aosZ 字段");
            }

            if (jsonData.Keys.Contains("accS") && jsonData["accS"] != null)
            {
                _m_wPHPUrlForLoginConfig.isShareAccount = (bool)jsonData["accS"];
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 accS 字段");
            }

            if (jsonData.Keys.Contains("serverId") && jsonData["serverId"] != null)
            {
                _m_wPHPUrlForLoginConfig.serverId = jsonData["serverId"].ToString();
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 serverId 字段");
            }

            if (jsonData.Keys.Contains("ifpushnew") && jsonData["ifpushnew"] != null)
            {
                _m_wPHPUrlForLoginConfig.isOpenPHPAD = (bool)jsonData["ifpushnew"];
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 ifpush 字段");
            }

            if (jsonData.Keys.Contains("ifpushbyversion") && jsonData["ifpushbyversion"] != null)
            {
                _m_wPHPUrlForLoginConfig.isOpenPHPADByVersion = (bool)jsonData["ifpushbyversion"];
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 ifpushbyversion 字段");
            }

            if (jsonData.Keys.Contains("server_status") && jsonData["server_status"] != null)
            {
                // Parsing ignores case; a name that is not in EWCGServerState throws and fails the
                // whole parse.
                EWCGServerState serverState = (EWCGServerState)Enum.Parse(typeof(EWCGServerState), jsonData["server_status"].ToString(), true);
                _m_wPHPUrlForLoginConfig.serverState = serverState;
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 server_status 字段");
            }

            if (jsonData.Keys.Contains("guideUrl") && jsonData["guideUrl"] != null)
            {
                _m_wPHPUrlForLoginConfig.guideUrl = jsonData["guideUrl"].ToString();
                // An empty guideUrl is still stored, so getPHPADUrl then returns just
                // "/Wguide/index".
                if (string.IsNullOrEmpty(_m_wPHPUrlForLoginConfig.guideUrl))
                {
                    Debug.LogError("PHP配置有问题 guideUrl 字段是空");
                }
            }
            else
            {
                Debug.LogError("PHP配置有问题 没有配置 guideUrl 字段");
            }

            string formUrl = string.Empty;

            // All lists are rebuilt from scratch, so a repeated parse replaces the entries rather
            // than adding to them.
            _m_gameResUrlList.Clear();
            _m_wPHPUrlForLoginConfig.gamePlatResCDNUrlList = new List<string>();
            _m_wPHPUrlForLoginConfig.gameResCDNUrlList = new List<string>();
            // Example: cdnUrl "a||b", platUrlPath "p" and gameUrlPath "g" give platform list [a/p,
            // b/p], game list [a/g, b/g] and _m_gameResUrlList [a/g/android, b/g/android]. Empty
            // pieces such as a trailing "||" are dropped.
            string[] cdnUrls = cdnUrl.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            for (int index = 0; index < cdnUrls.Length; index++)
            {
                formUrl = string.Format("{0}/{1}", cdnUrls[index], platFormUrlPath);
                _m_wPHPUrlForLoginConfig.gamePlatResCDNUrlList.Add(formUrl);
                formUrl = string.Format("{0}/{1}", cdnUrls[index], gameFormUrlPath);
                _m_wPHPUrlForLoginConfig.gameResCDNUrlList.Add(formUrl);

                formUrl += "/android";
                _m_gameResUrlList.Add(formUrl);
            }

            _m_wPHPUrlForLoginConfig.gamePlatResRawUrlList = new List<string>();
            _m_wPHPUrlForLoginConfig.gameResRawUrlList = new List<string>();
            // Raw URLs fill their own lists the same way and are appended after the CDN entries in
            // _m_gameResUrlList, so index 0 is a CDN URL whenever any CDN entry exists.
            string[] rawUrls = rawUrl.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            for (int index = 0; index < rawUrls.Length; index++)
            {
                formUrl = string.Format("{0}/{1}", rawUrls[index], platFormUrlPath);
                _m_wPHPUrlForLoginConfig.gamePlatResRawUrlList.Add(formUrl);
                formUrl = string.Format("{0}/{1}", rawUrls[index], gameFormUrlPath);
                _m_wPHPUrlForLoginConfig.gameResRawUrlList.Add(formUrl);

                formUrl += "/android";
                _m_gameResUrlList.Add(formUrl);

            }

            EWCGAppLoginPlatformType loginPlatformType = EWCGAppLoginPlatformType.NONE;
            _m_wPHPUrlForLoginConfig.loginPlatTypeList = new List<EWCGAppLoginPlatformType>();
            // Splits "||"-separated names into login platform types, ignoring case. NONE is
            // dropped, and an unknown name throws and fails the parse.
            string[] loginPlatTypeStrs = aosP.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < loginPlatTypeStrs.Length; i++)
            {
                loginPlatformType = (EWCGAppLoginPlatformType)Enum.Parse(typeof(EWCGAppLoginPlatformType), loginPlatTypeStrs[i], true);
                if (loginPlatformType != EWCGAppLoginPlatformType.NONE)
                {
                    _m_wPHPUrlForLoginConfig.loginPlatTypeList.Add(loginPlatformType);
                }
            }

            EWCGAppPayPlatformType payPlatformType = EWCGAppPayPlatformType.NONE;
            _m_wPHPUrlForLoginConfig.payPlatTypeList = new List<EWCGAppPayPlatformType>();
            // Pay platform types follow the same rule as login types: NONE is skipped and an
            // unknown name fails the parse.
            string[] payPlatTypeStrs = aosZ.Split(new string[] { "||" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < payPlatTypeStrs.Length; i++)
            {
                payPlatformType = (EWCGAppPayPlatformType)Enum.Parse(typeof(EWCGAppPayPlatformType), payPlatTypeStrs[i], true);
                if (payPlatformType != EWCGAppPayPlatformType.NONE)
                {
                    _m_wPHPUrlForLoginConfig.payPlatTypeList.Add(payPlatformType);
                }
            }

            return true;
        }
        catch (Exception ex)
        {
            // Any exception thrown inside the try ends up here and returns false, which
            // setPHPUrlForLoginConfig reports as a parse error.
            Debug.LogError("解析PHP后台版本信息异常 ex：" + ex);
            return false;
        }
    }
}
