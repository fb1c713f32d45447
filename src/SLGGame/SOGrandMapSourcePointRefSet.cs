/*
 * Reference set of grand map resource points, loaded from Resources and searched by map element
 * type and level.
 */
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using XLua;

namespace SLGGame
{
    public class SOGrandMapSourcePointRefSet : _TALSOBasicRefSet<GroundMapSourceRefObj>
    {
        [CSharpCallLua]
        public SOGrandMapSourcePointRefSet()
        {
        }

        /// <summary>
        /// GetGrandMapRef does not use assetPath; it loads from build_res/__DLExport by objName
        /// alone.
        /// </summary>
        public static string assetPath
        {
            [CSharpCallLua]
            get { return "refdata/game_refdata"; }
        }

        public static string objName
        {
            [CSharpCallLua]
            get { return "GrandMapResource"; }
        }

        [CSharpCallLua]
        public static SOGrandMapSourcePointRefSet GetGrandMapRef()
        {
            SOGrandMapSourcePointRefSet _ref = null;
            // Resources.Load returns null when no asset of this type exists at the path.
            _ref = UnityEngine.Resources.Load<SOGrandMapSourcePointRefSet>("build_res/__DLExport/" + objName);
            return _ref;
        }

        /// <summary>
        /// 根据枚举和等级查找GroundMapSourceRefObj
        /// </summary>
        [CSharpCallLua]
        public static GroundMapSourceRefObj GetGroundMapSourceRefObj(MapObjectElement _element,int _level)
        {
            // Loads the set again on each call and reads refList straight from the result, so the
            // asset must exist. It returns the first row that matches both element and level;
            // otherwise it logs an error and returns null.
            List<GroundMapSourceRefObj> _rlist = GetGrandMapRef().refList;
            for (int i = 0; i < _rlist.Count; i++)
            {
                if (_rlist[i].mapResType == _element && _rlist[i].level == _level)
                {
                    return _rlist[i];
                }
            }

            UnityEngine.Debug.LogError("大地图表中子表SourcePoint 表找不到枚举" + _element +", 等级："+ _level);
            return null;
        }
    }
}
