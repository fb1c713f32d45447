/*
 * Declares a job item window on _AALBasicUIWndMono; the constructor forwards the new instance to
 * an XLua hook if one is set and otherwise adds nothing.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobItem : _AALBasicUIWndMono
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoBuildingSetJobItem() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
