using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using SLGGame;


namespace SLGGame
{
    /// <summary>
    /// Binds this window class to its prefab. It has no static path or name accessors.
    /// </summary>
    [ALUIBindComponent_AutoCreate("Client/Outer/a_local/ngui/prefab/gui_prop/Win_GarrisonListItem.prefab")]
    public partial class GUIMonoGarrisonListItem : _AALBasicUIWndMono
    {
    }
}
