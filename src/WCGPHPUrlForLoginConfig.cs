using System.Collections.Generic;
using UnityEngine;
using SLGGame;

/// <summary>
/// 登陆的时候 需要从PHP配置中获取到的数据
/// </summary>
public class WCGPHPUrlForLoginConfig
{
    //服务器 IP 和 端口
    public string serverConnectIpForIpv4;
    /// <summary>
    /// Ports are kept as strings, exactly as the backend supplies them.
    /// </summary>
    public string serverConnectPortForIpv4;
    public string serverConnectIpForIpv6;
    public string serverConnectPortForIpv6;

    // 从这个地方下载 热更资源
    public List<string> gamePlatResRawUrlList;
    /// <summary>
    /// The raw and CDN lists are parallel sources for the same platform and game resources.
    /// </summary>
    public List<string> gameResRawUrlList;

    public List<string> gamePlatResCDNUrlList;
    public List<string> gameResCDNUrlList;

    // 是否 强行 更新客户端
    public bool isForcedUpdateClient;

    // 是否 提示 更新客户端
    public bool isPromptUpdateClient;

    // 新客户端的版本
    public string newClientVersion;
    // 新客户端的更新链接
    public string newClientUpdateUrl;

    /// <summary>
    /// 平台id
    /// </summary>
    public int platformId;
    /// <summary>
    /// 服务器注册登陆
    /// </summary>
    public string userSignUrl;


    /// <summary>
    /// 充值请求的url
    /// </summary>
    public string rechargeSignUrl;


    public string customerServiceURL;
    public string customerServiceEmail;


    /// <summary>
    /// Kept as a string, but the notice request parses it to an int and throws if it is not
    /// numeric.
    /// </summary>
    public string gameId;

    public string carrier;
    public string channel;

    public List<EWCGAppLoginPlatformType> loginPlatTypeList;
    public List<EWCGAppPayPlatformType> payPlatTypeList;



    /// <summary>
    /// 是否共享账号
    /// </summary>
    public bool isShareAccount;

    /// <summary>
    /// 区服 id
    /// </summary>
    public string serverId;

    /// <summary>
    /// 区服状态
    /// </summary>
    public EWCGServerState serverState;

    /// <summary>
    /// 是否开放平台首页AD
    /// </summary>
    public  bool isOpenPHPAD;

    /// <summary>
    /// 是否开启通过版本号来控制平台首页AD
    /// </summary>
    public  bool isOpenPHPADByVersion;

    /// <summary>
    /// 帮助url
    /// </summary>
    public string guideUrl;
}
