/*
 * Handles the one-key refuse reply. On code 0 GuildMgr receives the message; otherwise only a
 * localized GuildError_ tip, built from the GuildResEnum name, is shown.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_031_GuildPresidentOneKeyRefuseRes : WCGSubDealer<GC2GS_010_031_GuildPresidentOneKeyRefuseRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_031_GuildPresidentOneKeyRefuseRes _msg)
        {
            if (_msg.getResultCode() == 0)
                Singleton<GuildMgr>.instance.Recv_010_031_GuildPresidentOneKeyRefuseRes(_msg);
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
