/*
 * Stores a city record list as WorldMapCityMgr.miniReportList, sorts it newest first, and
 * refreshes the mini-map city state if that window is shown.
 */
namespace SLGGame
{
	public class GSSubDealer_005_056_GetWorldCityRecordRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_056_GetWorldCityRecordRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_056_GetWorldCityRecordRes _msg)
		{
			WorldMapCityMgr.instance.miniReportList = _msg.getRecordList();
			// Comparing b to a sorts by getTimeSecs in descending order, so times 100, 300, 200
			// become 300, 200, 100; the list taken from the message is sorted in place.
			WorldMapCityMgr.instance.miniReportList.Sort(delegate(GC2GS.p005_WorldCityOp.WorldCityRecordInfo a, GC2GS.p005_WorldCityOp.WorldCityRecordInfo b)
			{
				return b.getTimeSecs().CompareTo(a.getTimeSecs());
			});
			if (SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.isShow)
			{
				SLGBasicUIWnd<GUIWndMiniMap, GUIMonoMiniMap>.instance.RefreshMiniCityState();
			}
		}
	}
}
