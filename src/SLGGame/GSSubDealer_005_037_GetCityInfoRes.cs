/*
 * Handles a city-info response: only when the result code is zero does it broadcast
 * GET_WORLDCITY_INFO with an SlgMsgCityInfo built from the response.
 */
namespace SLGGame
{
	public class GSSubDealer_005_037_GetCityInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_037_GetCityInfoRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_037_GetCityInfoRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				SlgMsgSend.SendMsg(SlgMsgType.GET_WORLDCITY_INFO, new SlgMsgCityInfo(_msg));
			}
		}
	}
}
