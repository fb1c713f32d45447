/*
 * Holds an ENTER_TASK tutorial condition parsed from a colon-separated string. The first field is
 * the task id, and an optional second field sets the Common flag.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class SLGTutorialConditionEnterTask : _AWCGBasicTutorialCondition
    {
        private int _m_vTaskId;

        private bool _m_vCommon;

        public int TaskId
        {
            get { return _m_vTaskId; }
        }

        public bool Common
        {
            get { return _m_vCommon; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.ENTER_TASK; }
        }

        /// <summary>
        /// Parses "taskId[:flag]" and ignores fields past the second. Example: "1203" gives TaskId
        /// 1203 and Common true; "1203:0" gives Common false; "1203:abc" gives Common true. An
        /// empty string or a non-integer id logs an error and returns null.
        /// </summary>
        public static SLGTutorialConditionEnterTask readCond(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("条件配置错误 - SLGTutorialConditionEnterTask example: enum:taskId[:0] Error Str: " + _str);
                return null;
            }

            var _obj = new SLGTutorialConditionEnterTask();
            string[] _objArray = _str.Split(':');
            try
            {
                _obj._m_vTaskId = int.Parse(_objArray[0]);
                if (_objArray.Length > 1)
                {
                    // Only the exact text "0" clears the flag; anything else, including "00" or
                    // "false", sets it.
                    _obj._m_vCommon = !_objArray[1].Equals("0");
                }
                else
                {
                    _obj._m_vCommon = true;
                }

                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - SLGTutorialConditionEnterTask   example: enum:taskId[:0] Error Str: " + _str);
                return null;
            }
        }
    }
}
