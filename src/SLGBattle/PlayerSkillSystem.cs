/*
 * Drives player global skills each frame while the battle is in the Doing state. Entities carrying
 * an astrology bullet are mirrored into a list through group add and remove events. Once a
 * bullet's configured delay has passed, a player-skill bullet is created through the battle utils
 * service and the entry leaves the list. The system also opens each side's global-skill switch
 * after the configured start time when there is no city wall, and counts down each side's release
 * timer.
 */
using System.Collections.Generic;
using Entitas;
using TrueSync;
using RefData = SLGGame.RefData;


namespace SLGBattle
{
    public class PlayerSkillSystem : IExecuteSystem, IInitializeSystem, ITearDownSystem
    {
        private Contexts _m_Contexts;
        private LogicContext _m_Logic;
        private IGroup<LogicEntity> _m_skillEntityGroup;
        /// <summary>
        /// Bullets still waiting for their activation delay. The group callbacks fill and empty it,
        /// and Execute trims an entry once its bullet fires.
        /// </summary>
        private List<LogicEntity> _m_bulletEntitys;

        public PlayerSkillSystem(Contexts _contexts) : base()
        {
            _m_Contexts = _contexts;
            _m_Logic = _contexts.logic;
            _m_bulletEntitys = new List<LogicEntity>();
            _m_skillEntityGroup = _m_Logic.GetGroup(LogicMatcher.AstrologyBulletInstance);
            // The handlers only see entities added after this subscription, so entities already in
            // the group when the system is built are not in the list.
            _m_skillEntityGroup.OnEntityAdded += GroupChanged;
            _m_skillEntityGroup.OnEntityRemoved += RemovedGroupChange;
        }
        
        private void GroupChanged(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_bulletEntitys.Add(entity);
        }

        private void RemovedGroupChange(IGroup<LogicEntity> group, LogicEntity entity, int index, IComponent component)
        {
            _m_bulletEntitys.Remove(entity);
        }

        public void Execute()
        {
           
            if (_m_Contexts.logic.battleState.BattleState != BattleState.Doing)
            {
                return;
            }

            if (_m_skillEntityGroup.count != 0)
            {
                FP curTime = _m_Logic.time.Time;
                
                // Iterates backwards so that removing the current entry does not shift entries
                // still to be visited.
                for (int i = _m_bulletEntitys.Count - 1; i >= 0; i--)
                {
                    var bullet = _m_bulletEntitys[i].astrologyBulletInstance;

                    FP intervalTime = curTime - bullet.CreateTime;

                    var bulletRef = RefData.BulletTable.BulletsByKey(bullet.BulletRef);
                    // The table delay is scaled by 0.001, so a value of 500 becomes 0.5. The
                    // bullet fires on the first frame whose elapsed time is strictly greater than
                    // that.
                    if (intervalTime > (FP)(bulletRef.ActiveEffectDelayTime * 0.001f))
                    {
                        _m_Contexts.meta.service.I.BattleUtils.CreatePlayerSkillBulletComponent(_m_Contexts.logic,  bullet.CasterInstanceId,
                            bullet.TargetInstanceId, bullet.BulletRef, bullet.SkillRefId, 
                            bullet.IsCastSkill , bullet.BeginPos );
                        // Only the list entry is dropped and the entity stays in the group, so
                        // this bullet is not fired again on later frames.
                        _m_bulletEntitys.Remove(_m_bulletEntitys[i]);
                    }
                }
            }

            // The attacker switch opens after AstrologyStartTime, never while the context has a
            // city wall, and stores the time it opened.
            if (!(_m_Logic.attackerGSSwitch.IsAttackerGSOpen || _m_Logic.hasCityWall))
            {
                if (_m_Logic.time.Time > (FP)RefData.GeneralTable.Instance.AstrologyStartTime)
                {
                    _m_Logic.ReplaceAttackerGSSwitch(true, _m_Logic.time.Time);
                }
            }

            if (!(_m_Logic.defenderGSSwitch.IsDefenderGSOpen || _m_Logic.hasCityWall))
            {
                // The defender side also waits until the current battleground equals MaxBattleNum.
                // For example, with MaxBattleNum 3 it opens only on battleground 3.
                if (_m_Logic.time.Time > (FP)RefData.GeneralTable.Instance.AstrologyStartTime
                    && _m_Logic.battleGroundState.CurBattleGround == _m_Logic.battle.MaxBattleNum)
                {
                    _m_Logic.ReplaceDefenderGSSwitch(true, _m_Logic.time.Time);
                }
            }

            if (_m_Contexts.logic.fightGlobalSkill.IsAttackerGSkillInRelease)
            {
                // The timer is only decremented while it is positive. On the frame it reaches zero
                // or below, the attacker release ends and the shared skill state is set to over
                // with skill id 0.
                if (_m_Contexts.logic.fightGlobalSkill.AttackerInReleaseTime > (FP)0)
                {
                    _m_Contexts.logic.fightGlobalSkill.AttackerInReleaseTime -= _m_Contexts.logic.time.DeltaTime;
                    if (_m_Contexts.logic.fightGlobalSkill.AttackerInReleaseTime <= (FP)0)
                    {
                        _m_Contexts.logic.ReplacePlayerSkillState(PlayerSkillState.PlayerSkillOver, 0); //攻方技能结束

                        _m_Contexts.logic.fightGlobalSkill.IsAttackerGSkillInRelease = false;
                    }
                }
            }

            if (_m_Contexts.logic.fightGlobalSkill.IsDefenderGSkillInRelease)
            {
                if (_m_Contexts.logic.fightGlobalSkill.DefenderInReleaseTime > (FP)0)
                {
                    // When the defender release expires, only the flag is cleared; unlike the
                    // attacker branch, the player skill state is not changed.
                    _m_Contexts.logic.fightGlobalSkill.DefenderInReleaseTime -= _m_Contexts.logic.time.DeltaTime;
                    if (_m_Contexts.logic.fightGlobalSkill.DefenderInReleaseTime <= (FP)0)
                    {                        
                        _m_Contexts.logic.fightGlobalSkill.IsDefenderGSkillInRelease = false;
                    }
                }
            }
        }

        public void Initialize()
        {          
        }

        public void TearDown()
        {
        }
    }
}
