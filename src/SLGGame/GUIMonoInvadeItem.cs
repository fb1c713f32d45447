using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Single invasion grid cell.
	/// </summary>
	public partial class GUIMonoInvadeItem:_TALUGUIMonoGridItem
	{
	}
}
