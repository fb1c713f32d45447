/*
 * An additional UI scene for the transparent background window: entering loads it, load completion
 * marks the scene initialized and shows it, and quitting discards it.
 */
using UnityEngine;
using UnityEngine.UI;

using GarvaFen;

namespace SLGGame
{
    public class WCGPUIAddSceneTransparentBk : _ATWCGBasicAdditionUIScene<WCGPUIAddSceneTransparentBk>
    {
        protected override void _onEnterScene()
        {
            WCGPGUIWndTransparentBk.instance.load(setSceneInited);
        }

        protected override void _onQuitScene()
        {
            WCGPGUIWndTransparentBk.instance.discard();
        }

        protected override void _onSceneInited()
        {
            WCGPGUIWndTransparentBk.instance.showWnd(null);
        }
    }// lanraria package
} // namespace SLGGame
