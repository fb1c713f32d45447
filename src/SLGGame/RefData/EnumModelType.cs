namespace SLGGame.RefData
{
	/// <summary>
	/// Same numbers as EnumHeroModelType.
	/// </summary>
	public enum EnumModelType : sbyte
	{
		//ModelType_type
		None = 0,//
		MODEL_2D = 1,//2D
		MODEL_3D = 2,//3D
	}
}
