/*
 * Declares a grid window over GUIMonoKingdomPersonalTitleSelectItem entries on
 * _TALUGUIMonoGridWnd; its constructor adds no setup of its own and only calls a registered XLua
 * hook with the instance.
 */
using GarvaFen;
using Excel4CSharp;
using SLGGame;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoKingdomPersonalTitleSelectGrid : _TALUGUIMonoGridWnd<GUIMonoKingdomPersonalTitleSelectItem>
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoKingdomPersonalTitleSelectGrid() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
