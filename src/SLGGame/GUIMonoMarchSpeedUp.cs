/*
 * Partial window class that supplies a fixed asset path and object name as static properties.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoMarchSpeedUp:_AALBasicUIWndMono
	{
        public static string assetPath => "ui/ui_game";
        public static string objName => "Win_MarchSpeedUp";
	}
}
