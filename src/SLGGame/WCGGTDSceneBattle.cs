/*
 * Scene type based on _ATWCGBasicTDScene whose resources come from SLGGameResModule and whose init
 * hook does nothing.
 */
using UnityEngine;

namespace SLGGame
{
    public class WCGGTDSceneBattle : _ATWCGBasicTDScene<WCGGTDSceneBattle>
    {
        public WCGGTDSceneBattle()
        {
        }

        protected override GarvaFen.ALResourceCore _resourceCore { get { return SLGGameResModule.instance; } }

        protected override void _onSceneInited()
        {

        }
    }
}
