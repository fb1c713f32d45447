/*
 * Handles the one-key agree reply. Code 0 passes the message to GuildMgr; any other code shows the
 * GuildError_ tip named by the GuildResEnum value and does not call GuildMgr.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_030_GuildPresidentOneKeyAgreeRes : WCGSubDealer<GC2GS_010_030_GuildPresidentOneKeyAgreeRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_030_GuildPresidentOneKeyAgreeRes _msg)
        {
            if (_msg.getResultCode() == 0)
                Singleton<GuildMgr>.instance.Recv_010_030_GuildPresidentOneKeyAgreeRes(_msg);
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
