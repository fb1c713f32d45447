/*
 * Partial window class that supplies its fixed asset path and object name through static,
 * expression-bodied read-only properties.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using Facebook.Unity;

namespace SLGGame
{
	public partial class GUIMonoNoviceGuideChapterReward : _AALBasicUIWndMono
	{
		public static string assetPath => "ui/ui_game";
		public static string objName => "Win_NoviceGuideChapterReward";
	}
}
