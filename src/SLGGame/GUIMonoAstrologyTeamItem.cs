using GarvaFen;
using UnityEngine;
using UnityEngine.UI;


namespace SLGGame
{
    /// <summary>
    /// Grid item for one team in astrology screens; placed by its grid.
    /// </summary>
    public partial class GUIMonoAstrologyTeamItem : _TALUGUIMonoGridItem
    {
    }			
}
