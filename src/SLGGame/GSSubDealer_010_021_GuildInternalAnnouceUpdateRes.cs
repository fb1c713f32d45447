/*
 * Routes the server's reply to an internal guild announcement update by its result code. Code 0
 * hands the message to the GuildMgr singleton, code 3 shows the Chatblockinginstructions tip, and
 * every other code shows a localized guild error tip.
 */
using ALBasicProtocolPack;
using GC2GS.p010_GuildOp;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// xLua's Hotfix lets Lua replace this class's methods at run time, and LuaCallCSharp exposes
    /// the class to Lua scripts.
    /// </summary>
    [Hotfix]
    [LuaCallCSharp]
    public class GSSubDealer_010_021_GuildInternalAnnouceUpdateRes : WCGSubDealer<GC2GS_010_021_GuildInternalAnnouceUpdateRes>
    {
        protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_010_021_GuildInternalAnnouceUpdateRes _msg)
        {
            if (_msg.getResultCode() == 0)
                Singleton<GuildMgr>.instance.Recv_010_021_GuildInternalAnnouceUpdateRes(_msg);
            else if (_msg.getResultCode() == 3)
            {
                // Code 3 is tested before the generic branch, so it never reaches the GuildError_
                // lookup.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Chatblockinginstructions"));
            }
            else
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GuildError_" + (GuildResEnum)_msg.getResultCode()));
        }
    }
}
