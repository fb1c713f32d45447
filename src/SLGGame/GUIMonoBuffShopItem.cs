namespace SLGGame
{
	/// <summary>
	/// Grid item type held by GUIMonoBuffShopGrid.
	/// </summary>
	public class GUIMonoBuffShopItem : GarvaFen._TALUGUIMonoGridItem
	{
	}

}
