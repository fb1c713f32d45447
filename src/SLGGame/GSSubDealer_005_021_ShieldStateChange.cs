/*
 * Propagates a player city's shield state change to two places, the world map manager and the
 * world map resource store, giving each the same uid, position and shield state.
 */
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 改为非MonoBehaviour
    /// </summary>

    public class GSSubDealer_005_021_ShieldStateChange : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_021_ShieldStateChange>
    {
        public GSSubDealer_005_021_ShieldStateChange()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_021_ShieldStateChange _msg)
        {
            Singleton<WorldMapMgr>.instance.OnRecvShieldStateChange(_msg.getUid(), _msg.getPosX(), _msg.getPosY(), _msg.getShieldState());

            // Both singletons receive identical arguments, so any change to the argument list has
            // to be made in both calls.
            Singleton<WorldMapResource>.instance.OnRecvShieldStateChange(_msg.getUid(), _msg.getPosX(), _msg.getPosY(), _msg.getShieldState());
            
            // X and Y are joined with no separator, so positions (1, 23) and (12, 3) both print as
            // 123.
            Debug.Log("护盾同步坐标" + _msg.getPosX() + _msg.getPosY() + "状态" + _msg.getShieldState() + "玩家" + _msg.getUid());


        }
    }
}
