using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Treasure quality toggle part, used inside another window.
	/// </summary>
	public partial class GUIMonoTreasureQualityTog:_AALBasicUIWndMono 
	{		

	}
}
