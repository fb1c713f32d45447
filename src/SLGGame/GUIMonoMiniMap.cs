/*
 * Partial window with a static asset path and object name, nesting an empty serializable
 * MiniMapDetailInfo class for field data.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoMiniMap : _AALBasicUIWndMono
	{
		public static string assetPath => "ui/ui_game";
		public static string objName => "Win_MiniMap";
		[System.Serializable]
		public partial class MiniMapDetailInfo
		{
			
		}
	}
}
