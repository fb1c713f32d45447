/*
 * Handles the reply to helping another member. Code 0 goes to GuildMgr; any other code shows the
 * GuildError_ tip for its GuildResEnum name and leaves GuildMgr untouched.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_034_GuildHelpOtherRes : WCGSubDealer<GC2GS_010_034_GuildHelpOtherRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_034_GuildHelpOtherRes _msg)
        {
            if (_msg.getResultCode() == 0)
                Singleton<GuildMgr>.instance.Recv_010_034_GuildHelpOtherRes(_msg);
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
