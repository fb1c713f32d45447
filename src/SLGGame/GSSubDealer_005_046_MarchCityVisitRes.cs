/*
 * Reports the outcome of a march-to-visit request as a localized tip message. Each result code
 * from 0 to 9 maps to one language key, and no manager state is changed.
 */
namespace SLGGame
{
	public class GSSubDealer_005_046_MarchCityVisitRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_046_MarchCityVisitRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_046_MarchCityVisitRes _msg)
		{
			int resultCode = _msg.getResultCode();
			// A code outside 0–9 matches no case and shows no message at all.
			switch (resultCode)
			{
			// Zero is the success code and shows the VisitTeamtext confirmation.
			case 0:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("VisitTeamtext"));
				break;
			// Codes 1 through 7 map one-to-one onto the keys Unable_to_visit01 to
			// Unable_to_visit07, so code 3 shows Unable_to_visit03.
			case 1:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit01"));
				break;
			case 2:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit02"));
				break;
			case 3:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit03"));
				break;
			case 4:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit04"));
				break;
			case 5:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit05"));
				break;
			case 6:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit06"));
				break;
			case 7:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unable_to_visit07"));
				break;
			// Code 8 uses the WarTokenNotEnough key rather than continuing the numbered series.
			case 8:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("WarTokenNotEnough"));
				break;
			// Code 9 shows the Unablevisit_times key.
			case 9:
				SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage("Unablevisit_times"));
				break;
			}
		}
	}
}
