// The window's own fields that its methods use (the other half of GuiWndSpeedUpGird).
namespace SLGGame
{
    using UnityEngine;
    using UnityEngine.UI;
    using System.Collections.Generic;
    using System;
    using DG.Tweening;
    using SLGGame.RefData;

    public partial class GuiWndSpeedUpGird
    {
        private System.Action<GuiWndSpeedUpItem, int> refreshFreeItemUpdateAction;
        private bool isUpdate;
        private float totalUpdateTime;
        /// <summary>
        /// totalUpdateGoldTime is an int while totalUpdateTime is a float, so assigning the float
        /// to it needs an explicit cast.
        /// </summary>
        private int totalUpdateGoldTime;
        private _SpeedUpWndInterface currentInterface;
        private int goldCost;
        /// <summary>
        /// speedUpItemList holds the item views and infoList the ItemInfo entries; nothing here
        /// keeps their lengths equal.
        /// </summary>
        private List<GuiWndSpeedUpItem> speedUpItemList;
        private List<ItemInfo> infoList;
        private int preposeNum;
        private int preposeState;
    }
}
