/*
 * Holds shared battle helpers: id counters for actor and bullet instances, table-driven formation
 * offsets, dodge and crit rolls, the damage formula, and factories that create wound and bullet
 * entities in the logic context. Random rolls go through the meta service's rand.
 * CalculateHarmValue reads caster and target attributes through SkillUtils and coefficients from
 * GeneralTable, then multiplies a force term, a clamped hero attack/defence ratio and several
 * bonus factors. Both bullet factories look up the caster and target by instance id and stop if
 * either is missing or dead. Otherwise they add instance, velocity, position and direction
 * components to a new entity.
 */
using SLGGame.RefData;
using TrueSync;
using static SLGBattle.Services;

namespace SLGBattle
{
    public class BattleUtils
    {
        //十兵
        public static int DeadmanID = 3302;

        /// <summary>
        /// Per-instance counter. GetNewActorSid pre-increments it, so a fresh BattleUtils issues 1
        /// first and never hands out 0.
        /// </summary>
        private uint _actorInstanceIdCount = 0;

        /// <summary>
        /// Static, so every BattleUtils instance shares the bullet id sequence and it keeps rising
        /// for the life of the process. The first bullet gets 10001.
        /// </summary>
        private static int _bulletInstanceIdCount = 10000;

        /// <summary>
        /// X offsets for GetDeadmanPos. The valid indices are 0 to 5, and any other index throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static int[] DeadmanOffSet = new int[] {-9, -6, -3, 3, 6, 9};

        /// <summary>
        /// Packs type and level into one id: type 12 at level 3 gives 1203. A level of 100 or more
        /// would spill into the type digits.
        /// </summary>
        public static int GetPlayerSkillID(int _skillType, int _skillLvl)
        {
            return _skillType*100 + _skillLvl;
        }

        public uint GetNewActorSid()
        {
            return ++_actorInstanceIdCount;
        }

        public static FP GROUND_HEIGHT = 0.8f;

        /// <summary>
        /// Shifts y by a per-ground spacing. Ground 2 uses 40 per step (y + 80), and every other id
        /// uses 35, so ground 1 gives y + 35 and ground 3 gives y + 105.
        /// </summary>
        public TSVector2 GetPreparePos(TSVector2 _birthPos, int _groundId)
        {
            if (_groundId == 2)
                return new TSVector2(_birthPos.x, _birthPos.y + _groundId * 40);
            return new TSVector2(_birthPos.x, _birthPos.y + _groundId * 35);
        }


        /// <summary>
        /// Reads a slot offset from the melee or long-range grid table keyed by group. It adds the
        /// offset for the own side and subtracts it for the other, mirroring the layout. With base
        /// (10,0) and offset (2,3), mine gets (12,3) and the enemy gets (8,-3).
        /// </summary>
        public IntVector2 GetCombatGridPos(bool _isMelee, int _group, int _index, IntVector2 _pos, bool _isMy)
        {
            IntVector2 offset = IntVector2.Zero;

            if (_isMelee)
            {
                var Info = CombatGridInfoTable.CombatGridInfosByKey(_group);

                offset = new IntVector2(Info.XyInfoList(_index).Value.X, Info.XyInfoList(_index).Value.Y);
            }
            else
            {
                var Info = LongRangeGridInfoTable.LongRangeGridInfosByKey(_group);

                offset = new IntVector2(Info.XyInfoList(_index).Value.X, Info.XyInfoList(_index).Value.Y);
            }

            if (_isMy)
                return _pos + offset;
            return _pos - offset;
        }
        /// <summary>
        /// Slot _index takes the matching DeadmanOffSet x offset and sits 2 units below _pos in y.
        /// Index 0 gives (x - 9, y - 2).
        /// </summary>
        public TSVector2 GetDeadmanPos(int _index, TSVector2 _pos)
        {
            return new TSVector2(_pos.x + DeadmanOffSet[_index], _pos.y - 2);
        }

