/*
 * Partial window with a static asset path and object name, plus a public speed field whose default
 * is 200.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public partial class GUIMonoHorseRaceLamp : _AALBasicUIWndMono 
	{
        public static string assetPath => "ui/ui_game";

		public static string objName => "Win_HorseRaceLamp";

        public float speed = 200;
	}
}
