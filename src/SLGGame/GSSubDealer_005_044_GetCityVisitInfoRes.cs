/*
 * Passes a visit-info response to the visit-city window only when the message is non-null and its
 * result code is zero; other replies are ignored without any feedback.
 */
namespace SLGGame
{
	public class GSSubDealer_005_044_GetCityVisitInfoRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_044_GetCityVisitInfoRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_044_GetCityVisitInfoRes _msg)
		{
			if (_msg != null && _msg.getResultCode() == 0)
			{
				SLGBasicUIWnd<GuiWndVisitCity, GuiMonoVisitCity>.instance.SetServerData(_msg);
			}
		}
	}
}
