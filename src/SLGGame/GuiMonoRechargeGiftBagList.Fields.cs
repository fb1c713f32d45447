// The view's UI fields that its windows use (the other half of GuiMonoRechargeGiftBagList).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;

namespace SLGGame
{
    public partial class GuiMonoRechargeGiftBagList
    {
        public GameObject closeBtn;
        /// <summary>
        /// diamondGiftTog, firstPayTog, monthCardTog, monthGiftTog and weekGiftTog each sit beside
        /// a window field of a matching GuiMonoSub type. limitTimeSaleTog and rechargeGiftWnd stand
        /// alone.
        /// </summary>
        public Toggle diamondGiftTog;
        public GuiMonoSubDiamondGift diamondGiftWnd;
        public Toggle firstPayTog;
        public GuiMonoSubFirstPay firstPayWnd;
        public Toggle limitTimeSaleTog;
        public Toggle monthCardTog;
        /// <summary>
        /// monthCardWdn is a GuiMonoSubMonthCard.
        /// </summary>
        public GuiMonoSubMonthCard monthCardWdn;
        public Toggle monthGiftTog;
        public GuiMonoSubMonthGift monthGiftWnd;
        public GuiMonoSubRechargeGift rechargeGiftWnd;
        /// <summary>
        /// redIconGo is a plain GameObject.
        /// </summary>
        public GameObject redIconGo;
        public Toggle weekGiftTog;
        public GuiMonoSubWeekGift weekGiftWnd;
    }
}
