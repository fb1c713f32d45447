// The window's own fields that its methods use (the other half of GuiWndSpeedUpItem).
namespace SLGGame
{
    using GarvaFen;
    using SLGGame.RefData;
    using UnityEngine;

    public partial class GuiWndSpeedUpItem
    {
        /// <summary>
        /// All four button callbacks take one int, whereas GuiWndSpeedUpGird's
        /// refreshFreeItemUpdateAction takes the item plus an int.
        /// </summary>
        public System.Action<int> freeBtnAction;
        public System.Action<int> diamondSpeedBtnAction;
        public System.Action<int> continuityBtnAction;
        public System.Action<int> doneBtnAction;
        /// <summary>
        /// isGoldItem and isFreeItem are separate bools, so an item can carry both or neither.
        /// </summary>
        private bool isGoldItem;
        private bool isFreeItem;
        private _SpeedUpWndInterface currentInerface;
        private GUIWndBackpackItem item;
        /// <summary>
        /// Two text strings stored per item, alongside currentColor.
        /// </summary>
        private string speedUpFreeDesOK;
        private string speedUpFreeDesNotYet;
        private Color currentColor;
        private int currentIndex;
    }
}
