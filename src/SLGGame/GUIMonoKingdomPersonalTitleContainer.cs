/*
 * Declares a container window holding GUIMonoKingdomPersonalTitleItem entries on
 * _TALUGUIMonoContainerWnd; the constructor does nothing unless an XLua hook is registered, in
 * which case the hook receives this instance.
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
    public partial class GUIMonoKingdomPersonalTitleContainer : _TALUGUIMonoContainerWnd<GUIMonoKingdomPersonalTitleItem>
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoKingdomPersonalTitleContainer() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
