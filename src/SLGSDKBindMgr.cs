using SLGGame;

public class SLGSDKBindMgr : Singleton<SLGSDKBindMgr>
{
    #region 自动检测
    private bool _m_bIsFristCheckGuestBindByAuto;


    /// <summary>
    /// Starts true so the first automatic check can show the bind prompt.
    /// </summary>
    public SLGSDKBindMgr()
    {
        _m_bIsFristCheckGuestBindByAuto = true;
    }

    /// <summary>
    /// 判断是否需要绑定游客账号
    /// </summary>
    public bool isBindGuest()
    {
        if (!WCGSingleton<WCGSDKDataMgr>.instance.isSDKLogin())
            return false;

        if (EWCGAppLoginPlatformType.GUEST != WCGSingleton<WCGSDKDataMgr>.instance.nowLoginType)
            return false;

        if (WCGSingleton<WCGSDKDataMgr>.instance.isBindGuest)
            return false;

        return true;
    }

    void _showGuestBindWnd()
    {
        if (!isBindGuest())
            return;

        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo("账号绑定功能建设中...");
    }

    /// <summary>
    /// Shows the prompt at most once per manager instance; the flag is cleared only when a prompt
    /// is actually due.
    /// </summary>
    public void autoCheckGuestBind()
    {
        if (!isBindGuest() || !_m_bIsFristCheckGuestBindByAuto)
            return;

        _m_bIsFristCheckGuestBindByAuto = false;

        // 游客账号 已经登录 需要提示用户绑定
        _showGuestBindWnd();
    }
    #endregion


    public void closeGuestBindWnd()
    {
    }


    public void showGuestForcedBindWnd(EWCGAppLoginPlatformType _loginType)
    {
        SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo("账号绑定功能建设中...");
    }

    /// <summary>
    /// The blank mask that blocks input while a bind with a login platform is under way: open
    /// takes one count of the mask, close gives it back.
    /// </summary>
    public void openBlindBlankMask(bool _open)
    {
        if (_open)
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.OpenWindow(false);
        else
            SLGBasicUIWnd<GUIWndBlankMask, GUIMonoBlankMask>.instance.CloseWindow(false);
    }
}
