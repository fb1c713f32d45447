/*
 * Guild counterpart of the player title grant handling: on result code 0 the returned guild title
 * goes to PlayerTitleMgr under its own title id and the guild title select window is hidden;
 * otherwise an error is logged and that window searches again, with no tip shown.
 */
namespace SLGGame
{
    public class GSSubDealer_025_006_TitleGrantGuildRes : WCGSubDealer<GC2GS.p025_TitleOp.GC2GS_025_006_TitleGrantGuildRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p025_TitleOp.GC2GS_025_006_TitleGrantGuildRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                Singleton<PlayerTitleMgr>.instance.RecRefreshGuildTitle(_msg.getGuildTitle().getTitltId(), _msg.getGuildTitle());
                SLGBasicUIWnd<GUIWndKingdomGuildTitleSelect, GUIMonoKingdomGuildTitleSelect>.instance.hideWnd();
            }
            else
            {
                UnityEngine.Debug.LogError("GSSubDealer_025_006_TitleGrantGuildRes 设置公会头衔失败");
                SLGBasicUIWnd<GUIWndKingdomGuildTitleSelect, GUIMonoKingdomGuildTitleSelect>.instance.ReSearch();
            }
        }

        #endregion
    }
}
