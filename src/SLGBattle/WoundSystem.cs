/*
 * Applies Wound components to the injured actors as they are added to logic entities.
 * Building-split damage is redirected to the owner, and per-actor damage and hurt totals are
 * recorded when the context holds SkillDamageAllInfo. Shields are then drained from the end of the
 * list, HP is clamped and the HP limit lowered. Any hypnosis is cleared, and deaths are marked,
 * with a KILL trigger firing, or else anger is added. Heals arrive through OnHeal, a heal listener
 * that Initialize registers on the battle entity and TearDown removes. Both paths finish by
 * removing the wound, or by flagging an entity without an ActorInstance for destruction.
 */
using Entitas;
using System.Collections.Generic;
using SLGGame.RefData;
using TrueSync;

namespace SLGBattle
{
    /// <summary>
    /// 流程：获取target实体 - 死人不挨打 - 算伤害 - 掉血 - 死人置isActorDead为true - 删除伤害
    /// </summary>
    public class WoundSystem : ReactiveSystem<LogicEntity>, ICleanupSystem , IHealListener, ITearDownSystem, IInitializeSystem, IBattleStateListener
    {

        #region Fields
        private LogicContext _logicContext;
        private MetaContext _m_meta;
        private Contexts _contexts;
        private string _logInfo;
        #endregion Fields

        //构造函数调用父类构造函数
        public WoundSystem(Contexts contexts) : base(contexts.logic)
        {
            _logicContext = contexts.logic;
            _m_meta = contexts.meta;
            _contexts = contexts;
            _logInfo = string.Empty;
        }

