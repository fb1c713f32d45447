/*
 * Counts down skill cooldowns once per frame. For every entity with a SkillCooldown component,
 * each entry in CooldownData loses the frame's DeltaTime and is removed when it reaches zero or
 * below, so an entry still in the list means that skill is still cooling down.
 */
using Entitas;
using System.Collections.Generic;
using SLGGame.RefData;
using XLua;

namespace SLGBattle
{
    [Hotfix]
    public class SkillCoolDownSystem : IExecuteSystem
    {
        private LogicContext _m_logicContext;

        private IGroup<LogicEntity> _m_skillCooldownEntityGroup;

        public SkillCoolDownSystem(Contexts _contexts)
        {
            _m_logicContext = _contexts.logic;
            _m_skillCooldownEntityGroup = _m_logicContext.GetGroup(LogicMatcher.SkillCooldown);
        }

        public void Execute()
        {
            if (_m_skillCooldownEntityGroup.count <= 0)
            {
                return;
            }

            var deltaTime = _m_logicContext.time.DeltaTime;
            //一帧流逝的时间
            foreach (var curEntity in _m_skillCooldownEntityGroup)
            {
                var _skillCooldown = curEntity.skillCooldown;
                if (_skillCooldown == null)
                {
                    continue;
                }
                List<SkillCooldown> _listSkillCoolDown = _skillCooldown.CooldownData;
                if (_listSkillCoolDown == null || _listSkillCoolDown.Count == 0)
                {
                    continue;
                }
                // Walks backwards so that RemoveAt does not shift entries not yet visited.
                for (int i = _listSkillCoolDown.Count - 1; i >= 0; i--)
                {
                    SkillCooldown CurSkillCoolDown = _listSkillCoolDown[i];
                    CurSkillCoolDown.CoolDownTime -= deltaTime;
                    // E.g. 0.02 left with DeltaTime 0.033 becomes -0.013 and is removed, while 0.5
                    // becomes 0.467 and is written back to its slot.
                    if(CurSkillCoolDown.CoolDownTime <= 0)
                    {
                        _listSkillCoolDown.RemoveAt(i);
                        continue;
                    }
                    _listSkillCoolDown[i] = CurSkillCoolDown;
                }
            }
        }
    }
}
