using GarvaFen;
using SG;
using Facebook.Unity;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Task list entry used by the container; it has no asset path of its own.
	/// </summary>
	public partial class GUIMonoTaskListNewItem : _AALBasicUIWndMono
	{
	}
}