        /// <summary>
        /// Uses the same own-side/other-side mirroring as GetCombatGridPos, but takes TSVector2
        /// offsets from GridInfoTable.
        /// </summary>
        public TSVector2 GetGridPos(int _group, int _index, TSVector2 _pos, bool _isMy)
        {
            var info = GridInfoTable.GridInfosByKey(_group);
            TSVector2 posInfo = new TSVector2(info.XyInfoList(_index).Value.X, info.XyInfoList(_index).Value.Y);

            if (_isMy)
                return _pos + posInfo;
            return _pos - posInfo;
        }

        public bool IsDodge(Contexts _contexts, FP _percision, FP _dodge, Effect _effectObj)
        {
            // The chance in percent is max(0, dodge - precision) * 100, truncated: dodge 0.35 and
            // precision 0.1 give 25. When the effect's UseDodge is true the chance is 0, so the
            // method returns false.
            FP dodgeT = _effectObj.UseDodge ? 0 : (int)(TSMath.Max(0, _dodge - _percision) * 100);
            if (dodgeT >= 100)
                return true;
            if (dodgeT <= 0)
                return false;
            // The roll is taken only when the chance lies strictly between 0 and 100, so the
            // outcome of the check decides whether rand is consumed. With chance 25, draws of 0
            // through 25 return true because the test is <=.
            var ratio = _contexts.meta.service.I.rand() % 100;
            if (ratio <= dodgeT)
                return true;
            return false;
        }

        public FP CritCalculation(Contexts _contexts, FP _crit, FP _critDamagePer, FP _resistCrit, Effect _effectObj, FP _damage,
            ref EWCGSpecialHurtTipType _hurtTipType)
        {
            // Mirrors IsDodge, except that UseCrit forces the chance to 100 so the crit always
            // happens. As there, rand is called only for a chance strictly between 0 and 100.
            FP critT = _effectObj.UseCrit ? 100 : (int)(TSMath.Max(0, _crit - _resistCrit) * 100);
            bool simulCrit = false;
            if (critT >= 100)
                simulCrit = true;
            else if (critT <= 0)
                simulCrit = false;
            else
            {
                var ratio = _contexts.meta.service.I.rand() % 100;
                if (ratio <= critT)
                    simulCrit = true;
            }

            // On a crit, _hurtTipType becomes CRIT and damage is multiplied by _critDamagePer, so
            // 200 * 1.5 = 300. Otherwise both the damage and _hurtTipType are left unchanged.
            if (simulCrit)
            {
                _hurtTipType = EWCGSpecialHurtTipType.CRIT;
                return _damage * _critDamagePer;
            }

            return _damage;
        }


        /// <summary>
        /// 伤害结算
        /// type:伤害类型(0：无，1：物理伤害2：魔法伤害）
        /// </summary>
        public FP CalculateHarmValue(Contexts _contexts, uint _casterActorInstId, uint _targerActorInstId,
            EWCGDmgType _dmgType, bool _isSkill)
        {
            LogicEntity actorInstance = _contexts.logic.GetEntityWithActorInstanceInstanceId(_targerActorInstId);
            LogicEntity owner = _contexts.logic.GetEntityWithActorInstanceInstanceId(_casterActorInstId);
            // Only HERO casters deal damage through this formula; any other caster returns 0
            // before any attribute is read.
            if (owner.actorInstance.ActorRef.ActorType != EnumActorType.HERO)
                return 0;
            var _soldierProperty = actorInstance.actorInstance.Properties;
            var _casterProperty = owner.actorInstance.Properties;
            _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic,_casterActorInstId,EnumAttribute.finalDmgBounus);
            // These six GeneralTable coefficients do different jobs. The force ones shape the
            // HP-ratio curve in subValue, the attack and defence corrections offset the hero
            // ratio, and the damage correction scales damageValue.
            General general = GeneralTable.Instance;
            FP forceSlopeParameter = general.ForceSlopeParameter;
            general = GeneralTable.Instance;
            FP forceDisplacementParameter = general.ForceDisplacementParameter;
            general = GeneralTable.Instance;
            FP forceIndexParameter = general.ForceIndexParameter;
            general = GeneralTable.Instance;
            FP attackCorrectionParameter = general.AttackCorrectionParameter;
            general = GeneralTable.Instance;
            FP defenceCorrectionParameter = general.DefenceCorrectionParameter;
            general = GeneralTable.Instance;
            FP damageCorrectionParameter = general.DamageCorrectionParameter;

