/*
 * Handles a fetched shared battle report. A nonzero getResCode shows the newversiontip1 tip;
 * otherwise the report info is handed to MailMgr.GetShareReport. Unlike most sibling replies, this
 * one reads getResCode rather than getResultCode.
 */
using UnityEngine;
using GC2GS.p011_InteractionOp;

namespace SLGGame
{
    /// <summary>
    /// 获取战报
    /// </summary>
    public class GSSubDealer_011_013_GetShareWarReportRes : WCGSubDealer<GC2GS_011_013_GetShareWarReportRes>
    {
        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS_011_013_GetShareWarReportRes _msg)
        {
            if (_msg.getResCode() != 0)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("newversiontip1"));
            }
            else
            {
                Singleton<MailMgr>.instance.GetShareReport(_msg.getInfo());
            }
        }
    }
}
