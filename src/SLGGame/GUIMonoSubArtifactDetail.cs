using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Sub artifact detail part; it has no asset path and is placed inside another window.
	/// </summary>
	public partial class GUIMonoSubArtifactDetail:_AALBasicUIWndMono 
	{		

	}
}
