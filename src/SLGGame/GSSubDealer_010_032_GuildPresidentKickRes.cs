/*
 * Handles the kick reply, and only code 0 reaches GuildMgr. A failure code becomes a language key
 * shown as a tip: an enum value named X gives GuildError_X.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_032_GuildPresidentKickRes : WCGSubDealer<GC2GS_010_032_GuildPresidentKickRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_032_GuildPresidentKickRes _msg)
        {
            if (_msg.getResultCode() == 0)
                Singleton<GuildMgr>.instance.Recv_010_032_GuildPresidentKickRes(_msg);
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
