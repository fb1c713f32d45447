namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering: NONE 0, INS 1, INS_POS 2, TAR 3, TAR_POS 4.
	/// </summary>
	public enum EnumRangePos : sbyte
	{
		//RangePos_enum
		NONE,
		INS, //Enum_EffectPos
		INS_POS, //enum_Effect_PosType
		TAR, //Enum_EffectPos
		TAR_POS, //enum_Effect_PosType
	}
}
