/*
 * Shop kinds as sbyte codes 1–7, with None as 0.
 */
namespace SLGGame.RefData
{
	public enum EnumShopType:sbyte
	{
		None = 0,
		HeroShop = 1,
		GuildShop = 2,
		Arena = 3,
		MerchantMan = 4,
		Diamond = 5,
		Mystery = 6,
		PackageConsume = 7,
	}
}
