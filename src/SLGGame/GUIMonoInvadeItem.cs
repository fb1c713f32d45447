using RENNOTIA;
using GarvaFen;
using UnityEngine.UI;
using UnityEngine;

namespace SLGGame
{
	/// <summary>
	/// Single invasion grid cell.
	/// </summary>
	public class GUIMonoInvadeItem:_TALUGUIMonoGridItem
	{
	}
}
