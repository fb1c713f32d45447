namespace SLGGame.RefData
{
	/// <summary>
	/// Shop codes: Arena is 3 and MerchantMan 4, the reverse of EnumProduceType.
	/// </summary>
	public enum EnumShopType : sbyte
	{
		//ShopType_type
		None = 0,//
		HeroShop = 1,//英雄商店
		GuildShop = 2,//公会商店
		Arena = 3,//竞技场
		MerchantMan = 4,//商人
		Diamond = 5,//钻石商店
		Mystery = 6,//神秘商店
	}
}
