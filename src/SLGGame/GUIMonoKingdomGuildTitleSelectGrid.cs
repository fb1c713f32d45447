/*
 * Declares a grid window over GUIMonoKingdomGuildTitleSelectItem entries, built on
 * _TALUGUIMonoGridWnd; its constructor only forwards the new instance to an XLua hook when one is
 * registered.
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
    public partial class GUIMonoKingdomGuildTitleSelectGrid : _TALUGUIMonoGridWnd<GUIMonoKingdomGuildTitleSelectItem>
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoKingdomGuildTitleSelectGrid() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
