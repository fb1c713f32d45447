using SG;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Single city contention war grid cell.
	/// </summary>
	public partial class GUIMonoCityContentionWarItem : _TALUGUIMonoGridItem
	{
	}
}
