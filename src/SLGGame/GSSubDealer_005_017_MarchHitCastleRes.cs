/*
 * Handles the server's reply to an attack on a player castle. The result code is compared against
 * the MARCH_HIT_CASTLE_RESULT_CODE values in turn. OK notifies the world map manager, each known
 * error shows a localized tip through SLGLanguageSqlite, and any unrecognized code falls through
 * to a generic failure tip.
 */
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 改为非MonoBehaviour
    /// </summary>

    public class GSSubDealer_005_017_MarchHitCastleRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_017_MarchHitCastleRes>
	{
        public GSSubDealer_005_017_MarchHitCastleRes()
        {

        }


        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_017_MarchHitCastleRes _msg)
        {
            // The result arrives as an int, so each enum value is cast to int for the comparison.
            int ret = _msg.getResultCode();
            if (ret == (int)GC2GS.MARCH_HIT_CASTLE_RESULT_CODE.OK)
            {
                // On success only the manager is notified and a debug line is logged; no tip is
                // shown.
                Singleton<WorldMapMgr>.instance.OnRecvMarchHitCastleRes();

                Debug.Log("进攻玩家成功");
            }
            else if (ret == (int)GC2GS.MARCH_HIT_CASTLE_RESULT_CODE.ErrNO_OTHER)
            {
                // The no-other error shares the GarrisonFail text key with the garrison reply
                // handler.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GarrisonFail"));
            }
            else if (ret == (int)GC2GS.MARCH_HIT_CASTLE_RESULT_CODE.ErrTEAM_BUSY)
            {
                // Team busy uses the same GoFailByTeamBusy key as the garrison reply.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoFailByTeamBusy"));
            }
            else if (ret == (int)GC2GS.MARCH_HIT_CASTLE_RESULT_CODE.ErrPOSITION_INVALID)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AttackFailByPosInvalid"));

            }
            else if (ret == (int)GC2GS.MARCH_HIT_CASTLE_RESULT_CODE.ErrBAD_RELATIONSHIP)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AttackFailByRelationship"));

            }
            else if (ret == (int)GC2GS.MARCH_HIT_CASTLE_RESULT_CODE.ErrPROTECTION)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AttackFailByProtection"));
            }
            else
            {
                // This is the catch-all for codes not listed above, so every non-OK result gives
                // the player some failure tip.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("AttackFailByError"));
            }
        }
    }

}
