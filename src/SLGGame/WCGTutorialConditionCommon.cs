/*
 * Holds a COMMON tutorial condition parsed from a colon-separated string. The first field names a
 * SLGTutorialConditionCommonType member, and the optional second field sets the Satisfy flag. Any
 * further fields are kept, in order, as raw string parameters.
 */
using System.Collections.Generic;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionCommon : _AWCGBasicTutorialCondition
    {
        private bool _m_vSatisfy;

        /// <summary>
        /// Stays null unless the string has at least three fields, so readers must expect null
        /// rather than an empty list.
        /// </summary>
        private List<string> _m_lParamList;

        private SLGTutorialConditionCommonType _m_vCommonType;

        public bool Satisfy
        {
            get { return _m_vSatisfy; }
        }

        public List<string> ParamList
        {
            get { return _m_lParamList; }
        }

        public SLGTutorialConditionCommonType CommonType
        {
            get { return _m_vCommonType; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.COMMON; }
        }

        public static WCGTutorialConditionCommon readCond(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("条件配置错误 - WCGTutorialConditionCommon example: enum:FIRST_KILLMONSTER_WINDORC[:1001], Error Str: " + _str);
                return null;
            }

            var _obj = new WCGTutorialConditionCommon();
            string[] _objArray = _str.Split(':');
            try
            {
                // The name match ignores case. An unknown name throws, and the catch turns that
                // into a logged error and a null result.
                _obj._m_vCommonType = (SLGTutorialConditionCommonType)System.Enum.Parse(typeof(SLGTutorialConditionCommonType), _objArray[0], true);
                if (_objArray.Length > 1)
                {
                    // Any second field other than exactly "0" makes Satisfy true. With no second
                    // field, Satisfy defaults to true.
                    _obj._m_vSatisfy = !_objArray[1].Equals("0");
                }
                else
                {
                    _obj._m_vSatisfy = true;
                }

                if (_objArray.Length > 2)
                {
                    _obj._m_lParamList = new List<string>();
                    // Parameters are copied from the third field onward. Example: "X:1:1001:2"
                    // gives Satisfy true and ParamList ["1001", "2"].
                    for (int pIdx = 2; pIdx < _objArray.Length; ++pIdx)
                    {
                        _obj._m_lParamList.Add(_objArray[pIdx]);
                    }
                }

                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - WCGTutorialConditionCommon   example: enum:FIRST_KILLMONSTER_WINDORC[:1001] Error Str: " + _str);
                return null;
            }
        }
    }
}
