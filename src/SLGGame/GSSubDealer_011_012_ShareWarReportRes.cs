/*
 * Reports the result of sharing a battle report. A zero result code shows the localized
 * ShareSuccess tip, and any other code shows the newversiontip1 tip. No state is changed; the
 * reply only produces feedback for the user.
 */
using UnityEngine;
using GC2GS.p011_InteractionOp;

namespace SLGGame
{
    /// <summary>
    /// 分享战报
    /// </summary>
    public class GSSubDealer_011_012_ShareWarReportRes : WCGSubDealer<GC2GS_011_012_ShareWarReportRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_012_ShareWarReportRes _msg)
        {
            if (_msg.getResultCode() == 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("ShareSuccess"));
            }
            else
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("newversiontip1"));
            }
        }
    }
}
