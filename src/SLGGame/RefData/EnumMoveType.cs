namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; ground is 1 and fly is 2.
	/// </summary>
	public enum EnumMoveType : sbyte
	{
		//MoveType_type
		None = 0,//
		ground = 1,//地面移动
		fly = 2,//飞行
	}
}