        /// <summary>
        /// Processes each collected wound entity in list order, so several hits on one actor in the
        /// same frame stack onto the HP left by the previous one.
        /// </summary>
        protected override void Execute(List<LogicEntity> entities)
        {
             
            for (int i = 0; i < entities.Count; i++)
            {
                var wound = entities[i];
                var woundcomp = wound.wound;
                uint injureInstantId = woundcomp.InjuredInstanceId;

                var injureEntity = _logicContext.GetEntityWithActorInstanceInstanceId(injureInstantId);
                var attackEntity = _logicContext.GetEntityWithActorInstanceInstanceId(woundcomp.AttackInstanceId);
                // The attacker's reference data is looked up by the wound's ref id, not through
                // the attacker entity, so this works even when the attacker entity no longer
                // exists.
                var actorRef = ActorTable.ActorsByKey(woundcomp.AttackInRefID);
                
                // A missing or dead target, or an attacker whose ref type is NORMAL, discards the
                // wound with no stats, shield or HP change.
                if (injureEntity == null || injureEntity.isActorDead || actorRef.ActorType == EnumActorType.NORMAL)
                {
                    DestroyWound(wound);
                    continue;
                }
                // Damage to a building split goes to its owner, found through summoner.OwnerId. If
                // the owner is gone, the split part takes it. The stats below still use the
                // wound's own InjuredInstanceId, the split part's id.
                if (injureEntity.actorInstance.ActorRef.ActorType == EnumActorType.BUILDINGSPLIT)
                {
                    LogicEntity ownerEntity = _logicContext.GetEntityWithActorInstanceInstanceId(injureEntity.summoner.OwnerId);
                    if (ownerEntity != null)
                    {
                        injureEntity = ownerEntity;
                    }
                }
                // Statistics use the DamageValue before shields absorb anything. The attacker's
                // TotalDamage grows only for MAGIC or PHYS. Skill totals grow only when the
                // wound's SkillID equals the attacker's current ActiveSkillID. The injured side
                // always gains TotalBeHurt, and gains TotalMagicBeHurt for MAGIC damage or for
                // HOLY damage from a TOWER.
                if (_logicContext.hasSkillDamageAllInfo)
                {
                    var dicSkillDamageAllInfo = _logicContext.skillDamageAllInfo.DicSkillDamageAllInfo;
                    bool issameskill = attackEntity != null && woundcomp.SkillID == attackEntity.actorInstance.Properties.ActiveSkillID;
                    bool isTowerAttack = attackEntity != null && attackEntity.actorInstance.ActorRef.ActorType == EnumActorType.TOWER;
                    if (woundcomp.DmgType == EWCGDmgType.MAGIC || woundcomp.DmgType == EWCGDmgType.PHYS)
                    {
                        if (dicSkillDamageAllInfo.ContainsKey(woundcomp.AttackInstanceId))
                        {
                            dicSkillDamageAllInfo[woundcomp.AttackInstanceId].TotalDamage += woundcomp.DamageValue;
                            if (issameskill)
                            {
                                // CurSkillDamage is overwritten rather than summed, so it holds
                                // only the latest hit of the active skill.
                                dicSkillDamageAllInfo[woundcomp.AttackInstanceId].CurSkillDamage = woundcomp.DamageValue;
                                dicSkillDamageAllInfo[woundcomp.AttackInstanceId].TotalSkillDamage += woundcomp.DamageValue;
                            }
                        }
                        else
                        {
                            SkillDamageInfo TempObj = new SkillDamageInfo();
                            TempObj.TotalDamage = woundcomp.DamageValue;
                            if (issameskill)
                            {
                                TempObj.CurSkillDamage = woundcomp.DamageValue;
                                TempObj.TotalSkillDamage = woundcomp.DamageValue;
                            }
                            dicSkillDamageAllInfo.Add(woundcomp.AttackInstanceId, TempObj);
                        }
                    }
                    if (dicSkillDamageAllInfo.ContainsKey(woundcomp.InjuredInstanceId))
                    {
                        dicSkillDamageAllInfo[woundcomp.InjuredInstanceId].TotalBeHurt += woundcomp.DamageValue;
                        if (woundcomp.DmgType == EWCGDmgType.MAGIC || (woundcomp.DmgType == EWCGDmgType.HOLY && isTowerAttack))
                        {
                            dicSkillDamageAllInfo[woundcomp.InjuredInstanceId].TotalMagicBeHurt += woundcomp.DamageValue;
                        }
                    }
                    else
                    {
                        SkillDamageInfo TempObj = new SkillDamageInfo();
                        TempObj.TotalBeHurt = woundcomp.DamageValue;
                        if (woundcomp.DmgType == EWCGDmgType.MAGIC || (woundcomp.DmgType == EWCGDmgType.HOLY && isTowerAttack))
                        {
                            TempObj.TotalMagicBeHurt = woundcomp.DamageValue;
                        }
                        dicSkillDamageAllInfo.Add(woundcomp.InjuredInstanceId, TempObj);
                    }
                }

                // If the wound's effect data lists the shield immune state, the whole damage
                // bypasses shields and goes straight to HP.
                bool shieldImmune = false;
                if (woundcomp.EffectData.DmgFixImmuneStateTypeLength > 0)
                {
                    for (int j = 0; j < woundcomp.EffectData.DmgFixImmuneStateTypeLength; j++)
                    {
                        if (woundcomp.EffectData.DmgFixImmuneStateType(j) == EnumImmuneEffectType.shield)
                        {
                            shieldImmune = true;
                            break;
                        }
                    }
                }

                if (injureEntity.hasShieldManage && injureEntity.shieldManage.ShieldInfoList.Count != 0 && !shieldImmune)
                {
                    // Walks backwards so that RemoveShield at index j cannot shift entries still
                    // to be visited. Example: damage 100 with shields [30, 50]. The last shield
                    // absorbs 50 and is removed, leaving damage 50. The first shield absorbs 30
                    // and is removed, and 20 reaches HP.
                    for (int j = injureEntity.shieldManage.ShieldInfoList.Count - 1; j >= 0; j--)
                    {
                        FP shield = woundcomp.DamageValue;
                        var shenInof = injureEntity.shieldManage.ShieldInfoList[j];
                        FP deductShield = TSMath.Min(shield, shenInof.ShieldVale);
                        woundcomp.DamageValue -= deductShield;
                        // ShieldInfo is a struct, since a local is filled field by field. The list
                        // indexer returns a copy, so the reduced value has to be written back to
                        // index j.
                        ShieldInfo info;
                        info.BuffID = injureEntity.shieldManage.ShieldInfoList[j].BuffID;
                        info.ShieldVale = injureEntity.shieldManage.ShieldInfoList[j].ShieldVale - deductShield;
                        injureEntity.shieldManage.ShieldInfoList[j] = info;
                        if (injureEntity.shieldManage.ShieldInfoList[j].ShieldVale <= 0)
                        {
                            _m_meta.service.I.SkillUtils.RemoveShield(injureEntity, j);
                        }
                        if (woundcomp.DamageValue <= 0) //当伤害数值为0时跳出伤害计算循环   
                        {
                            break;
                        }
                    }
                }

                // Clamps the new HP into [0, max Hp property]. Example: Hp 80 and remaining damage
                // 100 give 0.
                FP newHp = TSMath.Max(injureEntity.actorHp.Hp - woundcomp.DamageValue, 0);
                newHp = TSMath.Min(newHp, injureEntity.actorInstance.Properties.Hp);

                //计算实际受伤害值
                FP actuallyDamge = TSMath.Max(injureEntity.actorHp.Hp - newHp, 0);
                if (injureEntity.hasHPLimit)
                {
                    // The limit drops by the (1 − WoundedSoldiersPercent) share of actual damage,
                    // truncated to an integer. Example: with a percent of 0.3 and actual damage
                    // 80, 0.7 × 80 = 56 is taken off CurLimit.
                    float tempWoundedSoldiersPercent = 1 - GeneralTable.Instance.WoundedSoldiersPercent;
                    FP newHPLimit = TSMath.Max(FP.FromInt((int)((FP)tempWoundedSoldiersPercent * actuallyDamge)), 0);
                    injureEntity.hPLimit.CurLimit -= newHPLimit;
                }

                // Hypnosis is cleared only when HP really dropped. A hit fully absorbed by shields
                // leaves it in place.
                if (_m_meta.service.I.SkillUtils.IsHeroHypnosis(injureEntity) && actuallyDamge > 0)
                {
                    _m_meta.service.I.SkillUtils.CleandHypnosisStatus(_logicContext, injureEntity, EnumBuffEffectType.hypnosis);
                }

                //拿到当前生命值的percent
                FP percentHp = injureEntity.actorHp.Hp / injureEntity.actorInstance.Properties.Hp * 100;

                injureEntity.ReplaceActorHp(newHp);
                // The KILL trigger fires only when a HERO dies to an attacker that still exists,
                // is alive and has a nonzero AttackGetAngerSkillId.
                if (injureEntity.actorHp.Hp == 0)
                {
                    injureEntity.isActorDead = true;
                    //攻击者不是空的时候，字段如果有的话，进入执行程序
                    if (attackEntity != null && !attackEntity.isActorDead && attackEntity.actorInstance.ActorLvlRef.AttackGetAngerSkillId != 0
                        && injureEntity.actorInstance.ActorRef.ActorType == SLGGame.RefData.EnumActorType.HERO)
                    {
                        _m_meta.service.I.SkillUtils.TriggerEffect(_contexts, EnumSkillTriggerType.KILL, attackEntity, injureEntity);
                    }
                }
                else if(injureEntity.hasActorSp && !_logicContext.hasCityWall) //叠怒
                {
                    // Anger follows the percentage of max HP lost. Example: max 1000, HP 800 → 600
                    // is 80 − 60 = 20 points. With AddAngerByHPPercent 10 and
                    // AddAngerByHPPercentValue 5, that adds 20 / 10 × 5 = 10, capped at
                    // HeroAngerMaxValue.
                    FP percentlessHp = newHp / injureEntity.actorInstance.Properties.Hp * 100;
                    FP lessHp = percentHp - percentlessHp;
                    FP AddHero = lessHp / GeneralTable.Instance.AddAngerByHPPercent * GeneralTable.Instance.AddAngerByHPPercentValue;
                    if (AddHero != 0)
                    {
                        FP AngerValue = TSMath.Min(injureEntity.actorSp.Sp + AddHero, GeneralTable.Instance.HeroAngerMaxValue);
                        // Sp is not replaced when the capped value equals the current Sp, for
                        // example when it is already at the cap.
                        if (AngerValue != injureEntity.actorSp.Sp)
                        {
                            injureEntity.ReplaceActorSp(AngerValue);
                        }
                    }
                }

                // Every wound that passed the early checks is also consumed here, so none is
                // applied twice.
                DestroyWound(wound);
            }
        }

