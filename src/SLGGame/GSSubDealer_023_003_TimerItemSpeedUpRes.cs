/*
 * Receives the GC2GS 023_003 response and, only when its result code is 0, shows a tip message
 * with the localized SpeedUpSuccess text; any other code is ignored without a log.
 */
namespace SLGGame
{
    public class GSSubDealer_023_003_TimerItemSpeedUpRes : WCGSubDealer<GC2GS.p023_TimerOp.GC2GS_023_003_TimerItemSpeedUpRes>
    {
        #region Functions

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p023_TimerOp.GC2GS_023_003_TimerItemSpeedUpRes _msg)
        {
            if(_msg.getResultCode() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("SpeedUpSuccess"));
            }
        }
        #endregion
    }
}
