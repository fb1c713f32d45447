using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using Facebook.Unity;

namespace SLGGame
{
	/// <summary>
	/// Task list grid cell used by the grid window.
	/// </summary>
	public partial class GUIMonoTaskListNewItem1 : _TALUGUIMonoGridItem
	{
	}
}
