using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The activity ranking grid.
    /// </summary>
    public class GUIMonoActivityRankingGrid : _TALUGUIMonoGridWnd<GUIMonoActivityRankingItem>
    {
        // Shown when the ranking is empty.
        public GameObject goNone;


    }
}
