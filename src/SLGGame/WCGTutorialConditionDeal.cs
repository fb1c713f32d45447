/*
 * Singleton that decides whether a single tutorial condition, or a tree of grouped conditions,
 * currently holds. The constructor builds a table indexed by condition type and fills it with one
 * dealer per registered type, and a single condition is routed to the dealer for its type. A group
 * object either wraps one condition or holds child groups combined by OR or AND. Each group's
 * result is compared with its trueEnable flag, which lets a group be negated. The group and list
 * overloads call each other recursively down the tree.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionDeal : Singleton<WCGTutorialConditionDeal>
    {
        private _AWCGBasicTutorialConditionDealer[] dealerList;

        public WCGTutorialConditionDeal()
        {
            // One slot per member of SLGTutorialConditionType, so type values are expected to run
            // from 0 to count minus 1; a value outside that would throw in RegDealer or IsEnable.
            dealerList = new _AWCGBasicTutorialConditionDealer[Enum.GetValues(typeof(SLGTutorialConditionType)).Length];

            RegDealer(new TutorialFalseDealer());
            RegDealer(new TutorialCommonDealer());
            RegDealer(new TutorialPlayerLevelDealer());
            RegDealer(new TutorialCastleLevelDealer());
            RegDealer(new TutorialDoneIdDealer());
            RegDealer(new TutorialStageSceneDealer());
            RegDealer(new ExistHeroNumDealer());
            RegDealer(new GetChapterDealer());
            RegDealer(new EnterTaskDealer());
            RegDealer(new EnterLevelDealer());
            RegDealer(new GetAdventureChapterState());
        }

        private void RegDealer(_AWCGBasicTutorialConditionDealer _condition)
        {
            if (_condition == null)
            {
                return;
            }

            // A later registration for the same type replaces the earlier dealer in that slot.
            dealerList[(int)_condition.conditionType] = _condition;
        }

        public bool IsEnable(_AWCGBasicTutorialCondition _condition)
        {
            if (_condition == null)
            {
                return false;
            }

            // A type with no registered dealer logs an error and counts as not met.
            var _dealer = dealerList[(int)_condition.conditionType];
            if (_dealer == null)
            {
                UnityEngine.Debug.LogError("条件处理器没有注册:" + _condition.conditionType);
                return false;
            }

            return _dealer.isEnable(_condition);
        }

        public bool IsEnable(WCGTutorialConditionGroupObj _condition)
        {
            bool _isTrue = true;

            // A null group counts as met.
            if (_condition == null)
            {
                return _isTrue;
            }

            if (!_condition.hasCondition())
            {
                // With no condition, the result is trueEnable itself.
                return (_isTrue == _condition.trueEnable);
            }

            // A group whose wrapped condition has a type other than NONE is judged by that
            // condition alone. The child list is used only when that type is NONE.
            if (_condition.conditionObj.conditionType != SLGTutorialConditionType.NONE)
            {
                // Comparing with trueEnable inverts the result when trueEnable is false. For
                // example, a met condition with trueEnable false gives false.
                return (IsEnable(_condition.conditionObj.condition) == _condition.trueEnable);
            }

            return (IsEnable(_condition.childConditionList, _condition.judgeType) == _condition.trueEnable);
        }

        public bool IsEnable(List<WCGTutorialConditionGroupObj> _condGroupList, EWCGJudgeChar _type)
        {
            // A null or empty list counts as met for every judge type, including OR.
            if (_condGroupList == null || _condGroupList.Count <= 0)
                return true;

            WCGTutorialConditionGroupObj _pCondGroup = null;
            for (int i = 0; i < _condGroupList.Count; ++i)
            {
                _pCondGroup = _condGroupList[i];
                if (_pCondGroup == null)
                    continue;

                // OR stops at the first met group, and AND stops at the first failed one. Null
                // entries are skipped, so a list holding only nulls gives false under OR and true
                // under AND.
                if (_type == EWCGJudgeChar.OR)
                {
                    if (IsEnable(_pCondGroup))
                        return true;

                }
                else if (_type == EWCGJudgeChar.AND)
                {
                    if (!IsEnable(_pCondGroup))
                        return false;
                }
                else
                {
                    // Any other judge type is handled the same way as AND.
                    if (!IsEnable(_pCondGroup))
                        return false;
                }
            }

            // Reaching here under OR means no group was met.
            if (_type == EWCGJudgeChar.OR)
                return false;

            if (_type == EWCGJudgeChar.AND)
                return true;

            return true;
        }
    }
}
