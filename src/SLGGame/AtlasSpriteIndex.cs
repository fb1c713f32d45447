/*
 * Maps a main and sub id to the UI atlas bundle path and sprite object name for map sprites, and
 * parses ';'-separated index lists into instances.
 */
using System;
using System.Collections.Generic;
using GarvaFen;
using UnityEngine;
using XLua;
using fpmath;

namespace SLGGame
{
    [Serializable]
    public class AtlasSpriteIndex : WCGBasicResIndexInfo
    {
        [CSharpCallLua]
        public AtlasSpriteIndex()
        {

        }

        public override string assetPath
        {
            [CSharpCallLua]
            get { return "ui/map_" + mainId; }
        }

        public override string objName
        {
            [CSharpCallLua]
            get { return "map_" + mainId + "_" + subId.ToString("d4"); }
        }

        [CSharpCallLua]
        public static List<AtlasSpriteIndex> readIndexList(string _str, string _columnName = "")
        {
            List<AtlasSpriteIndex> _result = new List<AtlasSpriteIndex>();
            AtlasSpriteIndex _index = null;
            // Empty pieces are dropped, so "a;;b;" yields two indexes and an empty string yields
            // an empty list.
            string[] _strList = _str.Split(new string[1] { ";" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < _strList.Length; i++)
            {
                _index = new AtlasSpriteIndex();
                _index.readIndex(_strList[i], _columnName);
                _result.Add(_index);
            }
            return _result;
        }

        /// <summary>
        /// These static counterparts of the two properties work without an instance and must build
        /// the same strings.
        /// </summary>
        [CSharpCallLua]
        public static string getAssetPath(int _mainId)
        {
            return "ui/map_" + _mainId;
        }


        [CSharpCallLua]
        public static string getObjName(int _mainId, int _subId)
        {
            return StringUtil.StringBuild("map_", _mainId, "_", _subId.ToString("d4"));
        }
    }
}
