/*
 * When the reply's result code is 0, publishes the resource info on the message bus as
 * GET_RES_INFO, wrapping the whole message in SlgMsgResInfo.
 */
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// 改为非MonoBehaviour
	/// </summary>

	public class GSSubDealer_005_036_GetResouceInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_036_GetResouceInfoRes>
	{
        public GSSubDealer_005_036_GetResouceInfoRes()
        {

        }

        protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_036_GetResouceInfoRes _msg)
        {
            // Only a result code of 0 is published; any other value is dropped with no tip or log.
            if (_msg.getResultCode() == 0)
                SlgMsgSend.SendMsg(SlgMsgType.GET_RES_INFO, new SlgMsgResInfo(_msg));
        }
    }

}
