/// <summary>
/// Resolves the order-id and payment-callback URLs for one pay platform. initPayPlatformInfo
/// records the platform type and looks up its row in CYNOTORefCoreMgr's appPayPlatformMap. It then
/// prefixes each address from that row with the recharge sign URL of the current PHP login config.
/// If the row is missing, it logs and returns false and leaves both URLs unchanged, so callers must
/// check the result before reading them.
/// </summary>
public class WCGSDKPayPlatformInfo {
    private EWCGAppPayPlatformType _m_ePayType;//充值平台类型
    private string _m_sGameOrderIdUrl;//请求订单号地址
    private string _m_sPayCallBackUrl;//支付回调地址

    public EWCGAppPayPlatformType payType {
        get {
            return _m_ePayType;
        }
    }

    public string gameOrderIdUrl {
        get {
            return _m_sGameOrderIdUrl;
        }
    }

    public string gamePayCallBackUrl {
        get {
            return _m_sPayCallBackUrl;
        }
    }

    public bool initPayPlatformInfo(EWCGAppPayPlatformType _payType) {
        _m_ePayType = _payType;
        WCGAppPayPlatformRefObj refObj = LANRARIASingleton<CYNOTORefCoreMgr>.instance.appPayPlatformMap.getRef((int)_m_ePayType);
        if (refObj == null) {
            UnityEngine.Debug.LogError("获取支付平台信息失败，原因：在随包资源APP表里面找不到该" + _m_ePayType + "平台数据");
            return false;
        }
        _m_sGameOrderIdUrl = string.Format("{0}{1}", LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.rechargeSignUrl, refObj.gameOrderId_address);
        _m_sPayCallBackUrl = string.Format("{0}{1}b", LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.rechargeSignUrl, refObj.pay_address);

        UnityEngine.Debug.LogFormat("充值地址:{0}", _m_sPayCallBackUrl);

        return true;
    }
}
