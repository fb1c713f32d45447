using UnityEngine;
using UnityEngine.UI;
using GarvaFen;


namespace SLGGame
{
    /// <summary>
    /// The item type that GUIMonoTeamHaloGrid fills its container with.
    /// </summary>
    public class GUIMonoHaloItem : _TALUGUIMonoGridItem

    {
    }
}
