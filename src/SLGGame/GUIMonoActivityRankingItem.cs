using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// A line of the activity ranking grid.
    /// </summary>
    public class GUIMonoActivityRankingItem : _TALUGUIMonoGridItem
    {

    }
}
