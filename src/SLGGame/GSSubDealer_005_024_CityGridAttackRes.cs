/*
 * Handles the reply to attacking a world city grid. OK tells the world map manager the attack went
 * through, and the guild city limit error shows a localized tip.
 */
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 改为非MonoBehaviour
    /// </summary>

    public class GSSubDealer_005_024_CityGridAttackRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_024_CityGridAttackRes>
	{
        public GSSubDealer_005_024_CityGridAttackRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_024_CityGridAttackRes _msg)
        {
            int ret = _msg.getResultCode();
            if (ret == (int)GC2GS.CITY_GRID_ATTACK_RESULT_CODE.OK)
            {
                Singleton<WorldMapMgr>.instance.OnRecvMarchHitWorldCityRes();
            }
            else if (ret == (int)GC2GS.CITY_GRID_ATTACK_RESULT_CODE.CITY_ATTACK_FAILD_BY_GUILD_CITY_TOO_MUCH)
            {
                // Any other result code matches neither branch, so nothing is shown or changed.
                SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("CityAttackFailByGuildCityQuantityLimit"));
            }            
        }
    }

}
