/*
 * Handles the guild language change reply. On code 0 it shows the GuildLangModifiedSuccess tip and
 * then passes the message to GuildMgr; on any other code it shows only the matching GuildError_
 * tip, and GuildMgr is not called.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_026_GuildLangUpdateRes : WCGSubDealer<GC2GS_010_026_GuildLangUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_026_GuildLangUpdateRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildLangModifiedSuccess"));
                Singleton<GuildMgr>.instance.Recv_010_026_GuildLangUpdateRes(_msg);
            }
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
