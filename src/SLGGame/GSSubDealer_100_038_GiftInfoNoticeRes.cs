/*
 * Reacts to a gift info notice only while the gift bag list window is hidden. For a castle-level
 * gift, it opens that window if the main window is shown. Otherwise it records the gift id on the
 * recharge gift manager for later. Gifts of any other type are ignored.
 */
using SLGGame.RefData;
using GC2GS.p100_NoticeOp;
using UnityEngine;

namespace SLGGame
{
	public class GSSubDealer_100_038_GiftInfoNoticeRes : WCGSubDealer<GC2GS.p100_NoticeOp.GC2GS_100_038_GiftInfoNoticeRes>
	{
		protected override void _dealProtocolByLog(ALBasicProtocolPack._IALProtocolDealer _dealer, GC2GS.p100_NoticeOp.GC2GS_100_038_GiftInfoNoticeRes _msg)
		{
			if (!SLGBasicUIWnd<GuiWndRechargeGiftBagList , GuiMonoRechargeGiftBagList>.instance.isShow)
			{
				GiftDoc giftDoc = GiftDocTable.GiftDocsByKey(_msg.getGiftId());
				if (giftDoc.Type == EnumGiftType.CastleLevel )
				{
					if (SLGBasicUIWnd<GUIWndMain, GUIMonoMain>.instance.isShow)
					{

						SLGBasicUIWnd<GuiWndRechargeGiftBagList , GuiMonoRechargeGiftBagList>.instance.showWnd( null );
					}
					else
					{
						Singleton<RechargeGiftMgr>.instance.currentGiftId=_msg.getGiftId();
					}
				}
			}
		}
	}
}
