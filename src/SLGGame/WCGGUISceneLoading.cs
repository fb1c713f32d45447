/*
 * A singleton addition scene that shows the loading window with ShowWndInTime(1.2, 0) on entry and
 * calls HideWndWatiNextFrame on quit.
 */
using SLGBattle;
using UnityEngine;
using GarvaFen;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGGUISceneLoading : _ATWCGBasicAdditionUIScene<WCGGUISceneLoading>
    {
        /// <summary>
        /// Seconds passed to ShowWndInTime on every entry.
        /// </summary>
        private float _m_LoadingTime = 1.2f;

        public WCGGUISceneLoading()
        {
        }

        protected override void _onEnterScene()
        {
            GUIWndLoading.instance.ShowWndInTime(_m_LoadingTime ,0);
        }

        protected override void _onQuitScene()
        {
            GUIWndLoading.instance.HideWndWatiNextFrame();
        }

        protected override void _onSceneInited()
        {
        }
    }
}
