/*
 * One row of the grand map resource point table. _refId exposes id as the row key, and
 * SOGrandMapSourcePointRefSet finds rows by mapResType and level.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using XLua;

namespace SLGGame
{
    [Serializable]
    public class GroundMapSourceRefObj : _IALBasicRefObj
    {
        [CSharpCallLua]
        public GroundMapSourceRefObj()
        {

        }

        public long _refId => id;

        public long id;
        public MapObjectElement mapResType;
        public int level;
        public string spriteName;
        public string icon;
        public float offset_X;
        public float offset_Y;
        public int resouceType;
        public float speed;
        public string des;
        public List<int> rewardId;
    }

}
