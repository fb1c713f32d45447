/*
 * Container window whose grid items are GUIMonoBuffShopItem entries.
 */
namespace SLGGame
{
	public class GUIMonoBuffShopGrid : GarvaFen._TALUGUIMonoContainerWnd<GUIMonoBuffShopItem>
	{
	}

}
