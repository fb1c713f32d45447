/*
 * Handles the reply to distributing city rewards. A nonzero result code logs an error and shows a
 * localized tip chosen by that code. A zero code feeds the returned info list into WorldMapCityMgr
 * and broadcasts UPDATE_WORLDCITY_AWARD.
 */
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_005_043_WorldCityGiveAwardRes : WCGSubDealer<GC2GS.p005_WorldCityOp.GC2GS_005_043_WorldCityGiveAwardRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p005_WorldCityOp.GC2GS_005_043_WorldCityGiveAwardRes _msg)
		{
			if (_msg.getResultCode() != 0)
			{
				Debug.LogError("GSSubDealer_005_043_WorldCityGiveAwardRes 分配赏赐错误！");
				string empty = string.Empty;
				// Codes 1, 3, 4 and 6 each have their own language key, and any other nonzero
				// code, such as 2 or 5, falls through to the NameError key.
				if (_msg.getResultCode() == 1)
				{
					empty = "GuildPermissionDenied";
				}
				else if (_msg.getResultCode() == 6)
				{
					empty = "PresidentRewardTips4";
					// Code 6 also refreshes the guild member list in the bestow window, but only
					// while that window is shown.
					if (SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.isShow)
					{
						SLGBasicUIWnd<GUIWndBestow, GUIMonoBestow>.instance.RefreshGuildMember();
					}
				}
				else if (_msg.getResultCode() == 4)
				{
					empty = "PresidentRewardTips2";
				}
				else if (_msg.getResultCode() == 3)
				{
					empty = "PresidentRewardTips1";
				}
				else
				{
					empty = "NameError";
				}
				if (!string.IsNullOrEmpty(empty))
				{
					SLGBasicUIWnd<GUIWndTipMessage, GUIMonoTipMessage>.instance.showTextInfo(SLGLanguageSqlite.instance.GetLanguage(empty));
				}
			}
			else
			{
				// On success the list goes to RecAwardList without a prior ClearAwardList, and
				// then listeners are told to refresh.
				WorldMapCityMgr.instance.RecAwardList(_msg.getInfoList());
				SlgMsgSend.SendMsg(SlgMsgType.UPDATE_WORLDCITY_AWARD, null);
			}
		}
	}
}
