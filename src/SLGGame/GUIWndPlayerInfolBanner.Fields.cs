// The window's own fields that its methods use (the other half of GUIWndPlayerInfolBanner).
namespace SLGGame
{
    using UnityEngine;
    using GarvaFen;
    using SLGGame.RefData;

    public partial class GUIWndPlayerInfolBanner
    {
        private RefData.Vip vipRefdata;
    }
}
