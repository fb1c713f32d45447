/*
 * Base for condition dealers. Each dealer reports the condition type it handles, which
 * WCGTutorialConditionDeal uses as its table index, and decides whether a given condition is met.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public abstract class _AWCGBasicTutorialConditionDealer
    {
        public abstract SLGTutorialConditionType conditionType { get; }

        public abstract bool isEnable(_AWCGBasicTutorialCondition _condition);
    }
}