        /// <summary>
        /// Actor entities keep living and only lose the Wound component. Entities without
        /// ActorInstance carry only the wound and are flagged with NeedDestroy instead.
        /// </summary>
        private void DestroyWound(LogicEntity _e)
        {
            if (_e.hasActorInstance)
            {
                _e.RemoveWound();
            }
            else
            {
                _e.AddNeedDestroy(0);
            }
        }
        
        /// <summary>
        /// Every collected entity is processed; there is no extra condition beyond the trigger.
        /// </summary>
        protected override bool Filter(LogicEntity entity)
        {
            return true;
        }

        //注册钩子，等待伤害产生 LogicMatcher.Wound
        protected override ICollector<LogicEntity> GetTrigger(IContext<LogicEntity> context)
        {
            // Collects entities as they gain a Wound component; Execute receives them in batches.
            return context.CreateCollector(LogicMatcher.Wound.Added());
        }

        //清理
        public void Cleanup()
        {
             
        }
        /// <summary>
        /// The heal applies only to a living actor that has ActorHp and passes IsHeroCanAddHp. The
        /// result is capped by HPLimit.CurLimit when present. Example: Hp 500, heal 200 and limit
        /// 600 give 600. Stats record the heal only when SkillID is the healer's active skill. Both
        /// TotalHealShield and TotalHeal receive the full HealValue, not the amount actually
        /// restored.
        /// </summary>
        public void OnHeal(LogicEntity entity, FP HealValue, int SkillID, uint AttackInstanceId, uint InjuredInstanceId, EWCGSpecialHurtTipType HurtTipType, bool IsCastSkill)
        {
            LogicEntity injureEntity = _logicContext.GetEntityWithActorInstanceInstanceId(InjuredInstanceId);
            if (injureEntity != null && !injureEntity.isActorDead && injureEntity.hasActorHp && _m_meta.service.I.SkillUtils.IsHeroCanAddHp(injureEntity))
            {
                FP newHpheal = injureEntity.actorHp.Hp + HealValue;
                // Without an HP limit the cap equals the new HP itself, so the heal is not clamped
                // to the max Hp property.
                FP maxhpheal = injureEntity.hasHPLimit ? injureEntity.hPLimit.CurLimit : newHpheal;
                FP finalHpheal = TSMath.Min(newHpheal, maxhpheal);
                LogicEntity attackEntity = _logicContext.GetEntityWithActorInstanceInstanceId(AttackInstanceId);
                bool issameskill = attackEntity != null?SkillID == attackEntity.actorInstance.Properties.ActiveSkillID:false;
                if (_logicContext.hasSkillDamageAllInfo)
                {
                    if (issameskill)
                    {
                        var dicSkillDamageAllInfo = _logicContext.skillDamageAllInfo.DicSkillDamageAllInfo;
                        if (dicSkillDamageAllInfo.ContainsKey(AttackInstanceId))
                        {
                            dicSkillDamageAllInfo[AttackInstanceId].TotalHealShield += HealValue;
                            dicSkillDamageAllInfo[AttackInstanceId].TotalHeal += HealValue;
                        }
                        else
                        {
                            SkillDamageInfo TempObj = new SkillDamageInfo();
                            TempObj.TotalHealShield = HealValue;
                            TempObj.TotalHeal = HealValue;
                            dicSkillDamageAllInfo.Add(AttackInstanceId, TempObj);
                        }
                    }
                }
                injureEntity.ReplaceActorHp(finalHpheal);
            }
            // The event entity's wound is consumed the same way as in DestroyWound, even when the
            // heal was skipped.
            if (entity.hasActorInstance)
            {
                entity.RemoveWound();
            }
            else
            {
                entity.AddNeedDestroy(0);
            }
        }
        /// <summary>
        /// Unregisters the two listeners that Initialize added to the battle entity.
        /// </summary>
        public void TearDown()
        {
            if (_logicContext.battleEntity.hasHealListener)
            {
                _logicContext.battleEntity.RemoveHealListener(this);
            }
            if (_logicContext.battleEntity.hasBattleState)
            {
                _logicContext.battleEntity.RemoveBattleStateListener(this);
            }
        }

        /// <summary>
        /// Registers on the battle entity, so OnHeal receives heal events only after this has run.
        /// </summary>
        public void Initialize()
        {
            _logicContext.battleEntity.AddBattleStateListener(this);
            _logicContext.battleEntity.AddHealListener(this);
        }

        /// <summary>
        /// Battle state changes are received but have no effect here.
        /// </summary>
        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
         
        }
    }
}
