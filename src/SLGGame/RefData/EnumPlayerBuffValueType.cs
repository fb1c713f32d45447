/*
 * Same members and codes as EnumBuffValueType: None 0, Value 1, Percent 2.
 */
namespace SLGGame.RefData
{
	public enum EnumPlayerBuffValueType : sbyte
	{
		//PlayerBuffValueType_type
		None = 0,//
		Value = 1,//以值为单位
		Percent = 2,//以千分比为单位
	}
}
