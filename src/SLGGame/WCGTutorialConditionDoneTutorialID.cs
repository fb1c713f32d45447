/*
 * Holds a DONE_TUTORIAL_ID tutorial condition, which is a single tutorial id read from the whole
 * input string.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionDoneTutorialID : _AWCGBasicTutorialCondition
    {
        private long _m_lDoneTutorialId;

        public long doneTutorialID
        {
            get { return _m_lDoneTutorialId; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.DONE_TUTORIAL_ID; }
        }

        public static WCGTutorialConditionDoneTutorialID readCond(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("条件配置错误 - DONE_TUTORIAL_ID example: enum:tutorialId Error Str: " + _str);
                return null;
            }

            var _obj = new WCGTutorialConditionDoneTutorialID();
            try
            {
                // The entire string is parsed as one integer, so "3005" gives 3005. "3005:1" or
                // any non-digit text throws, and the method then logs and returns null.
                _obj._m_lDoneTutorialId = int.Parse(_str);
                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - DONE_TUTORIAL_ID example: enum:tutorialId Error Str: " + _str);
                return null;
            }
        }
    }
}
