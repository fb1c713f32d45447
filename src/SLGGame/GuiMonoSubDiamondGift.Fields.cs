// The view's UI fields that its windows use (the other half of GuiMonoSubDiamondGift).
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using GarvaFen;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

namespace SLGGame
{
    public partial class GuiMonoSubDiamondGift
    {
        public GuiMonoRechargeGiftDiamonItem[] diamondItemList;
    }
}
