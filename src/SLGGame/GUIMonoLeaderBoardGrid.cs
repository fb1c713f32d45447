/*
 * A grid window whose cells are GUIMonoLeaderBoardItem instances, adding no behavior.
 */
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public class GUIMonoLeaderBoardGrid : _TALUGUIMonoGridWnd<GUIMonoLeaderBoardItem>
	{
	}
}
