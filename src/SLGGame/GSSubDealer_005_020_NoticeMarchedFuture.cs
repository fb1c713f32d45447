/*
 * Passes the marched-future count from the notice to the player invade manager as a single value,
 * with no checks or state kept here.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_020_NoticeMarchedFuture : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_020_NoticeMarchedFuture>
	{
        public GSSubDealer_005_020_NoticeMarchedFuture()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_020_NoticeMarchedFuture _msg)
        {
            Singleton<PlayerInvadeMgr>.instance.RecMarchFuture(_msg.getMarchedFutureCount());
        }
    }

}
