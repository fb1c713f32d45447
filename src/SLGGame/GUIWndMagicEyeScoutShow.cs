/*
 * A top-layer window that supplies only its prefab asset path, object name and resource module to
 * the base window, and does nothing in any of its lifecycle hooks.
 */
using UnityEngine;
using GarvaFen;

namespace SLGGame
{
    public class GUIWndMagicEyeScoutShow : SLGBasicUIWnd<GUIWndMagicEyeScoutShow, GUIMonoMagicEyeScoutShow>
    {
        /// <summary>
        /// Places the window on the TOP layer.
        /// </summary>
        public GUIWndMagicEyeScoutShow()
            : base(GarvaFen.EALUIWndLayer.TOP)
        { }

        protected override string _monoAssetPath
        {
            get { return GUIMonoMagicEyeScoutShow.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoMagicEyeScoutShow.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            // The prefab is loaded through the game resource module.
            get { return SLGGameResModule.instance; }
        }

        protected override void _onWndInitDone()
        {
            
        }

        protected override void _onShowWnd()
        {
            
        }

        protected override void _onHideWnd()
        {
            
        }

        protected override void _onReset()
        {
            
        }

        protected override void _onDiscard()
        {
            
        }
    }
}
