// The window's own fields that its methods use (the other half of GUIWndMarchRetreat).
namespace SLGGame
{
    using GarvaFen;
    using UnityEngine;

    public partial class GUIWndMarchRetreat
    {
        private MarchInfo info;
        private int haveCount;
        private int remainTime;
        private int needTime;
    }
}
