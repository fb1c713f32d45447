using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// The item type used by GUIMonoTeamSoliderGrid.
    /// </summary>
    public partial class GUIMonoSoliderQueryItem : _TALUGUIMonoGridItem
    {

    }

}
