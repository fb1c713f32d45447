// The window's own fields that its methods use (the other half of GuiWndSpeedUp).
namespace SLGGame
{
    using System;
    using GarvaFen;
    using UnityEngine;
    using UnityEngine.UI;
    using DG.Tweening;

    public partial class GuiWndSpeedUp
    {
        private GuiWndSpeedUpGird buildGird;
        /// <summary>
        /// Same _SpeedUpWndInterface type as GuiWndSpeedUpGird.currentInterface and
        /// GuiWndSpeedUpItem.currentInerface.
        /// </summary>
        private _SpeedUpWndInterface currentSpeedInterFace;
        private SpeedWinType currentWinType;
        private float upgradeTime;
        private float totalTime;
        private int targetLevel;
        private string titleName;
        private string targetName;
        /// <summary>
        /// isNoRefurbishUi and isRefurbishUi are two independent bools, not one flag, so both can
        /// be true or false at once.
        /// </summary>
        private bool isNoRefurbishUi;
        private float totalUpdateTime;
        private bool isRefurbishUi;
        /// <summary>
        /// Parameterless callbacks, null until assigned.
        /// </summary>
        private System.Action refurbishUiAciton;
        private System.Action speedOverAciton;
    }
}
