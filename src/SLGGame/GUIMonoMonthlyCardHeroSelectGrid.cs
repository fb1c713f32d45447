/*
 * Declares a grid window typed over its own item class, plus that item class; each constructor
 * does nothing unless an XLua hotfix delegate is registered, in which case it receives the new
 * instance.
 */
using UnityEngine.EventSystems;
using UnityEngine.UI;
using GarvaFen;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public partial class GUIMonoMonthlyCardHeroSelectGrid : _TALUGUIMonoGridWnd<GUIMonoMonthlyCardHeroSelectGridItem>
    {
        /// <summary>
        /// Null until XLua registers a hotfix for this constructor; static, so it is shared by
        /// every instance.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoMonthlyCardHeroSelectGrid()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            hotfix?.__Gen_Delegate_Imp6(this);
        }
    }

    public partial class GUIMonoMonthlyCardHeroSelectGridItem : _TALUGUIMonoGridItem
    {
        /// <summary>
        /// Same pattern as the grid: this constructor has no effect unless this field holds a Lua
        /// hotfix.
        /// </summary>
        private static DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoMonthlyCardHeroSelectGridItem()
        {
            DelegateBridge hotfix = _c__Hotfix0_ctor;
            hotfix?.__Gen_Delegate_Imp6(this);
        }
    }
}
