using System;
using System.Collections.Generic;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// Index of a UI sprite: mainId picks the bundle, subId the sprite in it. The static helpers
    /// must build the same strings as assetPath and objName, for example 7 and 2 give
    /// "ui/sprite_7" and "sprite_7_2".
    /// </summary>
    [Serializable]
    public class WCGGSpriteIndex : WCGBasicResIndexInfo
    {
        public WCGGSpriteIndex() : base()
        {
        }

        public override string assetPath
        {
            get { return "ui/sprite_" + this.mainId; }
        }

        public override string objName
        {
            get { return "sprite_" + this.mainId + "_" + this.subId; }
        }

        public static string getAssetPath(int _mainId)
        {
            return "ui/sprite_" + _mainId;
        }

        public static string getObjName(int _mainId, int _subId)
        {
            return "sprite_" + _mainId + "_" + _subId;
        }
    }
}
