/*
 * Turns the main city's fire flag on when the notice type is FIRE and off when it is OUT. Any
 * other type leaves the flag unchanged, but the fire update message is sent in every case.
 */
namespace SLGGame
{
	public class GSSubDealer_100_049_CastleExtinguishNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_049_CastleFireNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_049_CastleFireNoticeRes _msg)
		{
            if (_msg.getType() == (int)MainCityIsFireType.FIRE)
            {
                Singleton<MainCityModel>.instance.SetFire(true);
            }else if (_msg.getType() == (int)MainCityIsFireType.OUT)
            {
                Singleton<MainCityModel>.instance.SetFire(false);
            }

            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_CITY_FIRE_CALLBACK);
        }
	}
}
