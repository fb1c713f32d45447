// The window's own fields that its methods use (the other half of GuiWndSpeedUpItemUse).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;
    using UnityEngine.UI;

    public partial class GuiWndSpeedUpItemUse
    {
        private int currentNum;
        private ItemInfo itemInfo;
        private int maxNum;
        private _SpeedUpWndInterface currentInterface;
        private GUIWndBackpackItem item;
        private bool isChangeCurrentNumByBtn;
        private RefData.SpeedUp speedUpRefdata;
        private float closeFreeTime;
    }
}
