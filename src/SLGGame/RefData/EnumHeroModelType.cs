namespace SLGGame.RefData
{
	/// <summary>
	/// Same numbers as EnumModelType; the two are kept as separate types.
	/// </summary>
	public enum EnumHeroModelType : sbyte
	{
		//HeroModelType_type
		None = 0,//
		MODEL_2D = 1,//2D
		MODEL_3D = 2,//3D
	}
}
