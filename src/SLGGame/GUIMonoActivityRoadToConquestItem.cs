using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Single Road To Conquest entry; it has no asset path and lives inside the container.
	/// </summary>
	public partial class GUIMonoActivityRoadToConquestItem:_AALBasicUIWndMono 
	{		

	}
}
