/*
 * Pairs a constant asset path with an object name for one window; construction runs nothing unless
 * an XLua hotfix delegate is set.
 */
using GarvaFen;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GuiMonoPaymentSwitch : _AALBasicUIWndMono
    {
        /// <summary>
        /// Read once per construction into a local before the null-conditional call.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        public GuiMonoPaymentSwitch()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            hotfix?.__Gen_Delegate_Imp6(this);
        }

        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        /// <summary>
        /// A constant literal, so nothing is cached or configurable per instance.
        /// </summary>
        public static string objName
        {
            get { return "Win_PaymentSwitch"; }
        }
    }
}
