/*
 * Battle window class that exposes its object name and battle asset path as static strings.
 */
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoBattleNew : GarvaFen._AALBasicUIWndMono
	{
		public static string objName
		{
			get
			{
				return "Win_BattleNew";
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
