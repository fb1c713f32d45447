/*
 * Opens the visit-team window with the visit list response whenever the message is non-null,
 * checking no result code.
 */
namespace SLGGame
{
	public class GSSubDealer_005_045_GetCityVisitListRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_045_GetCityVisitListRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_045_GetCityVisitListRes _msg)
		{
			if (_msg != null)
			{
				SLGBasicUIWnd<GuiWndVisitTeam, GuiMonoVisitTeam>.instance.OpenWnd(_msg);
			}
		}
	}
}
