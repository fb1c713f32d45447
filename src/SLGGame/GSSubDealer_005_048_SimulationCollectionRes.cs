/*
 * On a zero result code, CharacterMgr.isFirstResource is cleared before DONE_SIMULATE_RESOURCE is
 * broadcast, so the flag is already false when the message is sent; other codes are ignored.
 */
namespace SLGGame
{
	public class GSSubDealer_005_048_SimulationCollectionRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_048_SimulationCollectionRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_048_SimulationCollectionRes _msg)
		{
			if (_msg.getResultCode() == 0)
			{
				CharacterMgr.instance.isFirstResource = false;
				SlgMsgSend.SendMsg(SlgMsgType.DONE_SIMULATE_RESOURCE, null);
			}
		}
	}
}
