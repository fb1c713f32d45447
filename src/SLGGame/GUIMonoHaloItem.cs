using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// The item type that GUIMonoTeamHaloGrid fills its container with.
    /// </summary>
    public partial class GUIMonoHaloItem : _TALUGUIMonoGridItem

    {
    }
}
