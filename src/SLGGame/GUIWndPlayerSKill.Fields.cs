// The window's own fields that its methods use (the other half of GUIWndPlayerSKill).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerSKill
    {
        private GUIWndPlayerEconomicsSKill economicsSKillWnd;
        private GUIWndPlayerStrategySKill strategySKillWnd;
        private int tag;
    }
}
