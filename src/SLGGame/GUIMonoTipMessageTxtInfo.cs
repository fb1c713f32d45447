using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Text line part of the tip message; it has no asset path of its own.
	/// </summary>
	public partial class GUIMonoTipMessageTxtInfo : _AALBasicUIWndMono	
	{	
	}
}
