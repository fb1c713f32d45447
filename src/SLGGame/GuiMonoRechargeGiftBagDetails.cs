/*
 * Declares a window with a fixed asset path and object name, and a grid window typed over an item
 * class; both constructors hand the new instance to an XLua hotfix delegate when one is
 * registered, and otherwise do nothing.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GuiMonoRechargeGiftBagDetails : _AALBasicUIWndMono
    {
        /// <summary>
        /// Each class keeps its own static hotfix field, so patching this constructor does not
        /// affect the grid's.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        public GuiMonoRechargeGiftBagDetails()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            hotfix?.__Gen_Delegate_Imp6(this);
        }

        /// <summary>
        /// Shares the path used by the other windows here, so only objName distinguishes them.
        /// </summary>
        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public static string objName
        {
            get { return "Win_RechargeGiftBagDetails"; }
        }
    }

    public partial class GuiMonoRechargeGiftBagDetailsGrid : _TALUGUIMonoGridWnd<GuiMonoRechargeGiftBagDetailsGridItem>
    {
        /// <summary>
        /// Unlike the window above, the grid exposes no asset path or name; this hotfix hook is its
        /// only member.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        public GuiMonoRechargeGiftBagDetailsGrid()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            // Copying to a local means the static field is read once, so the null check and the
            // call see the same delegate.
            hotfix?.__Gen_Delegate_Imp6(this);
        }
    }
}
