namespace SLGGame.RefData
{
	/// <summary>
	/// Lower number means a higher guild rank, from President (1) to Member (5).
	/// </summary>
	public enum EnumGuildJob : sbyte
	{
		//GuildJob_type
		None = 0,//无
		President = 1,//会长
		VicePresident = 2,//副会长
		Guardian = 3,//长老
		Elite = 4,//精英
		Member = 5,//成员
	}
}
