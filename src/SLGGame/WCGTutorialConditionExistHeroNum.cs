/*
 * Holds an EXIST_HERO_NUM tutorial condition carrying one hero count.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionExistHeroNum : _AWCGBasicTutorialCondition
    {
        private int _m_iHeroNum;

        public int HeroNum
        {
            get { return _m_iHeroNum; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.EXIST_HERO_NUM; }
        }

        public static WCGTutorialConditionExistHeroNum readCond(string _str)
        {
            var _obj = new WCGTutorialConditionExistHeroNum();
            string[] _objArray = _str.Split(':');
            try
            {
                // Only the first colon-separated field is read, so "3:9" gives HeroNum 3. A
                // non-integer first field logs an error and returns null.
                _obj._m_iHeroNum = int.Parse(_objArray[0]);
                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - PLAYER_LEVEL   example: enum:num Error Str: " + _str);
                return null;
            }
        }
    }
}
