namespace SLGGame.RefData
{
	/// <summary>
	/// None is 0; source codes run 1 to 6.
	/// </summary>
	public enum EnumSource : sbyte
	{
		//Source_type
		None = 0,//
		Building = 1,//建筑
		Research = 2,//研究
		Training = 3,//训练
		AppResearch = 4,//军械研究
		AstResearch = 5,//天文仪研究
		CityOccupy = 6,//据点战收益
	}
}
