/*
 * Partial window class that supplies its fixed asset path and object name through static read-only
 * properties.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoActivityRoadToConquest:_AALBasicUIWndMono 
	{		
        public static string assetPath => "ui/ui_game";
		public static string objName => "Win_ActivityRoadToConquest";

	}
}
