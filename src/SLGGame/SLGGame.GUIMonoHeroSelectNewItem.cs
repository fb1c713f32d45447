/*
 * Declares a grid item type on _TALUGUIMonoGridItem; its constructor does nothing beyond the base
 * constructor unless an XLua hook is registered.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoHeroSelectNewItem : _TALUGUIMonoGridItem
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoHeroSelectNewItem() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
