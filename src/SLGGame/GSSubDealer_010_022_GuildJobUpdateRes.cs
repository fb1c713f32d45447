/*
 * Handles the guild member info update reply. Code 0 forwards it to GuildMgr; any other code shows
 * a tip looked up under GuildError_ plus the GuildResEnum name, and a code with no named member
 * appends its number instead.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_022_GuildJobUpdateRes : WCGSubDealer<GC2GS_010_022_GuildMemberInfoUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_022_GuildMemberInfoUpdateRes _msg)
        {
            if (_msg.getResultCode() == 0)
                Singleton<GuildMgr>.instance.Recv_010_022_GuildMemberInfoUpdateRes(_msg);
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
