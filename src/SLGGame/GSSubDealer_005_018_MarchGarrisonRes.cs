/*
 * Handles the server's reply to a garrison march toward a player. The error codes are tested
 * before OK, and each maps to a localized tip. Only OK calls the world map manager, and an unknown
 * code shows the same GarrisonFail tip as the no-other error.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_018_MarchGarrisonRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_018_MarchGarrisonRes>
	{
        public GSSubDealer_005_018_MarchGarrisonRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_018_MarchGarrisonRes _msg)
		{
            int ret = _msg.getResultCode();
			if(ret == (int)GC2GS.MARCH_GARRISON_RESULT_CODE.ErrNO_OTHER)
			{
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GarrisonFail"));
            }
            else if(ret == (int)GC2GS.MARCH_GARRISON_RESULT_CODE.ErrTEAM_BUSY)
			{
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GoFailByTeamBusy"));
            }
            else if(ret == (int)GC2GS.MARCH_GARRISON_RESULT_CODE.ErrERR_BAD_RELATIONSHIP)
			{
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GarrisonFailByRelationship"));

            }
            else if(ret == (int)GC2GS.MARCH_GARRISON_RESULT_CODE.ErrERR_POSITION_INVALID)
			{
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GarrisonFailByPosInvalid"));

            }
            else if (ret == (int)GC2GS.MARCH_GARRISON_RESULT_CODE.ErrTEAM_TOO_MUCH)
            {
                // Too many teams maps to the team-full text.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GarrisonFailByTeamFull"));
            }
            else if(ret == (int)GC2GS.MARCH_GARRISON_RESULT_CODE.OK)
			{
				// Only this branch touches world map state; every error branch just shows a tip.
				Singleton<WorldMapMgr>.instance.OnRecvMarchGarrison();

                Debug.Log("驻防玩家成功");
            }
            else
            {
                // This fallback for unmatched codes shows the same text as ErrNO_OTHER, so unknown
                // failures look like generic ones.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("GarrisonFail"));
            }
        }
    }
}
