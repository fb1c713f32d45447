/*
 * Lazily created singleton that owns one texture resource manager and one GameObject resource
 * manager, both built in the constructor on the first Instance access.
 */
using UnityEngine;

namespace GarvaFen
{
    public partial class ALResourceDataCore
    {
        static ALResourceDataCore               g_instance;
        public ALTexture2DResourceMgr           textureMgr;
        public ALGameObjectResourceMgr          gameObjectMgr;

        /// <summary>
        /// Protected, so instances come only from Instance or from subclasses.
        /// </summary>
        protected ALResourceDataCore()
        {
            textureMgr      = new ALTexture2DResourceMgr();
            gameObjectMgr   = new ALGameObjectResourceMgr();
        }
        
        public static ALResourceDataCore        Instance
        { get {
                if (g_instance == null)
                {
                    g_instance                  = new ALResourceDataCore();
                }
                return g_instance;
            }
        }
    }
}
