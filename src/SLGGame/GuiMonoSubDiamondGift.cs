using GarvaFen;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Declares no members; all behaviour comes from _AALBasicUIWndMono.
    /// </summary>
    public partial class GuiMonoSubDiamondGift : _AALBasicUIWndMono
    {
    }
}
