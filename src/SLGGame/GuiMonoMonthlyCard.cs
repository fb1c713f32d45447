/*
 * Window class exposing a constant asset path and object name, with a constructor that only calls
 * an XLua hotfix delegate when one is registered.
 */
using GarvaFen;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Events;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    public partial class GuiMonoMonthlyCard : _AALBasicUIWndMono
    {
        /// <summary>
        /// Static, so one hotfix covers every instance; null leaves the constructor with no effect.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        // Methods
        public GuiMonoMonthlyCard()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            hotfix?.__Gen_Delegate_Imp6(this);
        }

        /// <summary>
        /// Same value as the other window classes in this document, so only objName tells them
        /// apart.
        /// </summary>
        public static string assetPath
        {
            get { return "ui/ui_game"; }
        }

        public static string objName
        {
            get { return "Win_MonthlyCard"; }
        }
    }
}
