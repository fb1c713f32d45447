/*
 * Empty window class that takes all behaviour from _AALBasicUIWndMono and declares no asset path.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

public class WCGGGUIMonoTutorialWnd : _AALBasicUIWndMono 
{		
}
