/*
 * Gives the asset path and object name that identify this window.
 */
namespace SLGGame
{
	public partial class GUIMonoVip : GarvaFen._AALBasicUIWndMono
	{
		public static string assetPath { get { return "ui/ui_game"; } }
		public static string objName { get { return "Win_Vip"; } }
	}

}
