namespace SLGGame.RefData
{
	/// <summary>
	/// Percent is per mille: a stored 150 means 15 percent, not 150 percent.
	/// </summary>
	public enum EnumBuffValueType : sbyte
	{
		//BuffValueType_type
		None = 0,//
		Value = 1,//以值为单位
		Percent = 2,//以千分比为单位
	}
}
