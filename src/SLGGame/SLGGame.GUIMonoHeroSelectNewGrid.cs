/*
 * Declares a grid window of GUIMonoHeroSelectNewItem entries on _TALUGUIMonoGridWnd, whose
 * constructor only passes this instance to an XLua hook when one is registered.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoHeroSelectNewGrid : _TALUGUIMonoGridWnd<GUIMonoHeroSelectNewItem>
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoHeroSelectNewGrid() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
