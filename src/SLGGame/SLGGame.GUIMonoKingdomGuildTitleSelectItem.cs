/*
 * Declares the item type used by GUIMonoKingdomGuildTitleSelectGrid, built on
 * _TALUGUIMonoGridItem; its constructor only calls an XLua hook when one is set.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoKingdomGuildTitleSelectItem : _TALUGUIMonoGridItem
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoKingdomGuildTitleSelectItem() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
