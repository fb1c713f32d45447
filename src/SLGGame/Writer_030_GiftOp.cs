/*
 * Static factories for gift requests. Each factory returns a new request object. A factory either
 * leaves the request empty or copies in the gift id or hero id it receives. No argument is
 * validated here.
 */
#pragma warning disable 1591

namespace SLGGame
{

	public static class Writer_030_GiftOp
	{

		#region 030_001_所有礼包信息请求

		public static GC2GS.p030_GiftOp.GC2GS_030_001_GiftInfoList make_001_GiftInfoList()
		{
			// The request for all gift info carries no fields.
			return new GC2GS.p030_GiftOp.GC2GS_030_001_GiftInfoList();
		}

		#endregion

		#region 030_002_领取免费礼包的物品

		public static GC2GS.p030_GiftOp.GC2GS_030_002_GainFreeItems make_002_GainFreeItems(int _giftId)
		{
			GC2GS.p030_GiftOp.GC2GS_030_002_GainFreeItems cmd = new GC2GS.p030_GiftOp.GC2GS_030_002_GainFreeItems();
			// The gift id is copied as given.
			cmd.setGiftId(_giftId);
			return cmd;
		}

		#endregion

		#region 030_003_选择英雄卡的英雄

		public static GC2GS.p030_GiftOp.GC2GS_030_003_SelectHeroCard make_003_SelectHeroCard(int _heroId)
		{
			GC2GS.p030_GiftOp.GC2GS_030_003_SelectHeroCard cmd = new GC2GS.p030_GiftOp.GC2GS_030_003_SelectHeroCard();
			// The hero id is stored unchanged in the request.
			cmd.setHeroId(_heroId);
			return cmd;
		}

		#endregion

		#region 030_004_领取月卡礼包的每日物品

		public static GC2GS.p030_GiftOp.GC2GS_030_004_GainMonthGiftItems make_004_GainMonthGiftItems(int _giftId)
		{
			GC2GS.p030_GiftOp.GC2GS_030_004_GainMonthGiftItems cmd = new GC2GS.p030_GiftOp.GC2GS_030_004_GainMonthGiftItems();
			// Sets the monthly gift's id the same way as the free-gift factory.
			cmd.setGiftId(_giftId);
			return cmd;
		}

		#endregion

		#region 030_005_领取一天限购礼包

		public static GC2GS.p030_GiftOp.GC2GS_030_005_GainDailyLimitGift make_005_GainDailyLimitGift()
		{
			// Takes no gift id; the request is sent without one.
			return new GC2GS.p030_GiftOp.GC2GS_030_005_GainDailyLimitGift();
		}

		#endregion

    }

}
