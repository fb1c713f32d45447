/*
 * A grid window whose cells are GUIMonoVisitCityItem instances, adding no behavior.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
public class GUIMonoVisitCityGrid : _TALUGUIMonoGridWnd<GUIMonoVisitCityItem>
{
}
}
