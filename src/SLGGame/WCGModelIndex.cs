/*
 * Maps ids to an actor model: bundle "actor/actor_" plus mainId and object
 * "actor_{mainId}_{subId}" with no padding, so 5 and 12 give "actor_5_12".
 */
using System;
using GarvaFen;
using UnityEngine;

namespace SLGGame
{
    [Serializable]
    public class WCGModelIndex : WCGBasicResIndexInfo
    {
        [XLua.CSharpCallLua]
        public WCGModelIndex()
        {

        }

        public override string assetPath
        {
            [XLua.CSharpCallLua]
            get { return "actor/actor_" + mainId; }
        }

        public override string objName
        {
            [XLua.CSharpCallLua]
            get { return "actor_" + mainId + "_" + subId; }
        }
    }
}
