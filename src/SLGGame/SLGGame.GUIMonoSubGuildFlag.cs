/*
 * Declares a window type on _AALBasicUIWndMono whose constructor checks a static XLua hook and,
 * when it is set, passes the new instance to it.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoSubGuildFlag : _AALBasicUIWndMono
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoSubGuildFlag() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }
    }
}
