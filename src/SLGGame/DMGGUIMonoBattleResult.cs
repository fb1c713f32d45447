using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
	/// <summary>
	/// Battle result window, loaded as "Win_BattleResult" from the ui/ui_battle bundle.
	/// </summary>
	public  class DMGGUIMonoBattleResult : GarvaFen._AALBasicUIWndMono
	{
		public static string objName
		{
			get
			{
				return "Win_BattleResult";
			}
		}

		public static string assetPath
		{
			get
			{
				return "ui/ui_battle";
			}
		}
	}
}
