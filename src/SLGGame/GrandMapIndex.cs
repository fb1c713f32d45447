/*
 * Resolves a main id to the grand map reference asset, with the path "refdata/", "map_" plus
 * mainId and the object "GrandMap_" plus mainId.
 */
using System;
using GarvaFen;
using UnityEngine;
using XLua;
using fpmath;

namespace SLGGame
{
    [Serializable]
    public class GrandMapIndex : WCGBasicResIndexInfo
    {
        [CSharpCallLua]
        public GrandMapIndex()
        {

        }

        public override string assetPath
        {
            [CSharpCallLua]
            get { return StringUtil.StringBuild("refdata/", "map_", mainId); }
        }

        public override string objName
        {
            // subId plays no part, so indexes that differ only in subId name the same object.
            [CSharpCallLua]
            get { return StringUtil.StringBuild("GrandMap_", mainId); }
        }

    }

}
