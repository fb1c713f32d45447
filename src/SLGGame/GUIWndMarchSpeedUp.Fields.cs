// The window's own fields that its methods use (the other half of GUIWndMarchSpeedUp).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndMarchSpeedUp
    {
        private MarchInfo info;
        private int haveCount;
        private RefData.Vip vipData;
        private int remainTime;
        private int needTime;
    }
}
