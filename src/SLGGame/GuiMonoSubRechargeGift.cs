using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; all behaviour comes from _AALBasicUIWndMono.
    /// </summary>
    public partial class GuiMonoSubRechargeGift : _AALBasicUIWndMono
    {
    }
}
