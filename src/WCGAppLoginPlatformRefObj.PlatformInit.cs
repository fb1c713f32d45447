/*
 * Defines the account types and turns a login platform row into an init parameter.
 * createInitHelper picks a helper object from the row's interface name and pairs it with the
 * server response. WCGPlatInitParam then forwards success or failure to that helper's jump methods
 * and does nothing when no helper was chosen.
 */
using System;
using GarvaFen;
using UnityEngine;
using XLua;
using fpmath;
using WCG004Protocol;

public enum EWCGAccountType
{
    AT_NONE = 0,
    AT_BABEL_TIME = 1,
    AT_FACEBOOK_IDP = 2,
    AT_MFB_WEIBO = 3,
    AT_ECREAM_PASSPORT = 4,
    /// <summary>
    /// AT_MAX comes after the last real type rather than naming one.
    /// </summary>
    AT_MAX = 5
}

[Serializable]
public class WCGPlatInitParam
{
    /// <summary>
    /// Either argument may be null; only the helper is checked before use.
    /// </summary>
    public WCGPlatInitParam(_IWCGPlatInitHelper _helper,WCGGS2PlatInitResp _gs2Resp)
    {
        _m_riInitHelper = _helper;
        _m_riGS2InitResp = _gs2Resp;
    }

    public void onInitPlatSuc()
    {
        if (null != _m_riInitHelper)
        {
            _m_riInitHelper.onInitSucJump();
        }
    }

    public void onInitPlatFail()
    {
        if (null != _m_riInitHelper)
        {
            _m_riInitHelper.onInitFailJump();
        }
    }

    public _IWCGPlatInitHelper _m_riInitHelper;
    public WCGGS2PlatInitResp _m_riGS2InitResp;
}

public partial class WCGAppLoginPlatformRefObj : _IALBasicRefObj
{
    public long id;
    public string Desc;
    public EWCGAccountType accountType;
    /// <summary>
    /// The @ prefix lets the keyword interface serve as a field name; createInitHelper switches on
    /// its exact text.
    /// </summary>
    public string@interface;
    public bool checkserverlist;
    public bool check_ticket;
    public bool enable_accountdel;
    public string override_tos_url;
    public string override_pp_url;
    public string rewardcode_title_path;
    public string rewardcode_text_path;
    public string rewardcode_link;
    public string rewardcode_platform;
    public bool enable_latest_account;
    public bool enable_switchaccount;
    public bool enable_QRCode;
    public string loading_sprite_path;
    public string tos_sprite_path;
    public string needSDK;
    public bool using_accountsdk;
    public bool using_customer_service;
    public string plat_code;

    public WCGPlatInitParam createInitHelper(WCGGS2PlatInitResp _fromResp)
    {
        // Matching is exact and case-sensitive.
        switch (@interface)
        {
            case "IWCGPlatformAccountBabel":
                {
                    return new WCGPlatInitParam(
                        new WCGPlatformAccountBabelHelper(),
                        _fromResp);
                }

            case "IWCGPlatformAccountSDK":
                {
                    return new WCGPlatInitParam(
                        new WCGPlatformAccountSDKHelper(),
                        _fromResp);
                }

            case "IWCGPlatformAccountChina":
                {
                    return new WCGPlatInitParam(
                        new WCGPlatformAccountChinaHelper(),
                        _fromResp);
                }


            // Unknown or null interface names end here, giving a parameter whose success and
            // failure calls are no-ops.
            default:
                {
                    return new WCGPlatInitParam(
                        null,
                        _fromResp);
                }
        }
    }


}
