/*
 * Casts skills automatically each frame while the battle is in its fighting phase. It works
 * through the attacker heroes' own skills and both sides' global (support) skills. Execute runs
 * only when the battle state is Doing, no city wall stands, skill release is switched on and the
 * prepare state is Battle. Attacker casting happens only when the auto-fight flag is set, which
 * OnBattleState switches on at the start for most battle types and off at the end. Defender global
 * skills are cast whenever the defender switch is open, with or without auto fight. Leaving the
 * Battle prepare state turns skill release off, and nothing here turns it back on.
 */
using Entitas;
using SLGBattle;
using SLGGame.RefData;
using System.Collections.Generic;

namespace SLGBattle
{
    public class AutoFightSystem : IExecuteSystem,IInitializeSystem,ITearDownSystem, IBattleStateListener, IPrepareStateListener
    {
        private Contexts _m_Contexts;
        /// <summary>
        /// This set is filled once, in the constructor, from the attacker hero mark lookup.
        /// </summary>
        private HashSet<LogicEntity> _m_AttackerEntitys;

        public AutoFightSystem(Contexts _contexts)
        {
            _m_Contexts = _contexts;
            _m_AttackerEntitys = _m_Contexts.logic.GetEntitiesWithActorMark(_m_Contexts.meta.service.I.SkillUtils.GetActorTypeMark((int)Comp.Attacker, 0, 2));
        }

        public void Execute()
        {
            // The four checks must all pass, and any single one stops every cast this frame,
            // including the defender's.
            if (_m_Contexts.logic.battleState.BattleState != BattleState.Doing)
                return;
            if (_m_Contexts.logic.hasCityWall)
                return;
            if (!_m_Contexts.logic.skillReleaseSwitch.IsCanCastSkill)
                return;
            if (_m_Contexts.logic.prepareState.Prepare != PrepareState.Battle)
                return;

            Comp comp;
            // The auto-fight flag only guards the attacker side. Defender casting below is outside
            // this block.
            if(_m_Contexts.logic.autoFight.IsAutoFight)
            {
                // Level-stage fights route every cast through the input service, as if the player
                // had clicked. Other types release global skills directly.
                switch ((EnumBattleType)_m_Contexts.logic.battle.BattleType)
                {
                    case EnumBattleType.LevelStageFight:
                        //自动释放主技能
                        foreach (var entity in _m_AttackerEntitys)
                        {
                            // A hero's skill is requested only when the skill utility reports it
                            // castable by click. The input service then does the actual casting.
                            if (_m_Contexts.meta.service.I.SkillUtils.IsHeroClickCastSkill(_m_Contexts, entity.actorInstance.InstanceId))
                            {
                                _m_Contexts.meta.service.I.inputService.OnCastHeroSkill(entity.actorInstance.InstanceId);
                            }
                        }
                        //自动释放支援技能
                        if (_m_Contexts.logic.attackerGSSwitch.IsAttackerGSOpen)
                        {
                            LevelCastPlaySkill(_m_Contexts.logic.playerSkillMessage.Attacker.SkillInfo1);
                            LevelCastPlaySkill(_m_Contexts.logic.playerSkillMessage.Attacker.SkillInfo2);
                        }
                        break;
                    // This branch covers every battle type other than a level stage. It skips the
                    // hero skills and casts only the attacker's two global skills.
                    default:
                        if (_m_Contexts.logic.attackerGSSwitch.IsAttackerGSOpen)
                        {
                            comp = Comp.Attacker;
                            PlayerSkillInfo attackInfo1 = _m_Contexts.logic.playerSkillMessage.Attacker.SkillInfo1;
                            CastPlaySkill(attackInfo1, comp);
                            PlayerSkillInfo attackInfo2 = _m_Contexts.logic.playerSkillMessage.Attacker.SkillInfo2;
                            CastPlaySkill(attackInfo2, comp);
                        }
                        break;

                }
            }
            // The defender's global skills run for every battle type whenever the defender switch
            // is open.
            if (_m_Contexts.logic.defenderGSSwitch.IsDefenderGSOpen)
            {
                comp = Comp.Defender;
                PlayerSkillInfo defenceInfo1 = _m_Contexts.logic.playerSkillMessage.Defender.SkillInfo1;
                CastPlaySkill(defenceInfo1, comp);
                PlayerSkillInfo defenceInfo2 = _m_Contexts.logic.playerSkillMessage.Defender.SkillInfo2;
                CastPlaySkill(defenceInfo2, comp);
            }
        }

