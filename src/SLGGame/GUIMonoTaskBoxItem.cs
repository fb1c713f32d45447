using GarvaFen;
using SG;
using Facebook.Unity;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Task box entry; it has no asset path, so it is placed inside another window rather than
	/// opened alone.
	/// </summary>
	public partial class GUIMonoTaskBoxItem : _AALBasicUIWndMono
	{
	}
}
