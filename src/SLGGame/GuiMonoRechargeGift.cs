/*
 * Supplies a fixed asset path and object name for one window, and a constructor that defers
 * entirely to an XLua hotfix delegate when one is present.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GuiMonoRechargeGift : _AALBasicUIWndMono
    {
        private static DelegateBridge _c__Hotfix0_ctor;
        /// <summary>
        /// With no hotfix registered, the constructor body has no effect.
        /// </summary>
        public GuiMonoRechargeGift()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            hotfix?.__Gen_Delegate_Imp6(this);
        }

        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        /// <summary>
        /// Differs from the details window's name only by the Details suffix.
        /// </summary>
        public static string objName
        {
            get { return "Win_RechargeGiftBag"; }
        }
    }
}
