using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The item type used by GUIMonoTeamSoliderGrid.
    /// </summary>
    public class GUIMonoSoliderQueryItem : _TALUGUIMonoGridItem
    {

    }

}
