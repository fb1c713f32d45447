using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
/// <summary>
/// Adds no members; all behavior comes from _TALUGUIMonoGridItem.
/// </summary>
public partial class GUIMonoVisitCityItem : _TALUGUIMonoGridItem
{
}
}
