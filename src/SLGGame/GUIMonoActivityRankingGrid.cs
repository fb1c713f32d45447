using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The activity ranking grid.
    /// </summary>
    public class GUIMonoActivityRankingGrid : _TALUGUIMonoGridWnd<GUIMonoActivityRankingItem>
    {

    }
}
