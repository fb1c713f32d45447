/*
 * Scene type entered by WCGGStageMain, drawing resources from SLGGameResModule, with an empty init
 * hook.
 */
using UnityEngine;

namespace SLGGame
{
    public class WCGGTDSceneMain : _ATWCGBasicTDScene<WCGGTDSceneMain>
    {
        public WCGGTDSceneMain()
        {
        }

        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onSceneInited()
        {
        }
    }
}
