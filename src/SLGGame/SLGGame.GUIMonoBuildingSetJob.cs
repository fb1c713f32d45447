/*
 * Declares the job assignment window on _AALBasicUIWndMono, with static properties naming its
 * asset bundle path and object; GUIMonoBuildingSetJobSubDragItem reparents itself under this
 * window's instance while being dragged.
 */
using GarvaFen;
using Excel4CSharp;
using UnityEngine;

#pragma warning disable 109
#pragma warning disable 414
#pragma warning disable 1591

namespace SLGGame
{
    public partial class GUIMonoBuildingSetJob : _AALBasicUIWndMono
    {
        private static XLua.DelegateBridge _c__Hotfix0_ctor;
        public GUIMonoBuildingSetJob() : base()
        {
if (_c__Hotfix0_ctor != null){
    _c__Hotfix0_ctor.__Gen_Delegate_Imp6(this);
    return;
}

        }

        /// <summary >
        /// 相关资源的Assetbundle路径
        /// </summary >
        public static string assetPath { get { return "ui/ui_game"; } }

        /// <summary >
        /// 资源名字
        /// </summary >
        public static string objName { get { return "Win_BuildingSetJob"; } }
    }
}
