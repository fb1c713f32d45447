/*
 * Resolves skills for the battle: global (player) skills, buff, dot and shield bookkeeping,
 * cooldown entries, and the pipeline that turns table-driven effects into damage, heal, buff and
 * anger changes. An effect enters through EffectDealEffectList or GlobalSkillDealEffectList and
 * goes to GetRangeActorList. That method gathers candidates by relation, row, excluded target and
 * attribute filters, sorts them by config id and randomly trims them to the effect's target count.
 * CreadSkillEffect then either parks the work on a delayed component entity or calls
 * HandleDealEffect, which rolls each entry's probability and runs DoDefiniteEffect. Most outcomes
 * are published as new entities carrying notices, wounds or heals, while buff dictionaries, anger
 * and cooldown lists are changed in place. The instance holds scratch lists that each user clears
 * and refills, and a cache of parsed effect lists, so list contents last only until the next call
 * that fills them.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using Entitas;
using FlatBuffers;
using SLGGame;
using SLGGame.RefData;
using TrueSync;
using UnityEngine;
using WCGData;

namespace SLGBattle
{
    public class SkillUtils
    {
        /// <summary>
        /// Scratch list of bullet target instance ids for GlobalSkillDealEffectList; it is cleared
        /// before each use, and the capacity of 6 is only an initial size, so the list grows if
        /// more targets are found.
        /// </summary>
        private List<uint> _m_GlobalSkillBulletList = new List<uint>(6);
        /// <summary>
        /// Scratch list of buff keys collected while enumerating a buff dictionary, so removal can
        /// happen after the foreach ends; removing from a Dictionary during enumeration of its keys
        /// would throw. PurifyBuff, DispelBuff and CleandHypnosisStatus all share it.
        /// </summary>
        private List<long> _m_Tempbuff = new List<long>();
        /// <summary>
        /// Scratch list that ImmunityDamage fills with the buff effect types able to block a hit,
        /// then hands to IsHeroInCondition.
        /// </summary>
        private List<EnumBuffEffectType> _m_TempImmunity = new List<EnumBuffEffectType>();
        /// <summary>
        /// Shared target list filled by GetRangeActorList on behalf of GlobalSkillDealEffectList
        /// and the id-based EffectDealEffectList, then passed on to CreadSkillEffect; its contents
        /// are replaced by the next call that clears it.
        /// </summary>
        private List<uint> _m_TargetInstanceList = new List<uint>();
        /// <summary>
        /// Parsed effect info lists keyed by effect id; entries are never evicted, and the same
        /// list instance is returned to every caller and stored in delayed components, so it is
        /// shared rather than copied.
        /// </summary>
        private Dictionary<long, List<WCGEffectSerializeInfo>> _m_effectSerializeInfoDic = new Dictionary<long, List<WCGEffectSerializeInfo>>();

        /// <summary>
        /// True only for the two PVE battle types; every other BattleType value counts as not PVE.
        /// </summary>
        public bool IsPVEBattle(Contexts _contexts)
        {
            return _contexts.logic.battle.BattleType == (int) EnumBattleType.LevelStageFight ||
                   _contexts.logic.battle.BattleType == (int) EnumBattleType.WildFight;
        }

        /// <summary>
        /// Averages the z position of every hero on one side; attacker heroes are looked up on
        /// battleground 0, defender heroes on the current battleground. Example: z values 2, 4 and
        /// 9 give 15 / 3 = 5. The mark is built through the SkillUtils reached via the meta service
        /// rather than this instance.
        /// </summary>
        public float GetTeamCentralPoint(Contexts _contexts, Comp _comp)
        {
            int battlegroundID = _comp == Comp.Attacker ? 0 : _contexts.logic.battleGroundState.CurBattleGround;
            HashSet<LogicEntity> hero = _contexts.logic.GetEntitiesWithActorMark(_contexts.meta.service.I.SkillUtils
                .GetActorTypeMark((int) _comp, battlegroundID, (int) EnumActorType.HERO));
            float centralPointZ = 0;
            // With no heroes the sum stays 0 and is returned as is, which also avoids a division
            // by zero.
            if (hero.Count != 0)
            {
                foreach (LogicEntity item in hero)
                {
                    centralPointZ += item.position.PosV3.z.AsFloat();
                }

                // Count is an int promoted to float here, so the average keeps its fraction.
                centralPointZ /= hero.Count;
            }

            return centralPointZ;
        }

        /// <summary>
        /// A hero may start its active skill on click only if casting is globally allowed, the hero
        /// exists and is alive, no control buff blocks skills, and its anger has reached the
        /// configured maximum; any failing check returns false.
        /// </summary>
        public bool IsHeroClickCastSkill(Contexts _contexts, uint _actorInstanceId)
        {
            if (!_contexts.logic.skillReleaseSwitch.IsCanCastSkill) return false;
            LogicEntity hero = _contexts.logic.GetEntityWithActorInstanceInstanceId(_actorInstanceId);
            if (hero == null || hero.isActorDead ||
                !_contexts.meta.service.I.SkillUtils.IsHeroCanSkillAttack(hero) ||
                hero.actorSp.Sp < GeneralTable.Instance.HeroAngerMaxValue) return false;
            return true;
        }

        /// <summary>
        /// Packs side, battleground and actor type into one lookup key as comp*100 +
        /// battleground*10 + type, e.g. comp 1, battleground 2, type 3 gives 123. Keys stay
        /// distinct only while battleground and type each stay within 0 to 9.
        /// </summary>
        public int GetActorTypeMark(int _comp, int _battlegroundID, int _actorType)
        {
            return _comp * 100 + _battlegroundID * 10 + _actorType;
        }

        /// <summary>
        /// Same packing with one more digit for attack range: comp*1000 + battleground*100 +
        /// type*10 + range, e.g. 1, 2, 3, 1 gives 1231. Type and range are cast through sbyte, so
        /// each must fit a single decimal digit to keep keys distinct.
        /// </summary>
        public int GetActorRangeMark(Comp _comp, int _battlegroundID, EnumActorType _actorType,
            EnumHeroAttackType _range)
        {
            return (int) _comp * 1000 + _battlegroundID * 100 + (sbyte) _actorType * 10 + (sbyte) _range;
        }

        public void GetGlobalSkillSupporter(Contexts _contexts, ref LogicEntity _attackerActor,
            ref LogicEntity _defenderActor)
        {
            //根据阵营和战场id获取英雄
            HashSet<LogicEntity> attackerHero =
                _contexts.logic.GetEntitiesWithActorMark(GetActorTypeMark((int) Comp.Attacker, 0,
                    (int) EnumActorType.HERO));

            // Takes the first living hero the set yields; HashSet order is not defined, so with
            // several living heroes which one is picked is not fixed. If none is alive the ref is
            // left as passed in, which is why callers start it at null.
            foreach (LogicEntity item in attackerHero)
            {
                if (item.isActorDead)
                {
                    continue;
                }

                _attackerActor = item;
                break;
            }

            // The defender supporter comes from the current battleground, while the attacker one
            // always comes from battleground 0, matching the marks used elsewhere for the two
            // sides.
            HashSet<LogicEntity> defenderHero =
                _contexts.logic.GetEntitiesWithActorMark(GetActorTypeMark((int) Comp.Defender,
                    _contexts.logic.battleGroundState.CurBattleGround,
                    (int) EnumActorType.HERO));

            foreach (LogicEntity item in defenderHero)
            {
                if (item.isActorDead)
                {
                    continue;
                }

                _defenderActor = item;
                break;
            }
        }

        /// <summary>
        /// Needs a living hero on both sides; otherwise returns false without touching any global
        /// skill state. On success the releasing side is flagged as in release, its release time is
        /// taken from the astrology doc, and the side's hero acts as caster against the other
        /// side's hero.
        /// </summary>
        public bool ReleaseGlobalSkill(Contexts _contexts, Comp _comp, PlayerSkillInfo _skillInfo)
        {
            LogicEntity attackerActor = null;
            LogicEntity defenderActor = null;
            GetGlobalSkillSupporter(_contexts, ref attackerActor, ref defenderActor);
            if (attackerActor == null || defenderActor == null)
            {
                return false;
            }

            // The table key combines skill type and level, e.g. type 12 at level 3 gives 1203; the
            // same key indexes both the active effect table and the astrology doc table.
            int skillID = _skillInfo.SkillType * 100 + _skillInfo.SkillLvl;
            SkillActiveEffect skillEffect = SkillActiveEffectTable.SkillActiveEffectsByKey(skillID);
            AstrologyDoc astrologyDoc = AstrologyDocTable.AstrologyDocsByKey(skillID);
            // Only the releasing side's flag and time change; the other side's global skill state
            // stays as it was.
            if (_comp == Comp.Attacker)
            {
                _contexts.logic.fightGlobalSkill.IsAttackerGSkillInRelease = true;
                _contexts.logic.fightGlobalSkill.AttackerInReleaseTime = (FP) astrologyDoc.SfxPlayTime;
                GlobalSkillDealEffectList(_contexts, skillEffect, attackerActor, defenderActor);
            }
            else
            {
                _contexts.logic.fightGlobalSkill.IsDefenderGSkillInRelease = true;
                _contexts.logic.fightGlobalSkill.DefenderInReleaseTime = (FP) astrologyDoc.SfxPlayTime;
                // Roles are swapped so the defender's hero is passed as the caster and the
                // attacker's hero as the target.
                GlobalSkillDealEffectList(_contexts, skillEffect, defenderActor, attackerActor);
            }

            return true;
        }

        /// <summary>
        /// Applies a global skill either as bullets or as direct effects. Targets of the first step
        /// are recorded in the caster side's exhibition list when that side has one.
        /// </summary>
        private void GlobalSkillDealEffectList(Contexts _contexts, SkillActiveEffect _effect,
            LogicEntity _attackerActor, LogicEntity _defenderActor)
        {
            int comp = (int) _attackerActor.actorInstance.Comp;
            List<uint> idlist = null;
            // The exhibition list is cleared on every release, so it holds only this release's
            // targets; a side without an entry records nothing, and idlist stays null.
            if (_contexts.logic.playerSkillExhibition.SkillExhibition.ContainsKey(comp))
            {
                idlist = _contexts.logic.playerSkillExhibition.SkillExhibition[comp];
                idlist.Clear();
            }

            // Bullet path: targets come from the range rules of the bullet's first active effect,
            // and one bullet entity is spawned per target, all starting from the same offset
            // point.
            if (_effect.BulletId != 0)
            {
                Bullet bullet = BulletTable.BulletsByKey(_effect.BulletId);
                Effect effect = EffectTable.EffectsByKey(bullet.ActiveEffectList(0));
                //根据发射者及相关属性获取需要发射子弹的目标
                _m_GlobalSkillBulletList.Clear();
                GetRangeActorList(_contexts, _attackerActor, _defenderActor, effect, ref _m_GlobalSkillBulletList);
                // The team's central z is taken for the caster's own side, using the same
                // battleground rules as GetTeamCentralPoint.
                float centralPointZ = GetTeamCentralPoint(_contexts, (Comp) comp);
                AstrologyDoc astrologtDoc = AstrologyDocTable.AstrologyDocsByKey(_effect.Id);
                // The doc's z offset is added for the attacker and subtracted for the defender;
                // e.g. central z 10 with offset 3 gives 13 for the attacker and 7 for the
                // defender. X and Y come straight from the doc.
                centralPointZ += _attackerActor.actorInstance.Comp == Comp.Attacker
                    ? astrologtDoc.BulletDeviationXYZ(0).Value.Z
                    : -astrologtDoc.BulletDeviationXYZ(0).Value.Z;
                for (int i = 0; i < _m_GlobalSkillBulletList.Count; i++)
                {
                    LogicEntity bulletEty = _contexts.logic.CreateEntity();
                    // Each bullet is stamped with the current logic time, the caster id, one
                    // target id, the bullet id and the skill effect id.
                    bulletEty.AddAstrologyBulletInstance(_contexts.logic.time.Time,
                        _attackerActor.actorInstance.InstanceId, _m_GlobalSkillBulletList[i], _effect.BulletId,
                        _effect.Id, true, new TSVector((FP) astrologtDoc.BulletDeviationXYZ(0).Value.X,
                            (FP) astrologtDoc.BulletDeviationXYZ(0).Value.Y, (FP) centralPointZ));
                    if (idlist != null)
                    {
                        idlist.Add(_m_GlobalSkillBulletList[i]);
                    }
                }
            }
            else
            {
                // Direct path: each listed effect id resolves its own targets and is applied or
                // delayed on its own; only the first effect's targets are copied into the
                // exhibition list.
                for (int i = 0; i < _effect.ActiveEffectListLength; i++)
                {
                    int effectID = _effect.ActiveEffectList(i);
                    _m_TargetInstanceList.Clear();
                    // An unknown effect id is logged and skipped; the remaining ids in the list
                    // are still processed.
                    if (EffectTable.ContainsKey(effectID))
                    {
                        Effect effect = EffectTable.EffectsByKey(effectID);
                        GetRangeActorList(_contexts, _attackerActor, _defenderActor, effect, ref _m_TargetInstanceList);
                        // The skill's ActiveEffectDelayTime is the base delay for every effect,
                        // the hurt tip is Skill, and the cast flag is false.
                        CreadSkillEffect(effectID, effect, _contexts, _attackerActor, _defenderActor,
                            _effect.ActiveEffectDelayTime, EWCGSpecialHurtTipType.Skill, false, _m_TargetInstanceList);
                        if (i == 0 && idlist != null)
                        {
                            for (int j = 0; j < _m_TargetInstanceList.Count; j++)
                            {
                                idlist.Add(_m_TargetInstanceList[j]);
                            }
                        }
                    }
                    else
                    {
                        Services.Debug.LogError("对应的效果没有找到id:" + effectID);
                    }
                }
            }
        }

        /// <summary>
        /// Returns false when there is no skill (type 0), it has already been released, the side is
        /// mid-release, the side's switch is closed or casting is globally disabled. Otherwise the
        /// skill is ready once the time since the side's switch opened reaches SkillCD.
        /// </summary>
        public bool IsCanReleaseGlobalSkill(LogicContext _logic, Comp _comp, PlayerSkillInfo _skillInfo)
        {
            if (_skillInfo.SkillType == 0 || _skillInfo.IsRelease)
            {
                return false;
            }
            
            bool isInRelease;
            bool isEnable;
            FP inReleaseTime;
            if (_comp == Comp.Attacker)
            {
                isEnable = _logic.attackerGSSwitch.IsAttackerGSOpen;
                isInRelease = _logic.fightGlobalSkill.IsAttackerGSkillInRelease;
                inReleaseTime = _logic.attackerGSSwitch.AttackerOpenTime;
            }
            else
            {
                isEnable = _logic.defenderGSSwitch.IsDefenderGSOpen;
                isInRelease = _logic.fightGlobalSkill.IsDefenderGSkillInRelease;
                inReleaseTime = _logic.defenderGSSwitch.DefenderOpenTime;
            }

            if (isInRelease || !isEnable || !_logic.skillReleaseSwitch.IsCanCastSkill)
            {
                return false;
            }

            // Example: switch opened at 5, current time 12, SkillCD 7 gives 7 >= 7, so the skill
            // is ready; at time 11.9 it is not.
            FP openDuration = _logic.time.Time - inReleaseTime;
            if (openDuration >= _skillInfo.SkillCD)
            {
                return true;
            }

            return false;
        }

        public void MoveToTarget(LogicContext _contexts, uint _beginID, uint _targetID, FP _keepDis)
        {
            // The begin entity is used without a null check, so _beginID must name an existing
            // actor.
            LogicEntity beginEty = _contexts.GetEntityWithActorInstanceInstanceId(_beginID);

            // Normal soldiers get an RVO move component, every other actor type a plain move
            // target; Replace adds the component or overwrites the one already present.
            if (beginEty.actorInstance.ActorRef.ActorType == EnumActorType.NORMAL)
            {
                beginEty.ReplaceRVOMove(_beginID, _targetID, _keepDis);
            }
            else
            {
                beginEty.ReplaceMoveTarget(_beginID, _targetID, _keepDis);
            }
        }

        /// <summary>
        /// Only idle, moving and birth states count as normal; any other state returns false.
        /// </summary>
        public bool IsActorStateNormal(ESLGActorState _stage)
        {
            return _stage == ESLGActorState.IDLE
                   || _stage == ESLGActorState.MOVE
                   || _stage == ESLGActorState.BIRTH;
        }

        //净化某个等级以下最多几个debuff，默认-1为全部
        public void PurifyBuff(LogicEntity _actor, LogicContext _logic, int _buffLvl,int _buffNum)
        {
            // Removes debuffs whose GroupLevel is strictly below _buffLvl, up to _buffNum of them,
            // or all when _buffNum is -1. Candidates are taken in dictionary enumeration order, so
            // which ones go when the cap is hit follows that order. Example: three matching
            // debuffs with _buffNum 2 removes the first two enumerated.
            if (_actor.hasBuffManage && _actor.buffManage.BuffDic.Count > 0)
            {
                _m_Tempbuff.Clear();
                int buffNum = 0;
                foreach (long item in _actor.buffManage.BuffDic.Keys)
                {
                    // Keys are longs, but the buff table is indexed by int, so each key is cast
                    // before lookup.
                    Buff buffObj = BuffTable.BuffsByKey((int) item);
                    if (buffObj.BuffAdditionType == EnumBuffAdditionType.DEBUFF && buffObj.GroupLevel < _buffLvl)
                    {
                        _m_Tempbuff.Add(item);
                        buffNum++;
                        if (_buffNum != -1 && buffNum >= _buffNum)
                        {
                            break;
                        }
                    }
                }
                
                // Removal runs after enumeration has ended; each removed buff also gets a
                // disappear notice entity, created before the dictionary entry goes.
                for (int i = _m_Tempbuff.Count - 1; i >= 0; i--)
                {
                    LogicEntity e = _logic.CreateEntity();
                    e.AddBuffDisappearNotice(_actor.buffManage.HeroInstanceId, _m_Tempbuff[i]);
                    _actor.buffManage.BuffDic.Remove(_m_Tempbuff[i]);
                }
            }
        }
        
        //驱散某个等级以下最多几个buff，默认-1为全部
        public void DispelBuff(LogicEntity _actor, LogicContext _logic, int _buffLvl,int _buffNum)
        {
            // Same walk as PurifyBuff, but it selects entries of the BUFF addition type instead of
            // DEBUFF; level bound, count cap and the -1 meaning are the same.
            if (_actor.hasBuffManage && _actor.buffManage.BuffDic.Count > 0)
            {
                _m_Tempbuff.Clear();
                int buffNum = 0;
                foreach (long item in _actor.buffManage.BuffDic.Keys)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item);
                    if (buffObj.BuffAdditionType == EnumBuffAdditionType.BUFF && buffObj.GroupLevel < _buffLvl)
                    {
                        _m_Tempbuff.Add(item);
                        buffNum++;
                        if (_buffNum != -1 && buffNum >= _buffNum)
                        {
                            break;
                        }
                    }
                }
                
                // Notices and removals happen only after the key loop has finished, for the same
                // enumeration reason as in PurifyBuff.
                for (int i = _m_Tempbuff.Count - 1; i >= 0; i--)
                {
                    LogicEntity e = _logic.CreateEntity();
                    e.AddBuffDisappearNotice(_actor.buffManage.HeroInstanceId, _m_Tempbuff[i]);
                    _actor.buffManage.BuffDic.Remove(_m_Tempbuff[i]);
                }
            }
        }

        /// <summary>
        /// True as soon as any active buff has an effect type found in _typeList; an actor without
        /// a buff manager or an empty list gives false.
        /// </summary>
        public bool IsHeroInCondition(LogicEntity _actor, List<EnumBuffEffectType> _typeList)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    for (int i = 0; i < _typeList.Count; i++)
                    {
                        if (buffObj.BuffEffectType == _typeList[i])
                        {
                            return true;
                        }
                    }
                }
            }

            return isInBuffState;
        }

        /// <summary>
        /// Single-type form of the check above; returns on the first buff whose effect type
        /// matches.
        /// </summary>
        public bool IsHeroInCondition(LogicEntity _actor, EnumBuffEffectType _type)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == _type)
                    {
                        return true;
                    }
                }
            }

            return isInBuffState;
        }

        /// <summary>
        /// True when any active buff is of the enchantment type; an actor without a buff manager is
        /// never enchanted.
        /// </summary>
        public bool IsHeroEnchantment(LogicEntity _actor)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.enchantment)
                    {
                        return true;
                    }
                }
            }

            return isInBuffState;
        }
        
        /// <summary>
        /// True when any active buff is of the hypnosis type.
        /// </summary>
        public bool IsHeroHypnosis(LogicEntity _actor)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.hypnosis)
                    {
                        return true;
                    }
                }
            }

            return isInBuffState;
        }
        
        /// <summary>
        /// True when any active buff is of the invincible type; this also gates debuff application
        /// in ADD_BUF and a passive trigger in DMG.
        /// </summary>
        public bool IsHeroInvincible(LogicEntity _actor)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.invincible)
                    {
                        return true;
                    }
                }
            }

            return isInBuffState;
        }

        /// <summary>
        /// True when any active buff grants magic immunity.
        /// </summary>
        public bool IsHeroMagicimMunity(LogicEntity _actor)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.magicimmunity)
                    {
                        return true;
                    }
                }
            }

            return isInBuffState;
        }

        /// <summary>
        /// True when any active buff grants physical immunity.
        /// </summary>
        public bool IsHeroPhysicalimMunity(LogicEntity _actor)
        {
            bool isInBuffState = false;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.physicalimmunity)
                    {
                        return true;
                    }
                }
            }

            return isInBuffState;
        }

        /// <summary>
        /// Healing is allowed by default; a single forbidhealing buff blocks it, and an actor
        /// without a buff manager can always be healed.
        /// </summary>
        public bool IsHeroCanAddHp(LogicEntity _actor)
        {
            bool isCanAdd = true;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.forbidhealing)
                    {
                        return false;
                    }
                }
            }

            return isCanAdd;
        }
        
        /// <summary>
        /// Anger gain is allowed by default; a single noanger buff blocks it; ADD_SP checks this
        /// before changing anger.
        /// </summary>
        public bool IsHeroCanAddSp(LogicEntity _actor)
        {
            bool isCanAdd = true;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.noanger)
                    {
                        return false;
                    }
                }
            }

            return isCanAdd;
        }
        
        /// <summary>
        /// Normal attacks are blocked by frozen, stun, petrifaction, imprison or hypnosis; silent
        /// and enchantment do not block them.
        /// </summary>
        public bool IsHeroCanNormalAttack(LogicEntity _actor)
        {
            bool isCanNormal = true;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.frozen ||
                        buffObj.BuffEffectType == EnumBuffEffectType.stun ||
                        buffObj.BuffEffectType == EnumBuffEffectType.petrifaction ||
                        buffObj.BuffEffectType == EnumBuffEffectType.imprison||
                        buffObj.BuffEffectType == EnumBuffEffectType.hypnosis)
                    {
                        isCanNormal = false;
                        break;
                    }
                }
            }

            return isCanNormal;
        }
        
        /// <summary>
        /// Active skills are blocked by frozen, stun, petrifaction, silent, hypnosis or
        /// enchantment; imprison does not block them.
        /// </summary>
        public bool IsHeroCanSkillAttack(LogicEntity _actor)
        {
            bool isCanNormal = true;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.frozen ||
                        buffObj.BuffEffectType == EnumBuffEffectType.stun ||
                        buffObj.BuffEffectType == EnumBuffEffectType.petrifaction ||
                        buffObj.BuffEffectType == EnumBuffEffectType.silent||
                        buffObj.BuffEffectType == EnumBuffEffectType.hypnosis ||
                        buffObj.BuffEffectType == EnumBuffEffectType.enchantment)
                    {
                        isCanNormal = false;
                        break;
                    }
                }
            }

            return isCanNormal;
        }
        
        /// <summary>
        /// Decision making is blocked only by frozen, stun, petrifaction and hypnosis; silent,
        /// imprison and enchantment still let the actor think.
        /// </summary>
        public bool IsHeroStatusCanThink(LogicEntity _actor)
        {
            bool isCanNormal = true;
            if (_actor.hasBuffManage)
            {
                foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
                {
                    Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                    if (buffObj.BuffEffectType == EnumBuffEffectType.frozen ||
                        buffObj.BuffEffectType == EnumBuffEffectType.stun ||
                        buffObj.BuffEffectType == EnumBuffEffectType.petrifaction ||
                        buffObj.BuffEffectType == EnumBuffEffectType.hypnosis)
                    {
                        isCanNormal = false;
                        break;
                    }
                }
            }

            return isCanNormal;
        }
        
        /// <summary>
        /// Removes buffs of type _status that have run strictly longer than HypnosisCompelTime.
        /// Example: started at 3, now 10, compel time 5 gives 7 &gt; 5, so it is removed; at
        /// exactly 5 it stays. The buff manager is read directly, so the actor must have one.
        /// </summary>
        public void CleandHypnosisStatus(LogicContext _logic, LogicEntity _actor, EnumBuffEffectType _status)
        {
            _m_Tempbuff.Clear();
            foreach (KeyValuePair<long, BuffInfo> item in _actor.buffManage.BuffDic)
            {
                Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                FP playTime = _logic.time.Time - item.Value.StartTime;
                if (buffObj.BuffEffectType == _status && playTime > GeneralTable.Instance.HypnosisCompelTime)
                {
                    _m_Tempbuff.Add(item.Key);
                }
            }

            // Each collected buff gets a disappear notice and is removed only after the
            // enumeration above has ended.
            for (int i = _m_Tempbuff.Count - 1; i >= 0; i--)
            {
                LogicEntity e = _logic.CreateEntity();
                e.AddBuffDisappearNotice(_actor.buffManage.HeroInstanceId, _m_Tempbuff[i]);
                _actor.buffManage.BuffDic.Remove(_m_Tempbuff[i]);
            }
        }
        
        /// <summary>
        /// Decides whether a hit is blocked. Invincible always counts; PHYS adds physical immunity
        /// and MAGIC adds magic immunity, while other damage types are blocked only by invincible.
        /// Effect types listed in the effect's DmgFixImmuneStateType are then struck off, so the
        /// effect pierces them. Example: a MAGIC hit listing magicimmunity is blocked only by
        /// invincible.
        /// </summary>
        public bool ImmunityDamage(LogicEntity _actor, Effect _buffInfo, EWCGDmgType _dmgType)
        {
            _m_TempImmunity.Clear();
            _m_TempImmunity.Add(EnumBuffEffectType.invincible);
            switch (_dmgType)
            {
                case EWCGDmgType.PHYS:
                    _m_TempImmunity.Add(EnumBuffEffectType.physicalimmunity);
                    break;
                case EWCGDmgType.MAGIC:
                    _m_TempImmunity.Add(EnumBuffEffectType.magicimmunity);
                    break;
            }

            // Removing a type not in the list does nothing, so listing physical immunity on a
            // MAGIC hit has no effect.
            for (int i = 0; i < _buffInfo.DmgFixImmuneStateTypeLength; i++)
            {
                EnumImmuneEffectType immune = _buffInfo.DmgFixImmuneStateType(i);
                switch (immune)
                {
                    case EnumImmuneEffectType.invincible:
                        _m_TempImmunity.Remove(EnumBuffEffectType.invincible);
                        break;
                    case EnumImmuneEffectType.magicimmunity:
                        _m_TempImmunity.Remove(EnumBuffEffectType.magicimmunity);
                        break;
                    case EnumImmuneEffectType.physicalimmunity:
                        _m_TempImmunity.Remove(EnumBuffEffectType.physicalimmunity);
                        break;
                }
            }

            return IsHeroInCondition(_actor, _m_TempImmunity);
        }

        /// <summary>
        /// Does nothing while a control buff blocks normal attacks. Otherwise a new skill entity is
        /// created, the actor faces _towards, force attack is cleared, and a cooldown entry for its
        /// normal attack skill is appended.
        /// </summary>
        public void NormalAttackCommand(LogicEntity _entity, LogicContext _logic, SkillLevelData _data, FP _castTime,
            FP _duration, SkillActiveEffectGroup _skillEffectGroup, TSVector _towards)
        {
            if (!IsHeroCanNormalAttack(_entity))
            {
                return;
            }

            LogicEntity enity = _logic.CreateEntity();
            // Duration and trigger time are multiplied by 0.001 before storage, e.g. 1500 becomes
            // 1.5; the target is the actor's current attack target.
            enity.AddSkill(_data, _castTime, _duration * .001f, _skillEffectGroup.TriggerTime * .001f,
                false, _entity.actorInstance.InstanceId,
                _entity.attacktarget.AttackTargetId, 0, EWCGSpecialHurtTipType.None, false, _towards);
            _entity.ReplaceDirection(_towards.x, _towards.y, _towards.z);
            _entity.isForceAttack = false;
            FP coolDownTime = _entity.actorInstance.ActorRef.AttackInterval;
            // An existing cooldown list is reused and appended to, a new one is made otherwise;
            // ReplaceSkillCooldown then stores it on the entity.
            List<SkillCooldown> skillCooldown = !_entity.hasSkillCooldown
                ? (new List<SkillCooldown>())
                : _entity.skillCooldown.CooldownData;
            skillCooldown.Add(new SkillCooldown()
            {
                SkillId = _entity.actorInstance.ActorLvlRef.AttackSkillId,
                CoolDownTime = coolDownTime
            });
            _entity.ReplaceSkillCooldown(skillCooldown);
        }

        /// <summary>
        /// Same flow as NormalAttackCommand, but checks the skill-attack block list, tags the hit
        /// as a skill, empties the caster's anger and records the cooldown under the active skill
        /// id.
        /// </summary>
        public void SkillAttackCommand(LogicEntity _entity, LogicContext _logic, SkillLevelData _data, FP _castTime,
            FP _duration, SkillActiveEffectGroup _skillEffectGroup, TSVector _towards)
        {
            if (!IsHeroCanSkillAttack(_entity))
            {
                return;
            }

            LogicEntity enity = _logic.CreateEntity();
            enity.AddSkill(_data, _castTime, _duration * .001f, _skillEffectGroup.TriggerTime * .001f,
                false, _entity.actorInstance.InstanceId,
                _entity.attacktarget.AttackTargetId, 0, EWCGSpecialHurtTipType.Skill, false, _towards);
            _entity.ReplaceDirection(_towards.x, _towards.y, _towards.z);
            // Casting consumes all anger: it is set to 0 when the actor has an anger component.
            if (_entity.hasActorSp)
            {
                _entity.ReplaceActorSp(0);
            }
            // The cooldown time written for the active skill is the actor's AttackInterval, the
            // same value the normal attack uses.
            FP coolDownTime = _entity.actorInstance.ActorRef.AttackInterval;
            List<SkillCooldown> skillCooldown = !_entity.hasSkillCooldown
                ? (new List<SkillCooldown>())
                : _entity.skillCooldown.CooldownData;
            skillCooldown.Add(new SkillCooldown()
            {
                SkillId = _entity.actorInstance.Properties.ActiveSkillID,
                CoolDownTime = coolDownTime
            });
            _entity.ReplaceSkillCooldown(skillCooldown);
        }

        /// <summary>
        /// Reads the sfx id before removing the dot at _index, then clears the actor's dot sfx flag
        /// only if no remaining dot shares that sfx; _index must be valid for DotInfoList.
        /// </summary>
        public void RemoveDot(LogicEntity _actor, DotManageComponent _dot, int _index)
        {
            int sfxId = _dot.DotInfoList[_index].BuffData.SfxId;
            _dot.DotInfoList.RemoveAt(_index);
            bool isSameSfxDot = false;
            for (int i = 0; i < _dot.DotInfoList.Count; i++)
            {
                if (_dot.DotInfoList[i].BuffData.SfxId == sfxId)
                {
                    isSameSfxDot = true;
                    break;
                }
            }

            if (!isSameSfxDot && _actor.hasDotChg)
            {
                _actor.ReplaceDotChg(_actor.actorInstance.InstanceId, sfxId, false);
            }
        }

        /// <summary>
        /// Adds a dot at the front of the list so the newest comes first. A dot with the same buff
        /// id is taken out first, so each buff id appears once. The sfx-on flag is raised only when
        /// no dot scanned before the loop stopped already used the sfx.
        /// </summary>
        public void AddNewDot(LogicEntity _actor, DotManageComponent _dot, DotInfo _info)
        {
            bool isSameSfxDot = false;
            bool isSameDot = false;
            int sameDotIndex = 0;
            for (int i = 0; i < _dot.DotInfoList.Count; i++)
            {
                if (_dot.DotInfoList[i].BuffData.SfxId == _info.BuffData.SfxId)
                {
                    isSameSfxDot = true;
                }

                if (_dot.DotInfoList[i].BuffData.Id == _info.BuffData.Id)
                {
                    isSameDot = true;
                    sameDotIndex = i;
                    break;
                }
            }

            // Removal happens before the insert, so sameDotIndex still points at the old entry.
            if (isSameDot)
            {
                _dot.DotInfoList.RemoveAt(sameDotIndex);
            }

            _dot.DotInfoList.Insert(0, _info);
            if (!isSameSfxDot && _actor.hasDotChg)
            {
                _actor.ReplaceDotChg(_actor.actorInstance.InstanceId, _info.BuffData.SfxId, true);
            }
        }

        /// <summary>
        /// Removes the shield at _index and clears the actor's shield flag once no shields remain.
        /// </summary>
        public void RemoveShield(LogicEntity _actor, int _index)
        {
            _actor.shieldManage.ShieldInfoList.RemoveAt(_index);
            if (_actor.shieldManage.ShieldInfoList.Count == 0 && _actor.hasShieldChg)
            {
                _actor.ReplaceShieldChg(_actor.actorInstance.InstanceId, false);
            }
        }
        
        /// <summary>
        /// Scans from the end and removes only the last entry with _buffID; the flag is cleared
        /// only if the list ends up empty.
        /// </summary>
        public void RemoveShield(LogicEntity _actor, ShieldManageComponent _shield, int _buffID)
        {
            for (int i = _shield.ShieldInfoList.Count - 1; i >= 0; i--)
            {
                if (_buffID == _shield.ShieldInfoList[i].BuffID)
                {
                    _shield.ShieldInfoList.Remove(_shield.ShieldInfoList[i]);
                    break;
                }
            }
            
            if (_shield.ShieldInfoList.Count == 0 && _actor.hasShieldChg)
            {
                _actor.ReplaceShieldChg(_actor.actorInstance.InstanceId, false);
            }
        }

        /// <summary>
        /// Records the shield value in the caster's TotalHealShield statistics when those
        /// statistics exist, creating the entry on first use. Any shield with the same buff id is
        /// taken out of the target's list, and the new one is put first.
        /// </summary>
        public void AddNewShield(LogicContext _logic, LogicEntity _castActor, LogicEntity _targetActor,
            ShieldManageComponent _shield, ShieldInfo _info)
        {
            if (_logic.hasSkillDamageAllInfo)
            {
                Dictionary<uint, SkillDamageInfo> skillDmaInfo = _logic.skillDamageAllInfo.DicSkillDamageAllInfo;
                if (skillDmaInfo.ContainsKey(_castActor.actorInstance.InstanceId))
                {
                    skillDmaInfo[_castActor.actorInstance.InstanceId].TotalHealShield += _info.ShieldVale;
                }
                else
                {
                    SkillDamageInfo skillDamage = new SkillDamageInfo();
                    skillDamage.TotalHealShield = _info.ShieldVale;
                    skillDmaInfo.Add(_castActor.actorInstance.InstanceId, skillDamage);
                }
            }

            // The count is read before any same-buff removal, so the shield-on flag is raised only
            // when the list had no shields at all before this call.
            int shieldCount = _shield.ShieldInfoList.Count;
            for (int i = _targetActor.shieldManage.ShieldInfoList.Count - 1; i >= 0; i--)
            {
                if (_info.BuffID == _targetActor.shieldManage.ShieldInfoList[i].BuffID)
                {
                    _targetActor.shieldManage.ShieldInfoList.Remove(_targetActor.shieldManage.ShieldInfoList[i]);
                    break;
                }
            }
            
            _shield.ShieldInfoList.Insert(0, _info);
            if (shieldCount == 0 && _targetActor.hasShieldChg)
            {
                _targetActor.ReplaceShieldChg(_targetActor.actorInstance.InstanceId, true);
            }
        }

        /// <summary>
        /// Returns true when the skill has no cooldown entry; a null entity or one without an actor
        /// instance returns false, and an entity with no cooldown component returns true.
        /// </summary>
        public bool IsCooldown(LogicEntity _e, int _skillId)
        {
            if (_e == null)
            {
                return false;
            }

            if (!_e.hasActorInstance)
            {
                return false;
            }

            if (!_e.hasSkillCooldown)
            {
                return true;
            }

            SkillCooldownComponent csd = _e.skillCooldown;
            bool isCoolDownReady = true;
            // Any entry for _skillId makes the result false; the stored cooldown time itself is
            // not compared here.
            for (int i = 0; i < csd.CooldownData.Count; i++)
            {
                SkillCooldown coolDonwInfo = csd.CooldownData[i];
                if (coolDonwInfo.SkillId != _skillId)
                {
                    continue;
                }

                isCoolDownReady = false;
                break;
            }

            return isCoolDownReady;
        }

        //触发被动技能函数
        public void TriggerEffect(Contexts _contexts, EnumSkillTriggerType _type,LogicEntity _caster, LogicEntity _target)
        {
            // Runs every passive entry the caster's level data lists under this trigger type, each
            // with its own delay, no hurt tip and the cast flag false; trigger types with no list
            // do nothing.
            if (_caster.actorInstance.ActorLvlRef.ActorPassiveSkills.ContainsKey((int)_type))
            {
                List<SkillTriggerEffect> triggerList =
                    _caster.actorInstance.ActorLvlRef.ActorPassiveSkills[(int) _type];
                for (int i = 0; i < triggerList.Count; i++)
                {
                    EffectDealEffectList(_contexts, _caster, _target,triggerList[i], triggerList[i].TriggerEffectDelayTime,EWCGSpecialHurtTipType.None,false);
                }
            }
        }

        //解析处理技能或特质效果列表
        public void EffectDealEffectList(Contexts _contexts,LogicEntity _caster, LogicEntity _target,IFlatbufferObject _effectRef, float _delayTime, EWCGSpecialHurtTipType _hurtType,bool _isCastSkill)
        {
            //解析相应的效果信息
            if (_effectRef is SkillActiveEffect)
            {
                // Dispatches on the runtime type of the table row: active effects walk
                // ActiveEffectList, trigger effects walk TriggerEffectList, and the row's Id is
                // passed on as the skill id. Any other object type is ignored.
                SkillActiveEffect skillEffect = (SkillActiveEffect) _effectRef;
                for (int i = 0; i < skillEffect.ActiveEffectListLength; i++)
                {
                    EffectDealEffectList(skillEffect.Id, skillEffect.ActiveEffectList(i), _contexts, _caster, _target, _delayTime, _hurtType,_isCastSkill);
                }
            }
            else if (_effectRef is SkillTriggerEffect)
            {
                SkillTriggerEffect triggerEffect = (SkillTriggerEffect) _effectRef;
                for (int i = 0; i < triggerEffect.TriggerEffectListLength; i++)
                {
                    EffectDealEffectList(triggerEffect.Id, triggerEffect.TriggerEffectList(i), _contexts, _caster, _target, _delayTime, _hurtType,_isCastSkill);
                }
            }
        }

        //解析单一效果
        private void CreadSkillEffect(int _skllID,Effect _effectObj, Contexts _contexts, LogicEntity _caster,
            LogicEntity _target, float _delayTime, EWCGSpecialHurtTipType _hurtType,bool _isCastSkill,List<uint> _targetInstanceList)
        {
            // Combines the caller's delay with the effect's own delay and multiplies by 0.001,
            // e.g. 200 + 300 gives 0.5. A positive result parks the work on a new entity; zero or
            // less applies the effect at once to the given targets.
            List<WCGEffectSerializeInfo> infoList = GetEffectSerializeInfo(_effectObj.Id, _effectObj.EffectInfoList);
            float delayTime = (_delayTime + _effectObj.EffectDelayTime) * 0.001f;
            if (delayTime > 0f)
            {
                LogicEntity effectEntity = _contexts.logic.CreateEntity();
                // The same component index must be given to both CreateComponent and AddComponent
                // so the filled object is attached under the index it was created for.
                int delaySkillEffectComponentId = 71;
                DelaySkillEffectComponent info = effectEntity.CreateComponent<DelaySkillEffectComponent>(delaySkillEffectComponentId);
                info.CasterID = _caster.actorInstance.InstanceId;
                info.CastTime = _contexts.logic.time.Time;
                info.EffectDelayTime = delayTime;
                info.EffectInfoList = infoList;
                info.IsHited = false;
                info.IsCastSkill = _isCastSkill;
                info.HurtTipType = _hurtType;
                info.EffectObj = _effectObj;
                info.SkillID = _skllID;
                // Entitas may hand back a pooled component, so an existing target list is cleared
                // and reused rather than replaced.
                if (info.TargetInstanceList == null)
                {
                    info.TargetInstanceList = new List<uint>();
                }
                else
                {
                    info.TargetInstanceList.Clear();
                }
                // The target ids are copied because the passed list is a shared scratch list that
                // later calls clear.
                for (int i = 0; i < _targetInstanceList.Count; i++)
                {
                    info.TargetInstanceList.Add(_targetInstanceList[i]);
                }
                effectEntity.AddComponent(delaySkillEffectComponentId, info);
            }
            else
            {
                HandleDealEffect(_contexts, _skllID, _caster, _targetInstanceList, infoList, _effectObj, _hurtType,
                    _isCastSkill);
            }
        }

        public void EffectDealEffectList(int _skllID,int _effectID,Contexts _contexts,LogicEntity _caster, LogicEntity _target, float _delayTime, EWCGSpecialHurtTipType _hurtType,bool _isCastSkill)
        {
            // An unknown effect id is logged and nothing else happens.
            if (!EffectTable.ContainsKey(_effectID))
            {
                Services.Debug.LogError("对应的效果没有找到id:" + _effectID);
                return;
            }
            Effect effect = EffectTable.EffectsByKey(_effectID);
            // Targets are gathered into the shared scratch list and handed to CreadSkillEffect,
            // which either copies them into a delayed component or uses them at once.
            _m_TargetInstanceList.Clear();
            GetRangeActorList(_contexts, _caster, _target, effect,ref _m_TargetInstanceList);
            CreadSkillEffect(_skllID,effect,_contexts,_caster,_target,_delayTime,_hurtType,_isCastSkill,_m_TargetInstanceList);
        }

        //获取效果序列化列表
        public List<WCGEffectSerializeInfo> GetEffectSerializeInfo(long _effectID, string _effectStr)
        {
            // Parses an effect's info string once per effect id and returns the cached list
            // afterwards; on a cache hit _effectStr is ignored, so one id always maps to the first
            // parsed list.
            List<WCGEffectSerializeInfo> infoList;
            if (_m_effectSerializeInfoDic.ContainsKey(_effectID))
            {
                infoList = _m_effectSerializeInfoDic[_effectID];
            }
            else
            {
                infoList = WCGEffectSerializeInfo.readEffectList(_effectStr);
                _m_effectSerializeInfoDic.Add(_effectID, infoList);
            }

            return infoList;
        }
        
        public void HandleDealBUlletEffect(Contexts _contexts, int _skllID, LogicEntity _caster,
            LogicEntity _target,int _effectID, EWCGSpecialHurtTipType _hurtType,bool _isCastSkill)
        {
            // Applies one effect to one known target without range resolution or delay; unknown
            // ids are only logged.
            if (!EffectTable.ContainsKey(_effectID))
            {
                Services.Debug.LogError("对应的效果没有找到id:" + _effectID);
            }
            else
            {
                Effect _effectObj = EffectTable.EffectsByKey(_effectID);
                List<WCGEffectSerializeInfo> _effectInfoList = GetEffectSerializeInfo(_effectObj.Id, _effectObj.EffectInfoList);
                HandleDealEffectSingle(_contexts, _skllID, _caster, _target, _effectInfoList, _effectObj, _hurtType,
                    _isCastSkill);
            }
        }

        public void HandleDealEffect(Contexts _contexts, int _skllID, LogicEntity _caster,
            List<uint> _targetInstanceList, List<WCGEffectSerializeInfo> _effectInfoList, Effect _effectObj,
            EWCGSpecialHurtTipType _hurtType,bool _isCastSkill)
        {
            // Targets are looked up again by instance id, and missing or dead actors are skipped,
            // since they may have died between target selection and application.
            for (int j = 0; j < _targetInstanceList.Count; j++)
            {
                LogicEntity targetEntity = _contexts.logic.GetEntityWithActorInstanceInstanceId(_targetInstanceList[j]);
                if (targetEntity == null || targetEntity.isActorDead)
                {
                    continue;
                }

                HandleDealEffectSingle(_contexts, _skllID, _caster, targetEntity, _effectInfoList, _effectObj, _hurtType,
                    _isCastSkill);
            }
        }

        private void HandleDealEffectSingle(Contexts _contexts, int _skllID, LogicEntity _caster, LogicEntity _target, List<WCGEffectSerializeInfo> _effectInfoList,
            Effect _effectObj, EWCGSpecialHurtTipType _hurtType, bool _isCastSkill)
        {
            // Each entry may have a trigger probability at the same index; entries beyond the
            // probability list, or with a probability of 10000 or more, always run.
            for (int i = 0; i < _effectInfoList.Count; i++)
            {
                if (i <_effectObj.EffectTriggerProbabilityLength)
                {
                    int probability = _effectObj.EffectTriggerProbability(i);
                    if (probability < 10000)
                    {
                        // The roll is rand() % 100, i.e. 0 to 99, scaled by 100. Example:
                        // probability 2500 lets rolls 0 to 25 pass (2500 > 2500 is false) and
                        // skips 26 to 99.
                        int rand = (int)(_contexts.meta.service.I.rand() % 100L);
                        if (rand * 100 > probability)
                        {
                            continue;
                        }
                    }
                }
                
                // INS entries act on the caster, all others on the passed target; the original
                // target is still handed on for effects that need it.
                LogicEntity effectTarget = _effectInfoList[i].target_type == EWCGEffectTargetType.INS ? _caster : _target;
                DoDefiniteEffect(_contexts, _skllID, _effectInfoList[i].effectInfo, _caster, _target, effectTarget, _effectObj,_hurtType,_isCastSkill);
            }
        }
        
        private void DoDefiniteEffect(Contexts _contexts, int _skllID, _AWCGEffectInfo _effectInfo, LogicEntity _caster,
            LogicEntity _target, LogicEntity _effectTarget, Effect _effectObj, EWCGSpecialHurtTipType _hurtType,
            bool _isCastSkill)
        {
            // A null or dead effect target ends the whole effect entry here, before any case runs.
            if (_effectTarget == null || _effectTarget.isActorDead)
            {
                return;
            }

            FP time = _contexts.logic.time.Time;
            switch (_effectInfo.effectType)
            {
                // Percent-of-HP damage checks immunity with damage type NONE, so only invincible,
                // if not pierced, blocks it; an immune notice is raised only for skill hits.
                case EWCGEffectType.DMG_HPPCT:
                    if (ImmunityDamage(_effectTarget, _effectObj, EWCGDmgType.NONE))
                    {
                        if (_hurtType == EWCGSpecialHurtTipType.Skill)
                        {
                            LogicEntity immune = _contexts.logic.CreateEntity();
                            immune.AddImmuneNotice(_effectTarget.actorInstance.InstanceId);
                        }

                        break;
                    }

                    WCGEffectDmgHpPct dmgHp = _effectInfo as WCGEffectDmgHpPct;
                    // Damage is the target's current HP times AttRate/10000, capped at MaxVale.
                    // Example: HP 8000 and AttRate 1500 give 1200, and MaxVale 1000 cuts it to
                    // 1000.
                    FP damValue2 = TSMath.Min((FP) dmgHp.MaxVale,
                        _effectTarget.actorHp.Hp * (FP) (dmgHp.AttRate * 0.0001f));
                    EWCGDmgType dmgType2 = EWCGDmgType.NONE;
                    // The damage type sent with the wound follows the caster's army kind; army
                    // kinds not listed stay NONE.
                    switch (_caster.actorInstance.ActorRef.ArmyKindtype)
                    {
                        case EnumArmyKindType.Archer:
                        case EnumArmyKindType.Raider:
                        case EnumArmyKindType.Dwarf:
                            dmgType2 = EWCGDmgType.PHYS;
                            break;
                        case EnumArmyKindType.Wing:
                        case EnumArmyKindType.Witch:
                        case EnumArmyKindType.None:
                            dmgType2 = EWCGDmgType.MAGIC;
                            break;
                    }

                    // The damage is cast to int, dropping any fraction, and handed on as a wound
                    // entity.
                    _contexts.meta.service.I.BattleUtils.CreateWoundComponent(_contexts.logic, _skllID, _effectObj,
                        (int) damValue2, _caster.actorInstance.InstanceId, _effectTarget.actorInstance.InstanceId,
                        _caster.actorInstance.ActorRef.Id, _hurtType, dmgType2);
                    break;
                case EWCGEffectType.PURIFY:
                    WCGEffectPurify purifyInfo = _effectInfo as WCGEffectPurify;
                    // Purify removes debuffs of the target; the purify sfx entity is created only
                    // when the battle has a view.
                    PurifyBuff(_effectTarget, _contexts.logic, purifyInfo.BuffLvl, purifyInfo.BuffNum);
                    if (_contexts.logic.battle.HasView)
                    {
                        LogicEntity e = _contexts.logic.CreateEntity();
                        e.AddSkillEffect(_caster.actorInstance.InstanceId, _effectTarget.actorInstance.InstanceId,
                            GeneralTable.Instance.PurifySfx, _isCastSkill);
                    }
                    break;
                case EWCGEffectType.DISPEL:
                    WCGEffectDispel dispelInfo = _effectInfo as WCGEffectDispel;
                    // Dispel removes buffs of the target; its sfx entity likewise needs a view.
                    DispelBuff(_effectTarget, _contexts.logic, dispelInfo.BuffLvl, dispelInfo.BuffNum);
                    if (_contexts.logic.battle.HasView)
                    {
                        LogicEntity e = _contexts.logic.CreateEntity();
                        e.AddSkillEffect(_caster.actorInstance.InstanceId, _effectTarget.actorInstance.InstanceId,
                            GeneralTable.Instance.DispelSfx, _isCastSkill);
                    }
                    break;
                case EWCGEffectType.HEAL:
                    WCGEffectHeal healInfo = _effectInfo as WCGEffectHeal;
                    FP healValue = 0;
                    // The heal amount is computed with _target's instance id, and the heal entity
                    // names _target as receiver, while the HP component checked is
                    // _effectTarget's; a zero amount creates nothing.
                    healValue = GetHealValue(_contexts, _caster, _target.actorInstance.InstanceId, healInfo, _skllID);
                    if (_effectTarget.hasActorHp && healValue != 0)
                    {
                        LogicEntity healEffectEntity = _contexts.logic.CreateEntity();
                        healEffectEntity.AddHeal((int) healValue, _skllID, _caster.actorInstance.InstanceId,
                            _target.actorInstance.InstanceId, EWCGSpecialHurtTipType.HEAL, _isCastSkill);
                    }

                    break;
                case EWCGEffectType.ADD_BUF:
                    // Buff data lives on an entity found by the target's instance id; when there
                    // is none, the method returns with no further work.
                    LogicEntity buffEty = _contexts.logic.GetEntityWithBuffManage(_effectTarget.actorInstance.InstanceId);
                    if (buffEty == null)
                    {
                        return;
                    }

                    WCGEffectAddBuff buffInfo = _effectInfo as WCGEffectAddBuff;
                    Buff buff = SLGGame.RefData.BuffTable.BuffsByKey((int) buffInfo.BuffID);
                    // Invincible targets silently reject debuffs, with no immune notice; ordinary
                    // buffs still apply.
                    if (IsHeroInvincible(_effectTarget) && buff.BuffAdditionType == EnumBuffAdditionType.DEBUFF)
                    {
                        break;
                    }

                    EnumBuffSuperpositionRule superposition = buff.BuffSuperpositionRule;
                    switch (superposition)
                    {
                        // NONE and Refresh behave alike: an existing entry restarts at the current
                        // time with the new duration and no notice, while a new buff gets an add
                        // notice and a fresh entry.
                        case EnumBuffSuperpositionRule.NONE:
                        case EnumBuffSuperpositionRule.Refresh:
                            if (buffEty.buffManage.BuffDic.ContainsKey(buffInfo.BuffID))
                            {
                                BuffInfo info;
                                info.DurationTime = (FP)buffInfo.BuffTime;
                                info.StartTime = time;
                                buffEty.buffManage.BuffDic[buffInfo.BuffID] = info;
                            }
                            else
                            {
                                LogicEntity e = _contexts.logic.CreateEntity();
                                e.AddBuffAddNotice(_caster.actorInstance.InstanceId,
                                    _effectTarget.actorInstance.InstanceId, _skllID, buffInfo.BuffID, _effectObj, time,
                                    buffInfo.BuffTime, _isCastSkill);
                                BuffInfo info;
                                info.DurationTime = (FP)buffInfo.BuffTime;
                                info.StartTime = time;
                                buffEty.buffManage.BuffDic.Add(buffInfo.BuffID, info);
                            }

                            break;
                        // Replace always removes an existing entry with a disappear notice first,
                        // then adds it again with an add notice, so the view sees a removal
                        // followed by an addition.
                        case EnumBuffSuperpositionRule.Replace:
                            if (buffEty.buffManage.BuffDic.ContainsKey(buffInfo.BuffID))
                            {
                                LogicEntity e = _contexts.logic.CreateEntity();
                                e.AddBuffDisappearNotice(buffEty.buffManage.HeroInstanceId, buffInfo.BuffID);
                                buffEty.buffManage.BuffDic.Remove(buffInfo.BuffID);
                            }

                            LogicEntity e2 = _contexts.logic.CreateEntity();
                            e2.AddBuffAddNotice(_caster.actorInstance.InstanceId, _effectTarget.actorInstance.InstanceId,
                                _skllID, buffInfo.BuffID, _effectObj, time, buffInfo.BuffTime, _isCastSkill);
                            BuffInfo buffInfo2;
                            buffInfo2.DurationTime = (FP) buffInfo.BuffTime;
                            buffInfo2.StartTime = time;
                            buffEty.buffManage.BuffDic.Add(buffInfo.BuffID, buffInfo2);
                            break;
                        // Compare first checks every active buff for an ImmunityControl entry
                        // equal to the new buff's effect type; a match raises an immune notice and
                        // returns without adding anything.
                        case EnumBuffSuperpositionRule.Compare:
                            foreach (KeyValuePair<long, BuffInfo> item in _effectTarget.buffManage.BuffDic)
                            {
                                Buff buffObj = BuffTable.BuffsByKey((int) item.Key);
                                if (buffObj.ImmunityControlLength > 0)
                                {
                                    for (int j = 0; j < buffObj.ImmunityControlLength; j++)
                                    {
                                        if ((EnumBuffEffectType)buffObj.ImmunityControl(j) == buff.BuffEffectType)
                                        {
                                            LogicEntity immune = _contexts.logic.CreateEntity();
                                            immune.AddImmuneNotice(_effectTarget.actorInstance.InstanceId);
                                            return;
                                        }
                                    }
                                }
                            }

                            // For an existing buff, it is refreshed only when the new duration is
                            // at least the time already elapsed. Example: started at 4, now 10,
                            // elapsed 6; a new time of 5 leaves it as is, 8 restarts it.
                            if (buffEty.buffManage.BuffDic.ContainsKey(buffInfo.BuffID))
                            {
                                FP playTime = time - buffEty.buffManage.BuffDic[buffInfo.BuffID].StartTime;
                                if ((FP)buffInfo.BuffTime >= playTime)
                                {
                                    BuffInfo info;
                                    info.DurationTime = (FP)buffInfo.BuffTime;
                                    info.StartTime = time;
                                    buffEty.buffManage.BuffDic[buffInfo.BuffID] = info;
                                }
                            }
                            else
                            {
                                LogicEntity e = _contexts.logic.CreateEntity();
                                e.AddBuffAddNotice(_caster.actorInstance.InstanceId,
                                    _effectTarget.actorInstance.InstanceId, _skllID, buffInfo.BuffID, _effectObj, time,
                                    buffInfo.BuffTime, _isCastSkill);
                                BuffInfo info;
                                info.DurationTime = (FP)buffInfo.BuffTime;
                                info.StartTime = time;
                                buffEty.buffManage.BuffDic.Add(buffInfo.BuffID, info);
                            }

                            break;
                    }

                    break;
                case EWCGEffectType.ADD_SP:
                    // Anger is not raised when the target is already at the maximum or carries a
                    // noanger buff.
                    if (_effectTarget == null || _effectTarget.isActorDead ||
                        _effectTarget.actorSp.Sp >= GeneralTable.Instance.HeroAngerMaxValue)
                    {
                        break;
                    }

                    if (!IsHeroCanAddSp(_effectTarget))
                    {
                        break;
                    }

                    WCGEffectAddSP spInfo = _effectInfo as WCGEffectAddSP;
                    // New anger is current + BasicValue + max × Rate/10000, clamped to 0..max.
                    // Example: max 1000, anger 600, base 100, rate 2000 gives 900; with base 400
                    // the sum 1200 is clamped to 1000, a gain of 400.
                    FP current = _effectTarget.actorSp.Sp +
                                 (FP) spInfo.BasicValue +
                                 (FP)(GeneralTable.Instance.HeroAngerMaxValue * spInfo.Rate *
                                      0.0001f);
                    current = TSMath.Clamp(current, (FP) 0, (FP) GeneralTable.Instance.HeroAngerMaxValue);
                    FP amount = current - _effectTarget.actorSp.Sp;
                    // The anger-change notice is raised only for skill hits with a real gain; the
                    // anger value itself is always replaced.
                    if (amount > 0 && _hurtType == EWCGSpecialHurtTipType.Skill)
                    {
                        LogicEntity e = _contexts.logic.CreateEntity();
                        e.AddAngerSkillChg(_effectTarget.actorInstance.InstanceId, amount);
                    }
                    _effectTarget.ReplaceActorSp(current);
                    break;
                case EWCGEffectType.RMV_SP:
                    // Anger at 0 has nothing to remove, so the case is skipped.
                    if (_effectTarget.actorSp.Sp > 0)
                    {
                        WCGEffectRemoveSP spInfo2 = _effectInfo as WCGEffectRemoveSP;
                        // Example: max 1000, anger 300, base 100, rate 3000 gives 300 - 100 - 300
                        // = -100, clamped to 0, so 300 is consumed and the notice carries -300.
                        FP cur = _effectTarget.actorSp.Sp -(FP) spInfo2.BasicValue -(FP)(GeneralTable.Instance.HeroAngerMaxValue * spInfo2.Rate *
                                                              0.0001f);
                        cur = TSMath.Clamp(cur, (FP) 0, (FP) GeneralTable.Instance.HeroAngerMaxValue);
                        FP consume = _effectTarget.actorSp.Sp - cur;
                        if (consume > 0 && _hurtType == EWCGSpecialHurtTipType.Skill)
                        {
                            LogicEntity e = _contexts.logic.CreateEntity();
                            e.AddAngerSkillChg(_effectTarget.actorInstance.InstanceId, -consume);
                        }
                        // The anger component is replaced only when the value actually changed.
                        if (_effectTarget.actorSp.Sp != cur)
                        {
                            _effectTarget.ReplaceActorSp(cur);
                        }
                    }

                    break;
                case EWCGEffectType.PLAY_SFX:
                    WCGEffectPlaySfx sfxInfo = _effectInfo as WCGEffectPlaySfx;
                    // Sfx entities are only created when the battle has a view; without one this
                    // case does nothing.
                    if (_contexts.logic.battle.HasView)
                    {
                        LogicEntity e = _contexts.logic.CreateEntity();
                        e.AddSkillEffect(_caster.actorInstance.InstanceId, _effectTarget.actorInstance.InstanceId,
                            sfxInfo.SfxID, _isCastSkill);
                    }
                    break;
                case EWCGEffectType.DMG:
                    WCGEffectDmg dmgInfo = _effectInfo as WCGEffectDmg;
                    // Before any immunity or dodge check, a normal attack that hits a hero fires
                    // the target's BE_HIT_SUC passives, with the target acting as caster, unless a
                    // city wall exists or the target is invincible. This runs even when the hit is
                    // then blocked or dodged.
                    if (_caster != null && !_caster.isActorDead &&
                        _caster.actorInstance.ActorLvlRef.AttackSkillId == _skllID &&
                        _effectTarget.actorInstance.ActorRef.ActorType == EnumActorType.HERO && !_contexts.logic.hasCityWall &&
                        !IsHeroInvincible(_effectTarget))
                    {
                            _contexts.meta.service.I.SkillUtils.TriggerEffect(_contexts, EnumSkillTriggerType.BE_HIT_SUC,
                            _effectTarget, _caster);
                    }
                    // Immunity for this damage type stops the hit; the notice is shown only for
                    // skill hits.
                    if (ImmunityDamage(_effectTarget, _effectObj, dmgInfo.DmgType))
                    {
                        if (_hurtType == EWCGSpecialHurtTipType.Skill)
                        {
                            LogicEntity immune = _contexts.logic.CreateEntity();
                            immune.AddImmuneNotice(_effectTarget.actorInstance.InstanceId);
                        }

                        break;
                    }

                    // Dodge compares the caster's precision with the target's dodge, each
                    // including buff bonuses through GetCurrentAttribute.
                    if (_contexts.meta.service.I.BattleUtils.IsDodge(_contexts,
                        GetCurrentAttribute(_contexts.logic, _caster.actorInstance.InstanceId,
                            EnumAttribute.percisionValue),
                        GetCurrentAttribute(_contexts.logic, _effectTarget.actorInstance.InstanceId,
                            EnumAttribute.dodgeValue), _effectObj))
                    {
                        if (_hurtType == EWCGSpecialHurtTipType.Skill)
                        {
                            LogicEntity dodge = _contexts.logic.CreateEntity();
                            dodge.AddDodgeNotice(_caster.actorInstance.InstanceId,
                                _effectTarget.actorInstance.InstanceId);
                        }
                        break;
                    }

                    // Factor adds both rates in units of 1/10000, e.g. AttRate 8000 and PowRate
                    // 2000 give 1.0.
                    FP factor = (FP) (dmgInfo.AttRate * 0.0001f +
                                      dmgInfo.PowRate * 0.0001f);
                    FP damValue = 0;
                    // Holy damage uses only BaseValue and skips the caster formula, crit and bonus
                    // steps; building reduction and the minimum of 1 still apply.
                    if (dmgInfo.DmgType != EWCGDmgType.HOLY)
                    {
                        // Only hero and apparatus casters compute a value; for any other actor
                        // type damValue stays 0 and ends as 1 after the minimum below.
                        switch (_caster.actorInstance.ActorRef.ActorType)
                        {
                            case EnumActorType.HERO:
                                damValue = dmgInfo.BaseValue +
                                           factor *_contexts.meta.service.I.BattleUtils
                                               .CalculateHarmValue(_contexts,
                                                   _caster.actorInstance.InstanceId,
                                                   _effectTarget.actorInstance.InstanceId, dmgInfo.DmgType,
                                                   _hurtType == EWCGSpecialHurtTipType.Skill);
                                // Crit may change _hurtType through the ref, and the changed tip
                                // is what the wound component receives.
                                damValue = _contexts.meta.service.I.BattleUtils.CritCalculation(_contexts,
                                    GetCurrentAttribute(_contexts.logic, _caster.actorInstance.InstanceId,
                                        EnumAttribute.critValue),
                                    GetCurrentAttribute(_contexts.logic, _caster.actorInstance.InstanceId,
                                        EnumAttribute.critDamagePer),
                                    GetCurrentAttribute(_contexts.logic, _effectTarget.actorInstance.InstanceId,
                                        EnumAttribute.critResistValue),
                                    _effectObj, damValue, ref _hurtType);

                                break;
                            case EnumActorType.APPARATUS:
                                // Apparatus damage is (BaseValue + HeroPhyAtk) × extraParam;
                                // extraParam stays 1 except for the magic gun against buildings
                                // and the rocket car in level stage fights.
                                FP extraParam = 1;
                                if (_caster.actorInstance.ActorRef.Id ==
                                    GeneralTable.Instance.ActorIdToMagicGun)
                                {
                                    if (_effectTarget.actorType.Value == EnumActorType.BUILDING ||
                                        _effectTarget.actorType.Value == EnumActorType.BUILDINGSPLIT)
                                    {
                                        extraParam =
                                            (FP) GeneralTable.Instance.MagicGunDamageAdditionCoefficient;
                                    }
                                }
                                else if (_caster.actorInstance.ActorRef.Id ==
                                         GeneralTable.Instance.ActorIdToRocketCar)
                                {
                                    if (_contexts.logic.battle.BattleType == (int) EnumBattleType.LevelStageFight)
                                    {
                                        extraParam = (FP) GeneralTable.Instance.RocketCarDamageAdditionCoefficient;
                                    }
                                }

                                damValue = (dmgInfo.BaseValue +
                                            _caster.actorInstance.Properties.HeroPhyAtk) * extraParam;
                                break;
                        }

                        // Only the first matching army kind adds its bonus, once: damage 1000 with
                        // DmgFixSoldierValue 0.2 becomes 1200.
                        for (int j = 0; j < _effectObj.DmgFixSoldierTypeLength; j++)
                        {
                            if ((EnumArmyKindType)_effectObj.DmgFixSoldierType(j) ==
                                _effectTarget.actorInstance.ActorRef.ArmyKindtype)
                            {
                                damValue += (damValue * _effectObj.DmgFixSoldierValue);
                                break;
                            }
                        }

                        // The state bonus is applied after the army bonus, so the two compound:
                        // 1200 with DmgFixStateValue 0.1 becomes 1320; only the first matching
                        // state counts.
                        for (int j = 0; j < _effectObj.DmgFixStateTypeLength; j++)
                        {
                            if (IsHeroInCondition(_effectTarget, (EnumBuffEffectType)_effectObj.DmgFixStateType(j)))
                            {
                                damValue += (damValue * _effectObj.DmgFixStateValue);
                                break;
                            }
                        }
                    }
                    else
                    {
                        damValue = dmgInfo.BaseValue;
                    }
                    // Buildings take damage × (1 − coefficient); e.g. a coefficient of 0.3 leaves
                    // 70 percent.
                    if (_effectTarget.actorType.Value == EnumActorType.BUILDING ||
                        _effectTarget.actorType.Value == EnumActorType.BUILDINGSPLIT)
                    {
                        damValue = damValue *
                                   (1 - (FP) GeneralTable.Instance.WallFinalDmgReductionCoefficient);
                    }

                    // Every hit that reaches this point does at least 1 damage.
                    damValue = TSMath.Max(damValue, 1);

                    _contexts.meta.service.I.BattleUtils.CreateWoundComponent(_contexts.logic, _skllID, _effectObj,
                        (int) damValue, _caster.actorInstance.InstanceId, _effectTarget.actorInstance.InstanceId,
                        _caster.actorInstance.ActorRef.Id, _hurtType, dmgInfo.DmgType);
                    
                    // After the wound entity exists, a normal attack on a hero fires the caster's
                    // HIT_SUC passives; blocked and dodged hits left the switch earlier and never
                    // get here.
                    if (_caster != null && !_caster.isActorDead &&
                        _caster.actorInstance.ActorLvlRef.AttackSkillId == _skllID &&
                        _effectTarget.actorInstance.ActorRef.ActorType == EnumActorType.HERO)
                    {
                        _contexts.meta.service.I.SkillUtils.TriggerEffect(_contexts, EnumSkillTriggerType.HIT_SUC,
                            _caster,_effectTarget);
                    }

                    break;
            }
        }

        public FP GetHealValue(Contexts _contexts, LogicEntity _caster, uint _tarID, WCGEffectHeal _effectHeal,
            int _skillID)
        {
            // The result depends on GistType; any other gist type returns 0.
            FP healAmount = 0;
            FP factor = (FP) (_effectHeal.PowRate * 0.0001f);
            switch (_effectHeal.GistType)
            {
                case EffectGistType.Attribute:
                    // Attribute gist reads the caster's own attribute for SELF and the target's
                    // otherwise: BaseValue + attribute × PowRate/10000, e.g. 100 + 5000 × 0.2 =
                    // 1100.
                    uint heroID = _effectHeal.TargetType == HealTarget.SELF
                        ? _caster.actorInstance.InstanceId
                        : _tarID;
                    healAmount += _effectHeal.BaseValue + GetCurrentAttribute(_contexts.logic, heroID,
                                      _effectHeal.AttributeType) *
                                  factor;
                    break;
                case EffectGistType.Damage:
                    // Damage gist heals only for the caster's active skill; other skill ids give
                    // 0. The recorded current skill damage is scaled by the factor, and without a
                    // record only BaseValue is returned.
                    if (_skillID == _caster.actorInstance.Properties.ActiveSkillID)
                    {
                        FP skillDamage = 0;
                        if (_contexts.logic.skillDamageAllInfo.DicSkillDamageAllInfo.ContainsKey(
                            _caster.actorInstance.InstanceId))
                        {
                            skillDamage =
                                _contexts.logic.skillDamageAllInfo.DicSkillDamageAllInfo[
                                        _caster.actorInstance.InstanceId]
                                    .CurSkillDamage;
                        }

                        healAmount += _effectHeal.BaseValue + skillDamage * factor;
                    }

                    break;
                case EffectGistType.Formula:
                    // Formula gist picks physical or magic attack and bonus attributes by DmgType;
                    // any type other than PHYS uses the magic ones. BaseValue is not used here.
                    EnumAttribute attackType = _effectHeal.DmgType == EWCGDmgType.PHYS
                        ? EnumAttribute.soldierPhyAtk
                        : EnumAttribute.soldierMagAtk;
                    EnumAttribute dmgAdditionType = _effectHeal.DmgType == EWCGDmgType.PHYS
                        ? EnumAttribute.physDmgBounus
                        : EnumAttribute.magicDmgBounus;
                    // soldierRate is current HP divided by the soldierHp attribute, so it counts
                    // remaining soldiers.
                    FP soldierRate = _caster.actorHp.Hp / GetCurrentAttribute(_contexts.logic,
                        _caster.actorInstance.InstanceId, EnumAttribute.soldierHp);
                    healAmount = FormulaCalculate(_contexts.logic, _caster, factor, attackType, dmgAdditionType,
                        soldierRate);
                    break;
            }

            return healAmount;
        }

        public FP FormulaCalculate(LogicContext _m_Logic, LogicEntity _caster, FP _rate, EnumAttribute _attackType,
            EnumAttribute _dmgAdditionType, FP _soldierTroop)
        {
            // Result = rate × 0.75 × attack × correction × (slope × troop + displacement)^index ×
            // (1 + 0.25 × type bonus) × (1 + 0.25 × skill bonus) × (1 + 0.25 × final bonus).
            // Example: rate 1, attack 400, correction 1 and a power term of 1 with no bonuses
            // gives 300.
            return _rate * 0.75f * GetCurrentAttribute(_m_Logic, _caster.actorInstance.InstanceId, _attackType)
                   * (FP) GeneralTable.Instance.DamageCorrectionParameter * TSMath.Pow(
                       (FP) GeneralTable.Instance.ForceSlopeParameter * _soldierTroop + (FP) GeneralTable.Instance
                           .ForceDisplacementParameter,
                       (FP) GeneralTable.Instance.ForceIndexParameter)
                   * (1 + 0.25f * GetCurrentAttribute(_m_Logic,
                       _caster.actorInstance.InstanceId, _dmgAdditionType))
                   * (1 + 0.25f * GetCurrentAttribute(_m_Logic, _caster.actorInstance.InstanceId,
                       EnumAttribute.skillDmgBounus))
                   * (1 + 0.25f * GetCurrentAttribute(_m_Logic, _caster.actorInstance.InstanceId,
                       EnumAttribute.finalDmgBounus));
        }

        //获取dot信息
        public List<DotParameter> GetDotParameterList(Contexts _contexts, LogicEntity _caster, LogicEntity _target,
            int _effectID, int _skillID)
        {
            // Precomputes one value per heal, damage and anger entry of an effect for later dot
            // ticks; there is no probability roll, immunity, crit or delay here. An unknown id
            // yields an empty list, and other effect types add nothing.
            List<DotParameter> parameterList = new List<DotParameter>();
            if (!EffectTable.ContainsKey(_effectID))
            {
                Services.Debug.LogError("对应的效果没有找到id:" + _effectID);
                return parameterList;
            }

            //解析相应的效果信息
            Effect effect = EffectTable.EffectsByKey(_effectID);
            List<WCGEffectSerializeInfo> infoList = GetEffectSerializeInfo(effect.Id, effect.EffectInfoList);
            for (int i = 0; i < infoList.Count; i++)
            {
                // This id, caster or target by entry type, feeds only the heal calculation.
                uint id = infoList[i].target_type == EWCGEffectTargetType.INS
                    ? _caster.actorInstance.InstanceId
                    : _target.actorInstance.InstanceId;
                switch (infoList[i].effectInfo.effectType)
                {
                    case EWCGEffectType.HEAL:
                        WCGEffectHeal healInfo = infoList[i].effectInfo as WCGEffectHeal;
                        DotParameter healParameter = new DotParameter()
                        {
                            ParameterVale = GetHealValue(_contexts, _caster, id, healInfo, _skillID),
                            EffectType = EWCGEffectType.HEAL,
                            DmgType = EWCGDmgType.NONE
                        };
                        parameterList.Add(healParameter);
                        break;
                    case EWCGEffectType.DMG:
                        WCGEffectDmg dmgInfo = infoList[i].effectInfo as WCGEffectDmg;
                        DotParameter dmgParameter = new DotParameter()
                        {
                            DmgType = dmgInfo.DmgType,
                            EffectType = EWCGEffectType.DMG
                        };
                        // The damage value is BaseValue plus the skill harm value against _target
                        // times (AttRate + PowRate)/10000, with no army or state bonus, building
                        // reduction or minimum.
                        float factor = dmgInfo.AttRate * 0.0001f +
                                       dmgInfo.PowRate * 0.0001f;
                        dmgParameter.ParameterVale = (FP) dmgInfo.BaseValue +
                                                     _contexts.meta.service.I.BattleUtils.CalculateHarmValue(
                                                         _contexts,
                                                         _caster.actorInstance.InstanceId,
                                                         _target.actorInstance.InstanceId, dmgInfo.DmgType, true) *
                                                     factor;
                        parameterList.Add(dmgParameter);
                        break;
                    case EWCGEffectType.ADD_SP:
                        WCGEffectAddSP addSpInfo = infoList[i].effectInfo as WCGEffectAddSP;
                        // Anger entries store BasicValue + max × Rate/10000 as a positive number
                        // for both gain and loss, e.g. 20 + 1000 × 0.05 = 70; EffectType tells
                        // which way it goes.
                        DotParameter addSpparameter = new DotParameter()
                        {
                            ParameterVale = addSpInfo.BasicValue +
                                            GeneralTable.Instance.HeroAngerMaxValue * addSpInfo.Rate *
                                            0.0001f,
                            EffectType = EWCGEffectType.ADD_SP,
                            DmgType = EWCGDmgType.NONE
                        };
                        parameterList.Add(addSpparameter);
                        break;
                    case EWCGEffectType.RMV_SP:
                        WCGEffectRemoveSP rmvSpInfo = infoList[i].effectInfo as WCGEffectRemoveSP;
                        DotParameter rmvSpparameter = new DotParameter()
                        {
                            ParameterVale = rmvSpInfo.BasicValue +
                                            GeneralTable.Instance.HeroAngerMaxValue * rmvSpInfo.Rate *
                                            0.0001f,
                            EffectType = EWCGEffectType.RMV_SP,
                            DmgType = EWCGDmgType.NONE
                        };
                        parameterList.Add(rmvSpparameter);
                        break;
                }
            }

            return parameterList;
        }

        /// <summary>
        /// Null and dead actors are unusable; every other entity passes.
        /// </summary>
        private bool IsActorUsable(LogicEntity _actor)
        {
            if (_actor == null || _actor.isActorDead)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sums the actor's base property and its buff property; base values count only while the
        /// actor is alive, buff values always. Example: base 200 and buff 50 give 250; a dead actor
        /// gives 50; an unknown id with no buff entity gives 0.
        /// </summary>
        public FP GetCurrentAttribute(LogicContext _logic, uint _heroID, EnumAttribute _attribute)
        {
            FP value = 0;
            LogicEntity entity = _logic.GetEntityWithActorInstanceInstanceId(_heroID);
            if (IsActorUsable(entity))
            {
                value += entity.actorInstance.Properties.GetPropertiesVale(_attribute);
            }

            LogicEntity buffInfo = _logic.GetEntityWithBuffProperties(_heroID);
            if (buffInfo != null)
            {
                value += buffInfo.buffProperties.BuffActorProperties.GetPropertiesVale(_attribute);
            }

            return value;
        }

        private void SortMax(LogicContext _logic, EnumAttribute _attribute, ref List<uint> _relationTypeInstanceList)
        {
            // Sorts in place by SortProperties descending, ties broken by larger config id first;
            // entries equal on both keep no fixed order because List.Sort is not stable. The ids
            // must resolve to entities, since the results are used without a check.
            _relationTypeInstanceList.Sort(delegate(uint _id1, uint _id2)
            {
                LogicEntity e1 = _logic.GetEntityWithActorInstanceInstanceId(_id1);
                LogicEntity e2 = _logic.GetEntityWithActorInstanceInstanceId(_id2);
                FP prop1 = SortProperties(e1, _attribute);
                FP prop2 = SortProperties(e2, _attribute);
                if (prop1 > prop2)
                {
                    return -1;
                }

                if (prop1 < prop2)
                {
                    return 1;
                }

                if (e1.actorInstance.ActorRef.Id > e2.actorInstance.ActorRef.Id)
                {
                    return -1;
                }

                if (e1.actorInstance.ActorRef.Id < e2.actorInstance.ActorRef.Id)
                {
                    return 1;
                }

                return 0;
            });
        }

        /// <summary>
        /// HP and anger use current values, and troops gives the share of troops left. Example: HP
        /// 3000, soldier HP 10, troops 600 gives 0.5. Other attributes use base properties without
        /// buffs.
        /// </summary>
        private FP SortProperties(LogicEntity _actor, EnumAttribute _attribute)
        {
            FP prop = 0;
            switch (_attribute)
            {
                case EnumAttribute.hp:
                    if (_actor.hasActorHp)
                    {
                        prop = _actor.actorHp.Hp;
                    }

                    break;
                case EnumAttribute.anger:
                    if (_actor.hasActorSp)
                    {
                        prop = _actor.actorSp.Sp;
                    }

                    break;
                case EnumAttribute.troops:
                    if (_actor.hasActorHp)
                    {
                        prop = _actor.actorHp.Hp / _actor.actorInstance.Properties.SoldierHp /
                               _actor.actorInstance.Properties.Troops;
                    }

                    break;
                default:
                    prop = _actor.actorInstance.Properties.GetPropertiesVale(_attribute);
                    break;
            }

            return prop;
        }

        /// <summary>
        /// HP is given as current over base HP, e.g. 450 of 900 gives 0.5; anger is divided by 100;
        /// any other attribute gives 0.
        /// </summary>
        private FP GetPropertyRate(LogicEntity _actor, EnumAttribute _attribute)
        {
            FP prop = 0;
            switch (_attribute)
            {
                case EnumAttribute.hp:
                    if (_actor.hasActorHp)
                    {
                        prop = _actor.actorHp.Hp /
                               _actor.actorInstance.Properties.GetPropertiesVale(EnumAttribute.hp);
                    }

                    break;
                case EnumAttribute.anger:
                    if (_actor.hasActorSp)
                    {
                        prop = _actor.actorSp.Sp / 100;
                    }

                    break;
            }

            return prop;
        }

        //根据指定属性去获取目标
        public void GetPropertyTypeActorList(LogicContext _logic, int _maxCount,
            StructSkillEffectTarInfo _info, ref List<uint> _relationTypeInstanceList)
        {
            // Orders or filters the list in place by one target rule; _maxCount trims only the Max
            // and Min rules.
            switch (_info.Type)
            {
                case EnumSkillEffectTarType.Max:
                    // Max keeps the _maxCount highest values; a list no longer than _maxCount is
                    // only sorted.
                    SortMax(_logic, _info.Attribute, ref _relationTypeInstanceList);
                    if (_maxCount < _relationTypeInstanceList.Count)
                    {
                        _relationTypeInstanceList.RemoveRange(_maxCount, _relationTypeInstanceList.Count - _maxCount);
                    }

                    break;
                case EnumSkillEffectTarType.Min:
                    // Min reverses the descending sort, so the lowest values come first and ties
                    // end up with the smaller config id first.
                    SortMax(_logic, _info.Attribute, ref _relationTypeInstanceList);
                    _relationTypeInstanceList.Reverse();
                    if (_maxCount < _relationTypeInstanceList.Count)
                    {
                        _relationTypeInstanceList.RemoveRange(_maxCount, _relationTypeInstanceList.Count - _maxCount);
                    }

                    break;
                case EnumSkillEffectTarType.MoreThanPercent:
                    // Keeps actors whose rate is strictly above Value; the loop runs backwards so
                    // removals do not shift indexes still to be visited.
                    for (int i = _relationTypeInstanceList.Count - 1; i >= 0; i--)
                    {
                        LogicEntity e = _logic.GetEntityWithActorInstanceInstanceId(_relationTypeInstanceList[i]);
                        FP rate = GetPropertyRate(e, _info.Attribute);
                        if (rate <= (FP) _info.Value)
                        {
                            _relationTypeInstanceList.Remove(_relationTypeInstanceList[i]);
                        }
                    }

                    break;
                case EnumSkillEffectTarType.LessThanPercent:
                    // Keeps actors whose rate is strictly below Value.
                    for (int i = _relationTypeInstanceList.Count - 1; i >= 0; i--)
                    {
                        LogicEntity e = _logic.GetEntityWithActorInstanceInstanceId(_relationTypeInstanceList[i]);
                        FP rate = GetPropertyRate(e, _info.Attribute);
                        if (rate >= (FP) _info.Value)
                        {
                            _relationTypeInstanceList.Remove(_relationTypeInstanceList[i]);
                        }
                    }

                    break;
                case EnumSkillEffectTarType.MoreThanValue:
                    // Keeps actors whose base property is at least Value; equal values stay.
                    for (int i = _relationTypeInstanceList.Count - 1; i >= 0; i--)
                    {
                        LogicEntity e = _logic.GetEntityWithActorInstanceInstanceId(_relationTypeInstanceList[i]);
                        if (e.actorInstance.Properties.GetPropertiesVale(
                            _info.Attribute) < (FP) _info.Value)
                        {
                            _relationTypeInstanceList.Remove(_relationTypeInstanceList[i]);
                        }
                    }

                    break;
                case EnumSkillEffectTarType.LessThanValue:
                    // Keeps actors whose base property is at most Value.
                    for (int i = _relationTypeInstanceList.Count - 1; i >= 0; i--)
                    {
                        LogicEntity e = _logic.GetEntityWithActorInstanceInstanceId(_relationTypeInstanceList[i]);
                        if (e.actorInstance.Properties.GetPropertiesVale(
                            _info.Attribute) > (FP) _info.Value)
                        {
                            _relationTypeInstanceList.Remove(_relationTypeInstanceList[i]);
                        }
                    }

                    break;
            }
        }

        //根据相关类型去获取目标
        public void GetRelationTypeActorList(LogicContext _logic, LogicEntity _caster,
            Effect _effectObj, ref List<uint> _relationTypeInstanceList)
        {
            // Rebuilds the list from hero actors only, skipping dead ones; relation types not
            // handled leave it empty.
            _relationTypeInstanceList.Clear();
            switch ((EnumETRelationType)_effectObj.RelationType)
            {
                case EnumETRelationType.ALLY:
                    HashSet<LogicEntity> friends =
                        _logic.GetEntitiesWithActorMark(GetActorTypeMark((int) _caster.actorInstance.Comp,
                            _caster.actorInstance.BattlegroundID,
                            (int) EnumActorType.HERO));
                    foreach (LogicEntity hero in friends)
                    {
                        if (!IsActorUsable(hero))
                        {
                            continue;
                        }

                        // ALLY excludes the caster itself, while SELFALLY below keeps it.
                        if (_caster == hero)
                        {
                            continue;
                        }

                        _relationTypeInstanceList.Add(hero.actorInstance.InstanceId);
                    }

                    break;
                case EnumETRelationType.ENEMY:
                    // A rocket car facing a city wall gets no enemy hero targets.
                    if (_caster.actorInstance.ActorRef.Id == GeneralTable.Instance.ActorIdToRocketCar &&
                        _logic.hasCityWall)
                    {
                        return;
                    }

                    HashSet<LogicEntity> enemies;
                    // Attackers look at defenders on the current battleground, defenders at
                    // attackers on battleground 0.
                    if (_caster.actorInstance.Comp == Comp.Attacker)
                    {
                        enemies = _logic.GetEntitiesWithActorMark(GetActorTypeMark((int) Comp.Defender,
                            _logic.battleGroundState.CurBattleGround,
                            (int) EnumActorType.HERO));
                    }
                    else
                    {
                        enemies = _logic.GetEntitiesWithActorMark(GetActorTypeMark((int) Comp.Attacker, 0,
                            (int) EnumActorType.HERO));
                    }

                    foreach (LogicEntity hero in enemies)
                    {
                        if (!IsActorUsable(hero))
                        {
                            continue;
                        }

                        _relationTypeInstanceList.Add(hero.actorInstance.InstanceId);
                    }

                    break;
                case EnumETRelationType.SELF:
                    if (IsActorUsable(_caster))
                    {
                        _relationTypeInstanceList.Add(_caster.actorInstance.InstanceId);
                    }

                    break;
                case EnumETRelationType.SELFALLY:
                    HashSet<LogicEntity> friends2 =
                        _logic.GetEntitiesWithActorMark(GetActorTypeMark((int) _caster.actorInstance.Comp,
                            _caster.actorInstance.BattlegroundID,
                            (int) EnumActorType.HERO));
                    foreach (LogicEntity hero in friends2)
                    {
                        if (!IsActorUsable(hero))
                        {
                            continue;
                        }

                        _relationTypeInstanceList.Add(hero.actorInstance.InstanceId);
                    }

                    break;
            }
        }

        public void GetRangeActorList(Contexts _contexts, LogicEntity _caster, LogicEntity _target,
            Effect _effectObj, ref List<uint> _targetInstanceList)
        {
            LogicContext _logic = _contexts.logic;
            MetaContext meta = _contexts.meta;
            // Pipeline: relation candidates, a row filter, optional removal of the current attack
            // target, each attribute rule in table order, then a sort by config id and a random
            // trim to EffectTargetCount.
            _targetInstanceList.Clear();
            switch ((EnumRangeType)_effectObj.RangeType)
            {
                case EnumRangeType.SINGLE:
                    // SINGLE returns at once with the caster or the target, skipping sort and
                    // trim; other RangePos values leave the list empty and fall through.
                    if (_effectObj.RangePos == EnumRangePos.INS || _effectObj.RangePos == EnumRangePos.INS_POS)
                    {
                        if (IsActorUsable(_caster))
                            _targetInstanceList.Add(_caster.actorInstance.InstanceId);
                        return;
                    }
                    else if (_effectObj.RangePos == EnumRangePos.TAR || _effectObj.RangePos == EnumRangePos.TAR_POS)
                    {
                        if (IsActorUsable(_target))
                            _targetInstanceList.Add(_target.actorInstance.InstanceId);
                        return;
                    }

                    break;
                case EnumRangeType.BACKROW:
                    GetRelationTypeActorList(_logic, _caster, _effectObj, ref _targetInstanceList);
                    // Back row keeps only ranged heroes; ids that no longer resolve stay in the
                    // list.
                    for (int i = _targetInstanceList.Count - 1; i >= 0; i--)
                    {
                        LogicEntity hero = _logic.GetEntityWithActorInstanceInstanceId(_targetInstanceList[i]);
                        if (hero != null &&
                            hero.actorInstance.ActorRef.HeroAttackType != EnumHeroAttackType.Ranged)
                        {
                            _targetInstanceList.Remove(_targetInstanceList[i]);
                        }
                    }

                    if (_effectObj.WithoutTarget)
                    {
                        WithoutTarget(_caster, ref _targetInstanceList);
                    }

                    for (int i = 0; i < _effectObj.TarInfoListLength; i++)
                    {
                        // Each attribute rule gets the effect's target count as its cap, so Max
                        // and Min rules trim before the final random trim.
                        GetPropertyTypeActorList(_logic, _effectObj.EffectTargetCount, _effectObj.TarInfoList(i).Value,
                            ref _targetInstanceList);
                    }

                    break;
                case EnumRangeType.FRONTROW:
                    GetRelationTypeActorList(_logic, _caster, _effectObj, ref _targetInstanceList);
                    // Front row keeps only melee heroes.
                    for (int i = _targetInstanceList.Count - 1; i >= 0; i--)
                    {
                        LogicEntity hero = _logic.GetEntityWithActorInstanceInstanceId(_targetInstanceList[i]);
                        if (hero != null && hero.actorInstance.ActorRef.HeroAttackType != EnumHeroAttackType.Melee)
                        {
                            _targetInstanceList.Remove(_targetInstanceList[i]);
                        }
                    }

                    if (_effectObj.WithoutTarget)
                    {
                        WithoutTarget(_caster, ref _targetInstanceList);
                    }

                    for (int i = 0; i < _effectObj.TarInfoListLength; i++)
                    {
                        GetPropertyTypeActorList(_logic, _effectObj.EffectTargetCount, _effectObj.TarInfoList(i).Value,
                            ref _targetInstanceList);
                    }

                    break;
                case EnumRangeType.ALL:
                    GetRelationTypeActorList(_logic, _caster, _effectObj, ref _targetInstanceList);
                    if (_effectObj.WithoutTarget)
                    {
                        WithoutTarget(_caster, ref _targetInstanceList);
                    }

                    for (int i = 0; i < _effectObj.TarInfoListLength; i++)
                    {
                        GetPropertyTypeActorList(_logic, _effectObj.EffectTargetCount, _effectObj.TarInfoList(i).Value,
                            ref _targetInstanceList);
                    }

                    break;
            }

            //按角色配置id从大到小排序
            _targetInstanceList.Sort(delegate(uint _id1, uint _id2)
            {
                // Sorting by config id, largest first, makes the order depend on ids rather than
                // on set enumeration, except among actors sharing a config id.
                LogicEntity e1 = _logic.GetEntityWithActorInstanceInstanceId(_id1);
                LogicEntity e2 = _logic.GetEntityWithActorInstanceInstanceId(_id2);
                if (e1.actorInstance.ActorRef.Id > e2.actorInstance.ActorRef.Id)
                {
                    return -1;
                }

                if (e1.actorInstance.ActorRef.Id < e2.actorInstance.ActorRef.Id)
                {
                    return 1;
                }

                return 0;
            });
            // With more candidates than EffectTargetCount, each position is swapped with a random
            // one and the tail is cut. Example: 5 candidates and a count of 2 keep the first 2
            // after shuffling.
            if (_effectObj.EffectTargetCount < _targetInstanceList.Count)
            {
                for (int i = 0; i < _targetInstanceList.Count; i++)
                {
                    int rand = (int) (meta.service.I.rand() % _targetInstanceList.Count);
                    if (rand != i)
                    {
                        uint instanceId = _targetInstanceList[i];
                        _targetInstanceList[i] = _targetInstanceList[rand];
                        _targetInstanceList[rand] = instanceId;
                    }
                }

                _targetInstanceList.RemoveRange(_effectObj.EffectTargetCount,
                    _targetInstanceList.Count - _effectObj.EffectTargetCount);
            }
        }

        private void WithoutTarget(LogicEntity _caster, ref List<uint> _targetInstanceList)
        {
            // Without an attack target, or with target id 0, nothing is removed.
            if (!_caster.hasAttacktarget || _caster.attacktarget.AttackTargetId == 0)
            {
                return;
            }

            if (_targetInstanceList == null || _targetInstanceList.Count == 0)
            {
                return;
            }

            // Removes the first occurrence of the current attack target id, if it is present.
            _targetInstanceList.Remove(_caster.attacktarget.AttackTargetId);
        }
    }
}
