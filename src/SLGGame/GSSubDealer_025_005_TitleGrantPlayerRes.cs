/*
 * Handles the GC2GS 025_005 grant response for a player title. On result code 0 it stores the
 * returned title in PlayerTitleMgr under that title's own id, then hides the player title select
 * window. On any other code it logs an error, shows the localized KingSetTitle_2 tip and has the
 * still open select window search again.
 */
namespace SLGGame
{
    public class GSSubDealer_025_005_TitleGrantPlayerRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_005_TitleGrantPlayerRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_005_TitleGrantPlayerRes _msg)
        {
            
            if (_msg.getResultCode() == 0)
            {
                Singleton<PlayerTitleMgr>.instance.RecRefreshPlayerTitle(_msg.getPlayerTitle().getTitltId(), _msg.getPlayerTitle());
                SLGBasicUIWnd<GUIWndKingdomPersonalTitleSelect, GUIMonoKingdomPersonalTitleSelect>.instance.hideWnd();
            }
            else
            {
                UnityEngine.Debug.LogError("GSSubDealer_025_005_TitleGrantPlayerRes 设置玩家头衔失败");

                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("KingSetTitle_2"));
                SLGBasicUIWnd<GUIWndKingdomPersonalTitleSelect, GUIMonoKingdomPersonalTitleSelect>.instance.ReSearch();
            }
            
        }

        #endregion
    }
}
