/*
 * Window declaring a static asset path and object name, under ui/ui_guide rather than ui/ui_game.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

public class WCGGGUIMonoMovementMask : _AALBasicUIWndMono 
{	
	public static string assetPath => "ui/ui_guide";
	public static string objName => "tutorial_movementmask";
}
