/*
 * Holds a PLAYER_LEVEL tutorial condition as an integer range built from the first two
 * colon-separated fields, in min:max order.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionPlayerLevel : _AWCGBasicTutorialCondition
    {
        private WCGIntRange _m_iRangeLevel;

        public WCGIntRange RangeLevel
        {
            get { return _m_iRangeLevel; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.PLAYER_LEVEL; }
        }

        public static WCGTutorialConditionPlayerLevel readCond(string _str)
        {
            var _obj = new WCGTutorialConditionPlayerLevel();
            string[] _objArray = _str.Split(':');
            // Fewer than two fields cannot form a range, so the method logs and returns null
            // before building anything. Fields past the second are ignored.
            if (_objArray.Length < 2)
            {
                UnityEngine.Debug.LogError("条件配置错误 - PLAYER_LEVEL example: enum:min:max Error Str: " + _str);
                return null;
            }

            try
            {
                // Any exception thrown while building the range from these two strings is caught
                // and becomes a logged error and a null result.
                _obj._m_iRangeLevel = new WCGIntRange(_objArray[0], _objArray[1]);
                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - PLAYER_LEVEL   example: enum:min:max Error Str: " + _str);
                return null;
            }
        }
    }
}
