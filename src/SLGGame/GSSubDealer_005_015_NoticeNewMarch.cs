/*
 * Adds a newly announced march to the world map resource store, passing the march info from the
 * message as received.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_015_NoticeNewMarch : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_015_NoticeNewMarch>
    {
        public GSSubDealer_005_015_NoticeNewMarch()
        {
             
        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_015_NoticeNewMarch _msg)
		{
            // Nothing here checks the march info; the store receives whatever the message holds.
            Singleton<WorldMapResource>.instance.AddMarchInfo(_msg.getMarchInfo());
        }
	}

}
