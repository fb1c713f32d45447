/*
 * Holds one leaf condition as a type plus its raw parameter text, parsed from "TYPE:info" by
 * readCondition, and builds the concrete _AWCGBasicTutorialCondition from them only when condition
 * is first read.
 */
using System;
using UnityEngine;

namespace SLGGame
{
    [Serializable]
    public class WCGTutorialConditionObj
    {
        public SLGTutorialConditionType conditionType;
        public string infoStr = string.Empty;

        [NonSerialized]
        bool _m_bInit;
        [NonSerialized]
        _AWCGBasicTutorialCondition _m_cConditionInfo;

        public _AWCGBasicTutorialCondition condition
        {
            get
            {
                // The first read builds and caches the result, even a null one; infoStr is then
                // cleared, so it is empty for any later use or serialization.
                if (!_m_bInit)
                {
                    _m_bInit = true;
                    _m_cConditionInfo = _AWCGBasicTutorialCondition.readCondition(conditionType, infoStr);
                    infoStr = string.Empty; // 释放内存
                }
                return _m_cConditionInfo;
            }
        }

        public WCGTutorialConditionObj()
        {
        }

        public static WCGTutorialConditionObj readCondition(string _str)
        {
            // Only the first ':' splits the text, so "TYPE:a:b" gives the info "a:b".
            int tIdx = _str.IndexOf(':');
            // Rejects both -1 (no ':') and 0 (nothing before the ':').
            if (0 >= tIdx)
            {
                Debug.LogWarning("空的条件字符串:" + _str);
                return null;
            }
            string enumStr = _str.Substring(0, tIdx);
            // Case-insensitive; a name that is not a member of the enum makes Enum.Parse throw,
            // and that exception is not caught here.
            SLGTutorialConditionType tType = (SLGTutorialConditionType)Enum.Parse(typeof(SLGTutorialConditionType), enumStr, true);
            string tInfoStr = _str.Substring(tIdx + 1);
            if (tType == SLGTutorialConditionType.NONE)
            {
                Debug.LogWarning("错误的条件类型:" + _str);
                return null;
            }
            WCGTutorialConditionObj tRet = new WCGTutorialConditionObj();
            tRet.conditionType = tType;
            tRet.infoStr = tInfoStr;
            return tRet;
        }
    }
}
