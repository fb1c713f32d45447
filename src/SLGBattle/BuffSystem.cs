/*
 * Runs the lifetime of the buffs held in each actor's buff-manage dictionary, and applies and
 * reverts their effects. Execute expires timed buffs while the battle is Doing; for each expired
 * buff it creates a BuffDisappearNotice entity and removes the buff from the dictionary. The
 * listener methods, registered on the battle entity in Initialize, react to add and disappear
 * notices by changing properties, shields, dots, status entities and actor state. Each notice
 * entity they receive is queued and destroyed in Cleanup. When the battle state turns Over, every
 * buff dictionary is emptied.
 */
namespace SLGBattle
{
    using System.Collections.Generic;
    using Entitas;
    using SLGGame;
    using SLGGame.RefData;
    using TrueSync;
    using XLua;

    /// <summary>
    /// Buff系统
    /// </summary>
    [Hotfix]
    public class BuffSystem : IExecuteSystem, IInitializeSystem, ITearDownSystem, ICleanupSystem
        , IBuffAddNoticeListener, IBuffDisappearNoticeListener, IBattleStateListener
    {
        private MetaContext _m_Meta;
        private LogicContext _m_Logic;

        private Contexts _m_Contexts;

        /// <summary>
        /// Every entity with a BuffManage component. It is scanned on each Execute and when the
        /// battle ends.
        /// </summary>
        private IGroup<LogicEntity> _m_buffEntityGroup;
        /// <summary>
        /// Scratch list of buff keys. Keys are gathered first and removed afterwards, because
        /// removing from a dictionary while enumerating it throws. Execute and the add listener
        /// share this list, so each use clears it first.
        /// </summary>
        private List<long> _m_Tempbuff = new List<long>();
        /// <summary>
        /// Notice entities received by the listeners. They are kept here and destroyed in Cleanup
        /// rather than inside the listener that received them.
        /// </summary>
        private List<LogicEntity> _m_DestroyedBuffEntityList;

        public BuffSystem(Contexts _contexts)
        {
            this._m_Contexts = _contexts;
            this._m_Meta = _contexts.meta;
            this._m_Logic = _contexts.logic;
            this._m_buffEntityGroup = _m_Logic.GetGroup(LogicMatcher.BuffManage);
            this._m_DestroyedBuffEntityList = new List<LogicEntity>();
        }

        /// <summary>
        /// Registers this system on the battle entity; until this runs, no add, disappear or
        /// battle-state callback reaches it.
        /// </summary>
        public void Initialize()
        {
            this._m_Logic.battleEntity.AddBattleStateListener(this);
            this._m_Logic.battleEntity.AddBuffAddNoticeListener(this);
            this._m_Logic.battleEntity.AddBuffDisappearNoticeListener(this);
        }

        /// <summary>
        /// Each listener is removed only if its component is present, and then both lists are
        /// emptied. Notice entities still queued are dropped from the list without being destroyed.
        /// </summary>
        public void TearDown()
        {
            if (this._m_Logic.battleEntity.hasBattleState)
            {
                this._m_Logic.battleEntity.RemoveBattleStateListener();
            }

            if (this._m_Logic.battleEntity.hasBuffAddNoticeListener)
            {
                this._m_Logic.battleEntity.RemoveBuffAddNoticeListener(this, true);
            }

            if (this._m_Logic.battleEntity.hasBuffDisappearNoticeListener)
            {
                this._m_Logic.battleEntity.RemoveBuffDisappearNoticeListener(this, true);
            }

            _m_DestroyedBuffEntityList.Clear();
            this._m_Tempbuff.Clear();
        }

        #region IBattleStateListener

        /// <summary>
        /// The dictionaries are cleared directly, so no BuffDisappearNotice entities are created.
        /// Property, shield and status changes made by OnBuffAddNotice are therefore not reverted
        /// here.
        /// </summary>
        public void OnBattleState(LogicEntity entity, BattleState BattleState, bool Victory)
        {
            if (BattleState == BattleState.Over)
            {
                foreach (var buffEntity in this._m_buffEntityGroup)
                {
                    buffEntity.buffManage.BuffDic.Clear();
                }
            }
        }

        #endregion

        #region 系统

        public void Execute()
        {
            // Buffs age only while the battle is Doing, measured against the logic context's
            // clock.
            if (this._m_Logic.battleState.BattleState != BattleState.Doing)
            {
                return;
            }

            if (this._m_buffEntityGroup.count <= 0)
            {
                return;
            }

            var time = this._m_Logic.time.Time;
            foreach (var buffEntuty in this._m_buffEntityGroup)
            {
                var buffManageComponent = buffEntuty.buffManage;
                if (buffManageComponent.BuffDic.Count == 0)
                {
                    continue;
                }

                this._m_Tempbuff.Clear();

                foreach (var buffInfo in buffManageComponent.BuffDic)
                {
                    // Expiry rule: a duration above 0.001 expires once the elapsed time strictly
                    // exceeds it, and a duration of exactly 0 expires on the first tick. Example:
                    // StartTime 10 and DurationTime 5 keep the buff at time 15, where the offset
                    // is 5, and remove it at 15.2. Negative durations, and ones above 0 but no
                    // more than 0.001, never expire here.
                    var offset = time - buffInfo.Value.StartTime;
                    if ((buffInfo.Value.DurationTime > 0.001f
                         && offset > buffInfo.Value.DurationTime)
                        || buffInfo.Value.DurationTime == 0)
                    {
                        this._m_Tempbuff.Add(buffInfo.Key);
                    }
                }


                // Each expired buff gets its own BuffDisappearNotice entity, which later drives
                // OnBuffDisappearNotice, and is then removed from the dictionary.
                for (int i = this._m_Tempbuff.Count - 1; i >= 0; i--)
                {
                    var statusDisappear = this._m_Logic.CreateEntity();
                    statusDisappear.AddBuffDisappearNotice(buffManageComponent.HeroInstanceId,
                        this._m_Tempbuff[i]);
                    buffManageComponent.BuffDic.Remove(this._m_Tempbuff[i]);
                }
            }
        }

        #endregion

        /// <summary>
        /// Destroys the notice entities gathered by both listeners, then empties the queue.
        /// </summary>
        public void Cleanup()
        {
            for (var i = this._m_DestroyedBuffEntityList.Count - 1; i >= 0; i--)
            {
                var entity = this._m_DestroyedBuffEntityList[i];
                entity.Destroy();
            }

            _m_DestroyedBuffEntityList.Clear();
        }


        #region IBuffAddNoticeListener

        /// <summary>
        /// The notice entity is queued first, so it is destroyed in Cleanup even when the target is
        /// missing or dead. The buff is applied only when the injured actor exists, is alive and
        /// has BuffProperties, and the caster still exists.
        /// </summary>
        public void OnBuffAddNotice(LogicEntity entity, uint CastInstanceId, uint InjuredInstanceId,
            int SkillID,
            long BuffID, Effect EffectInfo,
            FP StartTime, FP DurationTime, bool IsCastSkill)
        {
            _m_DestroyedBuffEntityList.Add(entity);
            var injured = _m_Logic.GetEntityWithActorInstanceInstanceId(InjuredInstanceId);
            var castActor = _m_Logic.GetEntityWithActorInstanceInstanceId(CastInstanceId);
            if (injured != null && !injured.isActorDead && injured.hasBuffProperties && castActor != null)
            {
                // The buff ID is narrowed to int for the table lookup, and BuffType selects how
                // the effect is applied.
                var buff = BuffTable.BuffsByKey((int) BuffID);
                var buffType = (EnumBuffType)buff.BuffType;
                switch (buffType)
                {
                    case EnumBuffType.HealDot:
                        if (injured.hasDotManage)
                        {
                            // A heal dot of the same buff replaces an earlier one: ReplaceDot
                            // drops the last entry with this ID, and the new dot is then inserted
                            // at the front of the list.
                            ReplaceDot(buff.Id, ref injured.dotManage.DotInfoList);
                            var parameterList =
                                this._m_Meta.service.I.SkillUtils.GetDotParameterList(_m_Contexts,
                                    castActor, injured,
                                    buff.IntervalEffect, SkillID);
                            // The interval check time from the table is scaled by 0.001, so 500
                            // becomes 0.5.
                            var dotInfo = new DotInfo(CastInstanceId, castActor.actorInstance.ActorRef.Id, SkillID, buff,
                                EffectInfo,
                                StartTime,
                                DurationTime, StartTime, buff.IntervalCheckTime * 0.001f, 0,
                                parameterList, IsCastSkill
                            );
                            injured.dotManage.DotInfoList.Insert(0, dotInfo);
                        }

                        break;
                    case EnumBuffType.Shield:

                        if (injured.hasShieldManage)
                        {
                            var shieldValueType = (EnumShieldValueType)buff.ShieldValueType;
                            switch (shieldValueType)
                            {
                                case EnumShieldValueType.Formula:
                                    var shieldInfo = new ShieldInfo();
                                    shieldInfo.BuffID = buff.Id;
                                    if (buff.PropertyLength > 0)
                                    {
                                        // Property 0 selects the attribute pair: heroPhyAtk maps
                                        // to soldierPhyAtk with physDmgBounus, and any other type
                                        // maps to soldierMagAtk with magicDmgBounus.
                                        var type = buff.Property(0).Value.Type ==
                                                   EnumAttribute.heroPhyAtk
                                                       ? EnumAttribute.soldierPhyAtk
                                                       : EnumAttribute.soldierMagAtk;
                                        var attr = buff.Property(0).Value.Type ==
                                                   EnumAttribute.heroPhyAtk
                                                       ? EnumAttribute.physDmgBounus
                                                       : EnumAttribute.magicDmgBounus;
                                        // rate is the caster's current Hp over its SoldierHp. The
                                        // property value is scaled by 0.0001, so 5000 becomes 0.5.
                                        // Both feed FormulaCalculate.
                                        var rate = castActor.actorHp.Hp / castActor.actorInstance.Properties.SoldierHp;
                                        var value = buff.Property(0).Value.Value * 0.0001f;
                                        shieldInfo.ShieldVale =
                                            _m_Meta.service.I.SkillUtils.FormulaCalculate(_m_Logic, castActor, value,
                                                type, attr,
                                                rate);
                                        // A shield is added only when the computed value is
                                        // positive.
                                        if (shieldInfo.ShieldVale > 0)
                                        { 
                                            _m_Meta.service.I.SkillUtils.AddNewShield(this._m_Logic,castActor,injured, injured.shieldManage, shieldInfo);

                                        }
                                    }

                                    break;
                                case EnumShieldValueType.Damage:
                                    var shieldInfo2 = new ShieldInfo();
                                    shieldInfo2.BuffID = buff.Id;
                                    if (buff.PropertyLength > 0)
                                    {
                                        // The caster's CurSkillDamage, or zero when it has no
                                        // damage entry, is multiplied by the property value,
                                        // scaled by 0.0001 and truncated to int. For example, 800
                                        // damage with value 3000 gives a shield of 240. A result
                                        // of zero or less adds no shield.
                                        var damage = FP.Zero;
                                        if (_m_Logic.skillDamageAllInfo.DicSkillDamageAllInfo.ContainsKey(
                                            castActor.actorInstance.InstanceId))
                                        {
                                            damage = _m_Logic.skillDamageAllInfo.DicSkillDamageAllInfo[
                                                    castActor.actorInstance
                                                        .InstanceId]
                                                .CurSkillDamage;
                                        }

                                        var f = damage * buff.Property(0).Value.Value;
                                        shieldInfo2.ShieldVale = (int)(f * 0.0001f);
                                        if (shieldInfo2.ShieldVale > 0)
                                        {
                                            _m_Meta.service.I.SkillUtils.AddNewShield(this._m_Logic, castActor,
                                                injured, injured.shieldManage,
                                                shieldInfo2);
                                        }
                                    }

                                    break;
                            }
                        }

                        break;
                    case EnumBuffType.Dot:
                        if (injured.hasDotManage)
                        {
                            // Plain dots go through AddNewDot, which decides how they stack,
                            // instead of the replace-and-insert path used for heal dots.
                            var parameterList =
                                _m_Meta.service.I.SkillUtils.GetDotParameterList(_m_Contexts, castActor, injured,
                                    buff.IntervalEffect, SkillID);
                            var dotInfo = new DotInfo(CastInstanceId, castActor.actorInstance.ActorRef.Id, SkillID, buff,
                                EffectInfo,
                                StartTime,
                                DurationTime, StartTime, buff.IntervalCheckTime * 0.001f, 0,
                                parameterList, IsCastSkill);

                            _m_Meta.service.I.SkillUtils.AddNewDot(injured, injured.dotManage, dotInfo);
                        }

                        break;
                    default:
                        // Every other buff type adds its properties to BuffActorProperties. A
                        // percent property adds its value times 0.0001, and a flat one adds that
                        // fraction of the actor's base property. Example: value 1500 adds 0.15 as
                        // a percent, or 30 on a base of 200.
                        for (var i = 0; i < buff.PropertyLength; i++)
                        {
                            var _property = injured.buffProperties.BuffActorProperties;
                            bool isPercentage =
                                _property.IsPropertiesPercent(buff.Property(i).Value
                                    .Type);


                            FP _vale =
                                isPercentage
                                    ? buff.Property(i).Value.Value * 0.0001f
                                    : injured.actorInstance.Properties.GetPropertiesVale(
                                          buff.Property(i).Value.Type)
                                      * (buff.Property(i).Value.Value * 0.0001f);
                            _property.AddPropertiesVale(
                                buff.Property(i).Value.Type,
                                _vale);
                        }

                        break;
                }

                //免疫控制
                if (buff.ImmunityControlLength > 0)
                {
                    // For each immune effect type, buffs already on the target with that effect
                    // type are collected; each then gets a BuffDisappearNotice and is removed.
                    for (int i = 0; i < buff.ImmunityControlLength; i++)
                    {
                        this._m_Tempbuff.Clear();
                        foreach (var injuredBuffInstanceDataId in injured.buffManage.BuffDic.Keys)
                        {
                            var injuredBuff = BuffTable.BuffsByKey((int) injuredBuffInstanceDataId);

                            if (injuredBuff.BuffEffectType == (EnumBuffEffectType)buff.ImmunityControl(i))
                            {
                                this._m_Tempbuff.Add(injuredBuffInstanceDataId);
                            }
                        }

                        for (int i0 = this._m_Tempbuff.Count - 1; i0 >= 0; i0--)
                        {
                            var statusDisappear = this._m_Logic.CreateEntity();
                            statusDisappear.AddBuffDisappearNotice(injured.buffManage.HeroInstanceId,
                                this._m_Tempbuff[i0]);
                            injured.buffManage.BuffDic.Remove(this._m_Tempbuff[i0]);
                        }
                    }
                }


                // Buffs without an effect type stop here and get no status entity or state change.
                if (buff.BuffEffectType == EnumBuffEffectType.None)
                {
                    return;
                }

                // If another buff with the same effect type but a different ID is present, the
                // status is already active, so no AddHeroStatus entity or state change follows.
                foreach (var injuredBuffInstanceDataId in injured.buffManage.BuffDic)
                {
                    var injuredBuff = BuffTable.BuffsByKey((int) injuredBuffInstanceDataId.Key);
                    if (injuredBuff.BuffEffectType == buff.BuffEffectType && injuredBuff.Id != buff.Id)
                    {
                        return;
                    }
                }


                // Creates an entity carrying AddHeroStatus for the target and this buff.
                var statusStart = _m_Logic.CreateEntity();
                statusStart.AddAddHeroStatus(InjuredInstanceId, buff);

                switch (buff.BuffEffectType)
                {
                    case EnumBuffEffectType.enchantment:
                        // Enchantment resets the target's attack target to 0.
                        injured.attacktarget.AttackTargetId = 0;
                        break;
                    case EnumBuffEffectType.stun:
                    case EnumBuffEffectType.frozen:
                    case EnumBuffEffectType.petrifaction:
                        // Hard control applies once: an actor already in CONTROL is left
                        // unchanged. Otherwise movement is stripped, each of the actor's skill
                        // entities gets NeedDestroy(0), and the state becomes CONTROL.
                        if (injured.hasActorState && injured.actorState.ActorState != ESLGActorState.CONTROL)
                        {
                            if (injured.hasMove)
                            {
                                injured.RemoveMove();
                            }

                            if (injured.hasMoveTarget)
                            {
                                injured.RemoveMoveTarget();
                            }

                            var skillEntities = this._m_Logic.GetEntitiesWithSkill(injured.actorInstance.InstanceId);
                            foreach (var skillEntity in skillEntities)
                            {
                                skillEntity.ReplaceNeedDestroy(0);
                            }

                            injured.ReplaceActorState(ESLGActorState.CONTROL);
                        }

                        break;
                    case EnumBuffEffectType.invincible:
                        // Invincibility removes every DEBUFF on the target, each with a disappear
                        // notice, and then releases a CONTROL state to IDLE.
                        if (injured.buffManage.BuffDic.Count != 0)
                        {
                            this._m_Tempbuff.Clear();

                            foreach (var injuredBuffInstanceDataId in injured.buffManage.BuffDic.Keys)
                            {
                                var injuredBuff =
                                    BuffTable.BuffsByKey((int) injuredBuffInstanceDataId);
                                if (injuredBuff.BuffAdditionType == EnumBuffAdditionType.DEBUFF)
                                {
                                    this._m_Tempbuff.Add(injuredBuffInstanceDataId);
                                }
                            }

                            for (int i = this._m_Tempbuff.Count - 1; i >= 0; i--)
                            {
                                var statusDisappear = this._m_Logic.CreateEntity();
                                statusDisappear.AddBuffDisappearNotice(injured.buffManage.HeroInstanceId,
                                    this._m_Tempbuff[i]);
                                injured.buffManage.BuffDic.Remove(this._m_Tempbuff[i]);
                            }
                        }

                        if (injured.actorState.ActorState == ESLGActorState.CONTROL)
                        {
                            injured.ReplaceActorState(ESLGActorState.IDLE);
                        }

                        break;
                }
            }

            return;
        }

        /// <summary>
        /// Scans from the end and removes only the last entry whose buff ID matches; with no match
        /// the list is unchanged.
        /// </summary>
        private void ReplaceDot(int _buffID, ref List<DotInfo> _dotInfoList)
        {
            for (int i = _dotInfoList.Count - 1; i >= 0; i--)
            {
                if (_buffID == _dotInfoList[i].BuffData.Id)
                {
                    _dotInfoList.Remove(_dotInfoList[i]);
                    break;
                }
            }
        }

        /// <summary>
        /// True when any buff still in the actor's dictionary has the stun, frozen or petrifaction
        /// effect type. When a control ends, this keeps the actor controlled while another such
        /// buff remains.
        /// </summary>
        private bool HasHardControl(LogicEntity _actor)
        {
            foreach (var buffInfo in _actor.buffManage.BuffDic)
            {
                var effectType = BuffTable.BuffsByKey((int) buffInfo.Key).BuffEffectType;
                if (effectType == EnumBuffEffectType.stun || effectType == EnumBuffEffectType.frozen
                    || effectType == EnumBuffEffectType.petrifaction)
                {
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region IBuffDisappearNoticeListener

        /// <summary>
        /// Reverts a buff for a living actor that has BuffProperties. As on the add path, the
        /// notice entity is queued for Cleanup first, whatever follows.
        /// </summary>
        public void OnBuffDisappearNotice(LogicEntity entity, uint HeroInstanceId,
            long BuffID)
        {
            _m_DestroyedBuffEntityList.Add(entity);
            var injured = _m_Logic.GetEntityWithActorInstanceInstanceId(HeroInstanceId);
            if (injured != null && !injured.isActorDead && injured.hasBuffProperties)
            {
                var buff = BuffTable.BuffsByKey((int) BuffID);
                var buffType = (EnumBuffType)buff.BuffType;
                var buffEffectType = buff.BuffEffectType;
                switch (buffType)
                {
                    case EnumBuffType.NONE:
                        // Recomputes the add-time formula using the current base property and
                        // subtracts the result. Only buffs of type NONE are reverted this way,
                        // while the default branch of OnBuffAddNotice adds properties for every
                        // type it reaches.
                        for (var i = 0; i < buff.PropertyLength; i++)
                        {
                            var _property = injured.buffProperties.BuffActorProperties;
                            bool isPercentage =
                                _property.IsPropertiesPercent(buff.Property(i).Value
                                    .Type);
                            FP _vale =
                                isPercentage
                                    ? buff.Property(i).Value.Value * 0.0001f
                                    : injured.actorInstance.Properties.GetPropertiesVale(
                                          buff.Property(i).Value.Type)
                                      * (buff.Property(i).Value.Value * 0.0001f);
                            _property.AddPropertiesVale(
                                buff.Property(i).Value.Type,
                                -_vale);
                        }

                        break;
                    case EnumBuffType.Shield:
                        if (injured.hasShieldManage)
                        {
                            // Shields are removed by buff ID through RemoveShield.
                            _m_Meta.service.I.SkillUtils.RemoveShield(injured, injured.shieldManage, buff.Id);
                        }

                        break;
                }

                // Buffs without an effect type end here.
                if (buffEffectType == EnumBuffEffectType.None)
                {
                    return;
                }

                // If any remaining buff shares the effect type, the status stays on and no
                // StatusDisappear entity is made. Unlike the add path, a buff with the same ID
                // also counts here.
                foreach (var injuredBuffInstanceDataId in injured.buffManage.BuffDic)
                {
                    var injuredBuff = BuffTable.BuffsByKey((int) injuredBuffInstanceDataId.Key);
                    if (injuredBuff.BuffEffectType == buff.BuffEffectType)
                    {
                        return;
                    }
                }

                // Signals the end of this status for the target.
                var statusDisappear = this._m_Logic.CreateEntity();
                statusDisappear.AddStatusDisappear(HeroInstanceId, buff);


                switch (buff.BuffEffectType)
                {
                    // Ending a hard control returns the unit to IDLE only when no other buff still
                    // gives a hard control.
                    case EnumBuffEffectType.stun:
                        if (injured.actorState.ActorState != ESLGActorState.IDLE && !HasHardControl(injured))
                        {
                            injured.ReplaceActorState(ESLGActorState.IDLE);
                        }

                        break;

                    case EnumBuffEffectType.frozen:
                        if (injured.actorState.ActorState != ESLGActorState.IDLE && !HasHardControl(injured))
                        {
                            injured.ReplaceActorState(ESLGActorState.IDLE);
                        }

                        break;
                    case EnumBuffEffectType.petrifaction:
                        if (injured.actorState.ActorState != ESLGActorState.IDLE && !HasHardControl(injured))
                        {
                            injured.ReplaceActorState(ESLGActorState.IDLE);
                        }

                        break;
                    case EnumBuffEffectType.enchantment:
                        // When enchantment ends, the attack target is also reset to 0.
                        injured.attacktarget.AttackTargetId = 0;
                        break;
                }
            }
        }

        #endregion
    }
}
