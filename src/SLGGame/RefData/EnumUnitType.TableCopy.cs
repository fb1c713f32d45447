namespace SLGGame.RefData
{
	/// <summary>
	/// Implicit numbering: NONE 0, ACTOR 1, BUILDING 2, MAIN_CITY 3.
	/// </summary>
	public enum EnumUnitType : sbyte
	{
		//UnitType_enum
		NONE, //none
		ACTOR, //actor
		BUILDING, //building
		MAIN_CITY, //main city
	}
}
