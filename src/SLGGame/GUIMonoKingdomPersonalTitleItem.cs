/*
 * Declares a personal title item window on _AALBasicUIWndMono whose constructor only passes the
 * new instance to an XLua hook when that static field is non-null.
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
    public partial class GUIMonoKingdomPersonalTitleItem : _AALBasicUIWndMono
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoKingdomPersonalTitleItem() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
