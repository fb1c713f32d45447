using GarvaFen;
using UnityEngine.UI;
using UnityEngine;
using SLG.Rule;
using FixMath.NET;

namespace SLGGame
{
    /// <summary>
    /// List cell with no members of its own.
    /// </summary>
    public partial class GuiMonoBuildingListItem : _TALUGUIMonoGridItem
    {
    }
}
