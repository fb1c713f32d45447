using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// Sub-window mono for a battle player halo; no prefab name.
    /// </summary>
    public partial class GUIMonoBattlePlayerHalo : GarvaFen._AALBasicUIWndMono
    {
    

    }
}
