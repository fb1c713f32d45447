/*
 * Condition of type NONE that carries no data. readCond ignores its input and returns a new
 * instance; the NONE dealer reports such a condition as not met.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionFalse : _AWCGBasicTutorialCondition
    {
        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.NONE; }
        }

        public static WCGTutorialConditionFalse readCond(string _str)
        {
            return new WCGTutorialConditionFalse();
        }
    }
}
