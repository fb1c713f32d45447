/*
 * Container window typed over GUIMonoActivityRoadToConquestItem; it adds nothing to its generic
 * base.
 */
using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	public class GUIMonoActivityRoadToConquestContainer:_TALUGUIMonoContainerWnd<GUIMonoActivityRoadToConquestItem>
	{

	}
}
