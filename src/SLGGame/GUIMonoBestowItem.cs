using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Single bestow grid cell.
	/// </summary>
	public partial class GUIMonoBestowItem : _TALUGUIMonoGridItem
	{
	}
}