            // The caster's finalDmgBounus and the target's finalDmgReduction are read, and the
            // target's value is subtracted from the caster's.
            FP atkDamageBounusPro =
                _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.finalDmgBounus);
            FP defDamageReductionPro =
                _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.finalDmgReduction);
            
            
            // Used later as the factor max(0, 1 + finalRuleDamage). A bonus of 0.2 and a reduction
            // of 0.5 give a factor of 0.7, and a net of -1 or less zeroes the damage.
            FP finalRuleDamage = atkDamageBounusPro - defDamageReductionPro;

            FP atkRuleDamage = 0;
            // Skills use the skill bonus/reduction pair and plain attacks use the normal-attack
            // pair. Either net value feeds another max(0, 1 + x) factor.
            if (_isSkill)
            {
                FP atkSkillDamage =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.skillDmgBounus);
                FP defSkillDamage =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.skillDmgReduction);
                atkRuleDamage = atkSkillDamage - defSkillDamage;
            }
            else
            {
                FP atkAtkDamage =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.normalAtkDmgBounus);
                FP defAtkDamage =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.normalAtkDmgReduction);
                atkRuleDamage = atkAtkDamage - defAtkDamage;
            }


            SoliderDoc soldierDetailRef =
                SoliderDocTable.SoliderDocsByKey(owner.actorInstance.ArmyRefID);

            general = GeneralTable.Instance;

            //属性压制系数
            FP restraintC = 1.0f;

            // If the target's ArmyKindtype appears in the caster army's Forborn list, restraintC
            // becomes RestraintReductionCoefficient; otherwise it stays 1. The loop breaks at the
            // first match.
            for (int i = 0; i < soldierDetailRef.ForbornLength; i++)
            {
                if (soldierDetailRef.Forborn(i) == actorInstance.actorInstance.ActorRef.ArmyKindtype)
                {
                    restraintC = general.RestraintReductionCoefficient;
                    break;
                }
            }

            FP casterPhysique =
                _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.physique);
            FP targetPhysique =
                _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.physique);
            FP damageReductionPro = 0;
            FP damageAdditionPro = 0;
            FP soldierPhyAtk = 0;
            FP soldierPhyDef = 0;
            FP heroPhyAtk = 0;
            FP heroPhyDef = 0;
            FP dmgTypeRuleDamage = 0;
            FP casterPhyAtkBouns = 0;
            FP casterMagAtkBouns = 0;
            FP targetPhyDefBouns = 0;
            FP targetMagDefBouns = 0;
            // PHYS and MAGIC fill the same locals, and the Phy-named variables hold magic values
            // in the MAGIC branch. Any other damage type leaves soldier attack at 0, so subValue,
            // and with it the damage, is 0.
            if (_dmgType == EWCGDmgType.PHYS)
            {
                //物攻
                soldierPhyAtk =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.soldierPhyAtk);
                //物防
                soldierPhyDef =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.soldierPhyDef);
                //英雄物攻
                heroPhyAtk =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.heroPhyAtk);
                //英雄物防
                heroPhyDef =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.heroPhyDef);
                FP atkStrength =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.strength);
                // Caster bonus in percent: a coefficient of 0.5 with strength 40, plus 0.2 with
                // physique 50, gives 20 + 10 = 30. After the 0.01 scale, damageAdditionPro is 0.3.
                FP moreAdditionPro = general.StrengthDamageAdditionCoefficient * atkStrength +
                                     general.PhysiqueDamageAdditionCoefficient * casterPhysique;
                //英雄攻击增益
                damageAdditionPro = moreAdditionPro * 0.01f;

                FP tagStrength =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.strength);
                // Built like the caster bonus from the target's stats. It later enters as (1 -
                // damageReductionPro) without a clamp, so 0.25 keeps 75% of the damage.
                FP moreReductionPro = general.StrengthDamageReductionCoefficient * tagStrength +
                                      general.PhysiqueDamageReductionCoefficient * targetPhysique;
                //英雄防御减益
                damageReductionPro = moreReductionPro * 0.01f;
                casterPhyAtkBouns =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.physDmgBounus);
                targetPhyDefBouns =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.physDmgReduction);
                dmgTypeRuleDamage = casterPhyAtkBouns - targetPhyDefBouns;
            }
            else if (_dmgType == EWCGDmgType.MAGIC)
            {
                //魔攻
                soldierPhyAtk =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.soldierMagAtk);
                //魔防
                soldierPhyDef =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.soldierMagDef);
                //英雄魔攻
                heroPhyAtk =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.heroMagAtk);
                //英雄魔防
                heroPhyDef =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.heroMagDef);
                FP atkIntellect =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.intellect);
                // Magic swaps strength for intellect but keeps the physique terms on both sides.
                FP moreAdditionPro = general.IntellectDamageAdditionCoefficient * atkIntellect +
                                     general.PhysiqueDamageAdditionCoefficient * casterPhysique;

                //英雄攻击增益
                damageAdditionPro = moreAdditionPro * 0.01f;


                FP tagIntellect =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.intellect);
                FP moreReductionPro = general.IntellectDamageReductionCoefficient * tagIntellect +
                                      general.PhysiqueDamageReductionCoefficient * targetPhysique;
                //英雄防御减益
                damageReductionPro = moreReductionPro * 0.01f;
                casterMagAtkBouns =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _casterActorInstId, EnumAttribute.magicDmgBounus);
                targetMagDefBouns =
                    _contexts.meta.service.I.SkillUtils.GetCurrentAttribute(_contexts.logic, _targerActorInstId, EnumAttribute.magicDmgReduction);
                dmgTypeRuleDamage = casterMagAtkBouns - targetMagDefBouns;
            }

            FP subValue = 0.0f;
            if (_casterProperty.SoldierHp != 0)
            {
                // The force term is the larger of 10% of soldier attack and attack minus defence,
                // times (slope * caster Hp / SoldierHp + displacement) raised to the index. Take
                // attack 100, defence 30, slope 1, displacement 0, index 1 and half HP: max(10,
                // 70) = 70, and 70 * 0.5 = 35.
                subValue = TSMath.Max(soldierPhyAtk * 0.1f, soldierPhyAtk - soldierPhyDef) *
                           TSMath.Pow(
                               forceSlopeParameter *
                               owner.actorHp.Hp/_casterProperty.SoldierHp +
                               forceDisplacementParameter, forceIndexParameter);
            }
            else
            {
                // With SoldierHp at 0 the division is skipped, an error is logged and subValue
                // stays 0, so the hit deals no damage.
                Debug.LogError("_casterProperty.SoldierHp==0");
            }

            FP def = 0.0f;
            if (heroPhyDef + defenceCorrectionParameter != 0)
            {
                // Hero ratio: (heroAtk + attack correction) / (heroDef + defence correction). A
                // zero denominator logs an error and leaves def at 0, which the next clamp raises
                // to 0.1.
                def = (heroPhyAtk + attackCorrectionParameter) / (heroPhyDef + defenceCorrectionParameter);
            }
            else
            {
                Debug.LogError("_heroDEF<1500");
            }

            // The hero ratio is clamped to [0.1, 3]. With (400 + 100) / (150 + 100) = 2, subValue
            // 35, correction 1, addition 0.3 and reduction 0.25, the result is 35 * 2 * 1.3 * 0.75
            // = 68.25.
            FP damageValue = subValue * TSMath.Min(3, TSMath.Max(0.1f, def)) *
                             (damageCorrectionParameter*(1 + damageAdditionPro) * (1 - damageReductionPro));
            
            // Each net bonus enters as max(0, 1 + net), so none of these factors is negative. The
            // restraint coefficient is applied last, and the result stays a fractional FP.
            FP realDamage = damageValue * TSMath.Max(0, 1+dmgTypeRuleDamage)
                                        * (TSMath.Max(0, 1 + finalRuleDamage))
                                        * (TSMath.Max(0, 1 + atkRuleDamage))
                                        * restraintC;

            return realDamage;
        }

        /// <summary>
        /// 创造命中通知实体
        /// 一旦创建，会被WoundSystems立即监听到审核是否在制裁的生命周期中生效（包括免疫、无敌等状态），
        /// 如果生效，则传递给下游系统，目前主要是ActorHp，会导致OnActorHpChanged的生成。
        /// </summary>
        public void CreateWoundComponent(LogicContext _logicContexts, int _skllID, Effect _effectData, int _harmValue, uint _attackId,
            uint _injuredId, int _attackRefId, EWCGSpecialHurtTipType _type, EWCGDmgType _dmgType)
        {
            // The new entity carries only the Wound component, so this method changes no HP
            // itself.
            _logicContexts.CreateEntity()
                          .AddWound(_harmValue, _skllID, _effectData, _attackId, _injuredId, _attackRefId, _type, _dmgType);
        }

        private TSVector CalcCurrentHitOffset(LogicEntity _actorInstance, ActorData _injuredActorRef)
        {
            // Rotates the actor's configured HitOffset by the entity's Euler direction and scales
            // it by ModelScale, giving a hit point relative to the entity's position. Both bullet
            // factories pass the target for both arguments.
            TSQuaternion casterRotation = TSQuaternion.Euler(_actorInstance.direction.x, _actorInstance.direction.y,
                                                             _actorInstance.direction.z);
            return casterRotation * new TSVector(_injuredActorRef.HitOffset.X, _injuredActorRef.HitOffset.Y, _injuredActorRef.HitOffset.Z) *
                   _actorInstance.actorInstance.ActorLvlRef.ModelScale;
        }


        public void CreatePlayerSkillBulletComponent(LogicContext _logicContexts, uint _casterInstId, uint _targetInstanceId,
            int _bulletRefId, int _skillRefId, bool _isCastSkill, TSVector _beginPos)
        {
            LogicEntity targetActorInstance = _logicContexts.GetEntityWithActorInstanceInstanceId(_targetInstanceId);
            LogicEntity casterActorInstance = _logicContexts.GetEntityWithActorInstanceInstanceId(_casterInstId);
            // Nothing is created and no bullet id is consumed when either actor is missing or
            // dead.
            if (targetActorInstance == null || casterActorInstance == null || targetActorInstance.isActorDead ||
                casterActorInstance.isActorDead)
                return;
            // Works like CreateBulletComponent, except the bullet starts at the given _beginPos
            // instead of the caster's rotated BulletOffset point.
            Bullet bullet = BulletTable.BulletsByKey(_bulletRefId);
            LogicEntity be = _logicContexts.CreateEntity();
            FP currentTime = _logicContexts.time.Time;
            int instId = ++_bulletInstanceIdCount;
            TSVector endPos = targetActorInstance.position.PosV3 +
                              CalcCurrentHitOffset(targetActorInstance, targetActorInstance.actorInstance.ActorRef);
            ActorData casterActorRef = casterActorInstance.actorInstance.ActorRef;
            ActorData targetActorRef = targetActorInstance.actorInstance.ActorRef;
            // These scales use the raw radius formula rather than GetRadius, so NORMAL actors are
            // not forced to 1 here.
            FP casterScale = casterActorInstance.actorInstance.ActorLvlRef.ModelScale * casterActorRef.Radius * 0.01f;
            FP targetScale = targetActorInstance.actorInstance.ActorLvlRef.ModelScale * targetActorRef.Radius * 0.01f;
            // The configured bullet length grows with the caster's model scale.
            FP bulletLength =  bullet.BulletLength * casterActorInstance.actorInstance.ActorLvlRef.ModelScale;
            be.AddBulletInstance(instId, bullet, _skillRefId, bulletLength, casterActorRef, casterScale,
                 _casterInstId, targetActorInstance.actorInstance.ActorRef, targetScale,
                _targetInstanceId, currentTime, _beginPos, endPos, _isCastSkill);
            // The configured speed is multiplied by 0.01, the same factor used for radii and cast
            // distance.
            be.AddValocity(bullet.Speed * 0.01f, 1f);
            PositionComponent positionComponent = casterActorInstance.position;

            TSVector temp = endPos - _beginPos;

            TSVector temp2 = temp.normalized;
            // The caster's current position value fills the first and third slots, and the launch
            // point fills the second.
            be.AddPosition(positionComponent.value, _beginPos, positionComponent.value);
            // The direction is the unit vector from the launch point to the target's rotated hit
            // point.
            be.AddDirection(temp2.x, temp2.y, temp2.z);
        }

        public void CreateBulletComponent(LogicContext _logicContexts, uint _casterInstId, uint _targetInstanceId, int _bulletRefId,
            int _skillRefId, bool _isCastSkill)
        {
            LogicEntity targetActorInstance = _logicContexts.GetEntityWithActorInstanceInstanceId(_targetInstanceId);
            LogicEntity casterActorInstance = _logicContexts.GetEntityWithActorInstanceInstanceId(_casterInstId);
            if (targetActorInstance == null || casterActorInstance == null || targetActorInstance.isActorDead ||
                casterActorInstance.isActorDead)
                return;
            Bullet bullet = BulletTable.BulletsByKey(_bulletRefId);
            LogicEntity be = _logicContexts.CreateEntity();
            FP currentTime = _logicContexts.time.Time;
            int instId = ++_bulletInstanceIdCount;
            TSVector endPos = targetActorInstance.position.PosV3 +
                              CalcCurrentHitOffset(targetActorInstance, targetActorInstance.actorInstance.ActorRef);
            ActorLvlData casterActorLvlRef = casterActorInstance.actorInstance.ActorLvlRef;
            var casterActorRef = casterActorInstance.actorInstance.ActorRef;
            var casterRotation = TSQuaternion.Euler(casterActorInstance.direction.x, casterActorInstance.direction.y,
                                                    casterActorInstance.direction.z);
            // Launch point: the caster's BulletOffset is rotated by its facing, scaled by
            // ModelScale, then moved to the caster's position. It is the caster-side counterpart
            // of CalcCurrentHitOffset.
            TSVector casterHidePoint = casterRotation * new TSVector(casterActorRef.BulletOffset.X, casterActorRef.BulletOffset.Y, casterActorRef.BulletOffset.Z) * casterActorLvlRef.ModelScale;
            casterHidePoint+= casterActorInstance.position.PosV3;
            FP casterScale = casterActorInstance.actorInstance.ActorLvlRef.ModelScale * casterActorRef.Radius * 0.01f;
            ActorData targetActorRef = targetActorInstance.actorInstance.ActorRef;
            FP targetScale = targetActorInstance.actorInstance.ActorLvlRef.ModelScale * targetActorRef.Radius * 0.01f;
            FP bulletLength =  bullet.BulletLength* casterActorInstance.actorInstance.ActorLvlRef.ModelScale;
            be.AddBulletInstance(instId, bullet, _skillRefId, bulletLength, casterActorRef, casterScale,
                 _casterInstId, targetActorInstance.actorInstance.ActorRef, targetScale,
                _targetInstanceId, currentTime, casterHidePoint, endPos, _isCastSkill);
            be.AddValocity(bullet.Speed * 0.01f, 1f);
            PositionComponent positionComponent = casterActorInstance.position;

            TSVector temp = endPos - casterHidePoint;

            TSVector temp2 = temp.normalized;
            be.AddPosition(positionComponent.value, casterHidePoint,positionComponent.value);
            be.AddDirection(temp2.x, temp2.y, temp2.z);
        }

        public static int ToInt(float _f)
        {
            // Nudges the value 0.001 away from zero before truncating, so 2.9996 gives 3 and
            // -2.9996 gives -3 instead of 2 and -2. Zero takes the second branch and stays 0.
            if (_f > 0)
            {
                return (int)(_f + 0.001F);
            }

            return (int)(_f - 0.001F);
        }

        public static int ProcessorCount
        {
            get
            {
                // Logical processor count as reported by Unity's SystemInfo.
                return UnityEngine.SystemInfo.processorCount;
            }
        }
    }
}
