using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Mob point info part; it has no asset path of its own.
	/// </summary>
	public partial class GUIMonoMobPointInfo:_AALBasicUIWndMono 
	{		

	}
}
