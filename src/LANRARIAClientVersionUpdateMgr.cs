/*
 * Decides, once the PHP login config has been loaded, whether the running client must or may be
 * replaced by a newer build. checkClientVersion copies the update flags, target version and update
 * URL from that config, then either runs the stored finish callback straight away or shows a one-
 * or two-button message. Choosing update hands the URL to the SDK protocol manager, and a
 * successful open quits the game through retOpenUrl; the finish callback is not run on that path.
 */
using UnityEngine;
using System;
using SLGGame;

/// <summary>
/// 客户端的版本号 更新
/// </summary>
public class LANRARIAClientVersionUpdateMgr : LANRARIASingleton<LANRARIAClientVersionUpdateMgr>
{
    private bool _m_bIsForcedUpdate;                // 强行更新

    private bool _m_bIsPromptUpdateClient;          // 提示更新

    private Action _m_dClientVersionUpdateFinish;   // 版本号 检查后 更新完成

    private string _m_sNewClientVersionNum = string.Empty;      // 数据库里的 新客户端版本
    private string _m_sNewClientUpdateUrl = string.Empty;       // 数据库里的 更新的URL 地址

    private bool _m_bIsFristCheck = true;

    public LANRARIAClientVersionUpdateMgr()
    {
        _m_bIsFristCheck = true;
    }

    public void checkClientVersion(Action _updateFinish)
    {
        // When the first-check flag is false the call does nothing, not even the callback.
        if (!_m_bIsFristCheck)
        {
            return;
        }

        // A null argument keeps whatever callback an earlier call stored.
        if (_updateFinish != null)
        {
            _m_dClientVersionUpdateFinish = _updateFinish;
        }

        _m_bIsForcedUpdate = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.isForcedUpdateClient;
        _m_bIsPromptUpdateClient = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.isPromptUpdateClient;

        _m_sNewClientVersionNum = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.newClientVersion;
        _m_sNewClientUpdateUrl = LANRARIASingleton<WCGPHPConfigMgr>.instance.phpUrlForLoginConfig.newClientUpdateUrl;



        // 不需要 强行更新   不需要提示更新
        if(!_m_bIsForcedUpdate && !_m_bIsPromptUpdateClient)
        {
            // 执行 更新完成的回调
            if (_m_dClientVersionUpdateFinish != null)
            {
                _m_dClientVersionUpdateFinish();
            }
            
            return;
        }

       
        // 后台没有更新新的版本返回 更新完成
        if (_m_sNewClientVersionNum == null || _m_sNewClientVersionNum.Length < 1
            || _m_sNewClientUpdateUrl == null || _m_sNewClientUpdateUrl.Length < 1)
        {
            // 执行 更新完成的回调
            if (_m_dClientVersionUpdateFinish != null)
            {
                _m_dClientVersionUpdateFinish();
            }

            return;
        }


        // 客户端版本 和 后台更新的版本相同
        var _currentClientVersionNum = LANRARIASingleton<WCGSDKDataMgr>.instance.clientVersion;
        
        // Plain string equality, so "1.0" and "1.0.0" count as different versions and lead on to
        // the update dialog.
        if (_currentClientVersionNum.Equals(_m_sNewClientVersionNum))
        {
            // 执行 更新完成的回调
            if (_m_dClientVersionUpdateFinish != null)
            {
                _m_dClientVersionUpdateFinish();
            }

            return;
        }
        
        

        
        // 强行更新 
        if (_m_bIsForcedUpdate)
        {
            CYNOTOMesMgr.instance.showOneBtnMes(SLGPlatLanguageSqlite.instance.GetLanguage("#forcedupdateclientversiontip"), SLGPlatLanguageSqlite.instance.GetLanguage("#*forcedupdate"),
                ()=>
                {
                    _OpenNewClientVersionUrl(_m_sNewClientUpdateUrl);
                });
        }
        // 提示更新
        else if (_m_bIsPromptUpdateClient)
        {
            // Cancel continues into the game through the finish callback, while OK opens the
            // update URL instead.
            CYNOTOMesMgr.instance.showTwoBtnMes(SLGPlatLanguageSqlite.instance.GetLanguage("#promptupdateclientversiontip"),
                SLGPlatLanguageSqlite.instance.GetLanguage("#promptupdatecancel"),
                ()=>
                {
                    // 执行 更新完成的回调
                    if (_m_dClientVersionUpdateFinish != null)
                    {
                        _m_dClientVersionUpdateFinish();
                    }

                }, SLGLanguageSqlite.instance.GetLanguage("#promptupdateok"), ()=>
                {
                    _OpenNewClientVersionUrl(_m_sNewClientUpdateUrl);
                });
        }

       

       
    }

    private void _OpenNewClientVersionUrl(string _url)
    {
        // URLs shorter than five characters are ignored without any message; for example "a.io" (4
        // characters) opens nothing.
        if (_url == null || _url.Length < 5)
        {
            return;
        }

        LANRARIASingleton<WCGSDKMainId005ProtocolMgr>.instance.reqOpenURL(_url, retOpenUrl);

    }

    // 打开URL 回调
    private void retOpenUrl(bool isSuc)
    {
        // A failed open does nothing further: the game keeps running and no callback is called.
        if (isSuc)
        {
            // 退出程序


            WCGGame.Quit();
        }
    }

    
}
