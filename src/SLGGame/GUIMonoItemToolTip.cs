/*
 * Partial window whose static object name, Win_GeneralItemTip, differs from its class name; its
 * asset path is fixed.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoItemToolTip:_AALBasicUIWndMono
	{		
        public static string assetPath => "ui/ui_game";
		public static string objName => "Win_GeneralItemTip";
    }
}
