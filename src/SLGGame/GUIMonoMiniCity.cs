using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Mini city marker part; it has no asset path and is placed inside the mini map.
	/// </summary>
	public partial class GUIMonoMiniCity:_AALBasicUIWndMono 
	{		

	}
}
