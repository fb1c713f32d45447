/*
 * Handles the reply to garrisoning a world city grid. OK notifies the world map manager, and each
 * listed error shows a localized tip. Several codes share one text: the relationship and both
 * friendliness errors use CityGarrisonFailByRelationship, while no-other, team busy, bad param and
 * invalid position use CityGarrisonFailByError. A code outside the listed ones shows nothing.
 */
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 改为非MonoBehaviour
    /// </summary>

    public class GSSubDealer_005_025_CityGridGarrisonRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_025_CityGridGarrisonRes>
    {
        public GSSubDealer_005_025_CityGridGarrisonRes()
        {

        }



        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_025_CityGridGarrisonRes _msg)
        {
            int ret = _msg.getResultCode();
			if(ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.OK)
			{
				Singleton<WorldMapMgr>.instance.OnRecvMarchGarrisonWorldCity();
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_NO_GUILD)
            {
                // This handler looks up text through getLanguage, while the castle and garrison
                // replies use GetLanguage; new branches here should use the same call as their
                // neighbours.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByErNoGuild"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_NO_OTHER)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByError"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_TEAM_BUSY)
            {
                // Here team busy shows the generic error text, whereas the castle and garrison
                // replies use GoFailByTeamBusy.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByError"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_BAD_RELATIONSHIP)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByRelationship"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_FRIENDINESS_NOT_ENOUGH)
            {
                // Friendliness not enough and friendliness too high both reuse the relationship
                // text, so the tip alone does not tell the two apart.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByRelationship"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_FRIENDINESS_TOO_HIGH)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByRelationship"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_BAD_PARAM)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByError"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_POSITION_INVALID)
            {
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByError"));
            }
            else if (ret == (int)GC2GS.CITY_GRID_GARRISON_RESULT_CODE.ERR_TEAM_TOO_MUCH)
            {
                // Apart from no guild, too many teams is the only error with a text key of its
                // own.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.getLanguage("CityGarrisonFailByTeamFull"));
            }
        }
    }

}
