/*
 * Answers the guild help request reply with a tip only. Code 0 shows GuildHelpSendOk, and any
 * other code shows the GuildError_ text for the GuildResEnum name. GuildMgr is never called here,
 * so this handler changes no guild state.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_038_GuildRequestHelpRes : WCGSubDealer<GC2GS_010_038_GuildRequestHelpRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_038_GuildRequestHelpRes _msg)
        {
            if (_msg.getResultCode() == 0)
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildHelpSendOk"));
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