        /// <summary>
        /// Releases one global skill for a side if the skill utility allows it. It then publishes a
        /// notice component that carries the side's player id and the skill id.
        /// </summary>
        private void CastPlaySkill(PlayerSkillInfo _skillInfo, Comp _comp)
        {
            if (_m_Contexts.meta.service.I.SkillUtils.IsCanReleaseGlobalSkill(_m_Contexts.logic, _comp, _skillInfo))
            {
                // IsRelease is set before ReleaseGlobalSkill is called, so the release code
                // already sees the skill as used.
                _skillInfo.IsRelease = true;
                _m_Contexts.meta.service.I.SkillUtils.ReleaseGlobalSkill(_m_Contexts, _comp, _skillInfo);
                //释放支援技能之后消耗能量、显示提示
                int skillId = BattleUtils.GetPlayerSkillID(_skillInfo.SkillType, _skillInfo.SkillLvl);
                if (_comp == Comp.Attacker)
                {
                    // Replacing the notice component changes it even when the same skill fires
                    // twice, so notice listeners see each cast.
                    _m_Contexts.logic.ReplacePlayerSkillAttackShowNotice(_m_Contexts.logic.battle.AttackInfo.PlayerID, skillId);
                }
                else
                {
                    _m_Contexts.logic.ReplacePlayerSkillDefenceShowNotice(_m_Contexts.logic.battle.DefenceInfo.PlayerID, skillId);
                }
            }
        }

        /// <summary>
        /// Checks the attacker skill the same way as CastPlaySkill but hands it to the input
        /// service. No notice is published here.
        /// </summary>
        private void LevelCastPlaySkill(PlayerSkillInfo _skillInfo)
        {
            if (_m_Contexts.meta.service.I.SkillUtils.IsCanReleaseGlobalSkill(_m_Contexts.logic, Comp.Attacker, _skillInfo))
            {
                _m_Contexts.meta.service.I.inputService.OnCastPlaySkill(Comp.Attacker, _skillInfo);
            }
        }

        #region New AutoFight System

        /// <summary>
        /// Both listeners hang off the battle entity, shared with the other battle systems.
        /// </summary>
        public void Initialize()
        {
            _m_Contexts.logic.battleEntity.AddBattleStateListener(this);
            _m_Contexts.logic.battleEntity.AddPrepareStateListener(this);
        }

        public void TearDown()
        {
            if (_m_Contexts.logic.battleEntity.hasBattleStateListener)
                _m_Contexts.logic.battleEntity.RemoveBattleStateListener();
            if (_m_Contexts.logic.battleEntity.hasPrepareStateListener)
                _m_Contexts.logic.battleEntity.RemovePrepareStateListener();
        }


        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            // Doing turns auto fight on for the listed types. Over turns it off. Other states
            // leave the flag as it is.
            switch (BattleState)
            {
                case BattleState.Doing:
                    switch ((EnumBattleType)_m_Contexts.logic.battle.BattleType)
                    {
                        // A level stage leaves the flag as it was, so auto casting there depends
                        // on it having been set elsewhere.
                        case EnumBattleType.LevelStageFight:
                            break;
                        case EnumBattleType.None:
                        case EnumBattleType.NormalFight:
                        case EnumBattleType.WildFight:
                        case EnumBattleType.PlayerCastleFight:
                        case EnumBattleType.MapCityFight:
                        case EnumBattleType.PlayerResourceFight:
                        case EnumBattleType.ArenaFight:
                            _m_Contexts.logic.ReplaceAutoFight(true);
                            break;
                    }
                    break;
                case BattleState.Over:
                    _m_Contexts.logic.ReplaceAutoFight(false);
                    break;
            }
        }

        /// <summary>
        /// Any prepare state other than Battle turns skill release off. Execute's release-switch
        /// check then blocks all casting until something else switches it on again.
        /// </summary>
        public void OnPrepareState(LogicEntity entity, PrepareState Prepare)
        {
            if (Prepare != PrepareState.Battle)
            {
                _m_Contexts.logic.ReplaceSkillReleaseSwitch(false);
            }
        }
        #endregion
    }
}
