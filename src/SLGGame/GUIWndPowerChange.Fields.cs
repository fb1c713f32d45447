// The window's own fields that its methods use (the other half of GUIWndPowerChange).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;

    public partial class GUIWndPowerChange
    {
        private long _m_vChange;
    }
}
