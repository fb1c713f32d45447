namespace SLGGame.RefData
{
	/// <summary>
	/// Unique is one cumulative run; Loop repeats.
	/// </summary>
	public enum EnumSignType : sbyte
	{
		//SignType_type
		None = 0,//
		Unique = 1,//累计签到
		Loop = 2,//循环签到
	}
}
