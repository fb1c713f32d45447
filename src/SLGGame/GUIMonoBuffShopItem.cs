namespace SLGGame
{
	/// <summary>
	/// Grid item type held by GUIMonoBuffShopGrid.
	/// </summary>
	public partial class GUIMonoBuffShopItem : GarvaFen._TALUGUIMonoGridItem
	{
	}

}
