/*
 * Exposes the arms info window's object name and asset path as static strings, readable without an
 * instance.
 */
namespace SLGGame
{
	/// <summary>
	/// 武器信息
	/// </summary>
	public partial class GuiMonoApparatusInfo : GarvaFen._AALBasicUIWndMono
	{
		public static string objName
		{
			get
			{
				return "Win_ArmsInfo";
			}
		}

		public static string assetPath
		{
			get
			{
				return "ui/ui_game";
			}
		}
	}
}
