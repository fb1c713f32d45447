namespace SLGGame.RefData
{
	/// <summary>
	/// Month (4) and MonthGift (8) are distinct codes even though both are labelled as month cards.
	/// </summary>
	public enum EnumGiftType : sbyte
	{
		//GiftType_enum
		None = 0,//
		FirstPay = 1,//首次支付
		CastleLevel = 2,//首都等级
		Activity = 3,//活动
		Month = 4,//月卡
		Pay = 5,//付费礼包
		MerchantShip = 6,//限时礼包
		WeekGift = 7,//周卡
		MonthGift = 8,//月卡
		TheFreeGift = 9,//免费礼包
	}
}
