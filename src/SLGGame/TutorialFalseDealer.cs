/*
 * Dealer registered for the NONE condition type; its check reports every condition it is given as
 * not met.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class TutorialFalseDealer : _AWCGBasicTutorialConditionDealer
    {
        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.NONE; }
        }

        public override bool isEnable(_AWCGBasicTutorialCondition _condition)
        {
            return false;
        }
    }
}
