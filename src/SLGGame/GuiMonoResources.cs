/*
 * Gives the asset path and object name that identify this banner window.
 */
namespace SLGGame
{
	public partial class GuiMonoResources : GarvaFen._AALBasicUIWndMono
	{
		public static string assetPath { get { return "ui/ui_game"; } }
		public static string objName { get { return "Win_GeneralBanner"; } }
	}

}
