namespace SLGGame.RefData
{
	/// <summary>
	/// Unlike most enums here, None is 4 and Head is 0, so default(EnumEquipSlot) is Head, not
	/// None.
	/// </summary>
	public enum EnumEquipSlot : sbyte
	{
		//EquipSlot_type
		Head = 0,//宝石戒指
		Body = 1,//法杖
		Leg = 2,//手矛
		Weapon = 3,//权杖
		None = 4,//
	}
}
