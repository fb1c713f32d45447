/*
 * Marked obsolete. On a zero result code it broadcasts the astrology refresh message with a null
 * payload; on any other code or a null message it does nothing.
 */
using ALBasicProtocolPack;
using GC2GS.p017_AstrologyOp;

namespace SLGGame
{
    [System.ObsoleteAttribute]
	public class GSSubDealer_017_004_AstrologySkillInfosRes : WCGSubDealer<GC2GS_017_004_AstrologySkillInfosRes>
	{
		//--------------------------------------------------
		protected override void _dealProtocolByLog(_IALProtocolDealer _dealer, GC2GS_017_004_AstrologySkillInfosRes _msg)
		{
			if (_msg == null)
				return;

			if(_msg.getResultCode() == 0)
			{
				var mInfos = _msg.getInfos();
				for(int i=0;i<mInfos.getSkill().Count;++i)
				{
				}
				SlgMsgSend.SendMsg(SlgMsgType.REFRESH_ASTROLOGY_CALLBACK, null);
			}
		}
	}
}
