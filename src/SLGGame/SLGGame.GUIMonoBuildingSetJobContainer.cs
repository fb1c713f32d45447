/*
 * Declares a container window of GUIMonoBuildingSetJobItem entries on _TALUGUIMonoContainerWnd,
 * whose constructor runs only a registered XLua hook and otherwise leaves setup to the base class.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJobContainer : _TALUGUIMonoContainerWnd<GUIMonoBuildingSetJobItem>
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoBuildingSetJobContainer() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
