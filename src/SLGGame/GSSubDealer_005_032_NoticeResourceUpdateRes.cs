/*
 * Forwards a resource update notice to the world map resource store. It passes the remove flag
 * first and then the resource info, both as received.
 */
using SLGGame;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_032_NoticeResourceUpdateRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_032_NoticeResourceUpdateRes>
	{
        public GSSubDealer_005_032_NoticeResourceUpdateRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_032_NoticeResourceUpdateRes _msg)
		{
            Singleton<WorldMapResource>.instance.RecResInfoNotice(_msg.getRemove(),_msg.getResourceInfo());
        }
	}

}
