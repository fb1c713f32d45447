/*
 * Passes a world-area open notice to WorldMapCityMgr, then calls TutorialMgr.ReqTriggerTutorial
 * once the manager has processed it.
 */
namespace SLGGame
{
	public class GSSubDealer_005_058_WorldAreaOpenNotify : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_058_WorldAreaOpenNotify>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_058_WorldAreaOpenNotify _msg)
		{
			WorldMapCityMgr.instance.Recv_005_058_WorldAreaOpenNotify(_msg);
			TutorialMgr.instance.ReqTriggerTutorial();
		}
	}
}
