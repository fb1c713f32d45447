/*
 * Holds the main city's passive-effect values, keyed first by effect type and then by value kind,
 * along with a fire flag and a fire end time. Server info objects fill and prune the table through
 * AddValueByPassiveEffectType and RemoveValueByPassiveEffectType. GetValueByPassiveEffectType
 * reads one entry and gives 0 when it is absent. GetPassiveEffectValueFormula combines those reads
 * into an adjusted value for a base attribute, choosing a divide, multiply or subtract rule for
 * each effect group. The remaining helpers map building and value-kind enums to effect keys and
 * classify effect types, and ProsperityModel reads Fire each second to pause prosperity recovery.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    /// <summary>
    /// 主城被动技能数据模型
    /// </summary>
    public class MainCityModel : Singleton<MainCityModel>
    {
        /// <summary>
        /// 静态被动技能数据
        /// 0 - 效果值类型  百分比 万分位
        /// 1 - 效果值
        /// </summary>
        private Dictionary<int, Dictionary<int, float>> passiveEffect = new Dictionary<int, Dictionary<int, float>>();

        // 主城是否着火标志
        private bool fire = false;
        /// <summary>
        /// Set only through SetFireEndTime; Release does not reset it, so after a release it still
        /// holds the last time given.
        /// </summary>
        private DateTime fireEndTime;

        public bool Fire
        {
            get { return fire; }
        }

        public DateTime FireEndTime
        {
            get { return fireEndTime; }
        }

        /// <summary>
        /// Empties every stored effect and clears the fire flag, which returns the lookups and
        /// formulas below to their zero-effect results.
        /// </summary>
        public void Release()
        {
            passiveEffect.Clear();
            fire = false;
        }

        /// <summary>
        /// 增加被动技能效果数据
        /// </summary>
        /// <param name="type">增加效果的枚举类型</param>
        /// <param name="info">效果信息</param>
        public void AddValueByPassiveEffectType(EnumPassiveEffectType type, GC2GS.GC2GS_PassiveEffectValueInfo info)
        {
            // The enum becomes the outer key and the info's buff value type becomes the inner key,
            // so one effect can carry a percent and a fixed value side by side.
            var index = (int) type;
            if (passiveEffect.ContainsKey(index))
            {
                var dic = passiveEffect[index];
                // Assignment replaces rather than adds: a second info with the same effect and
                // value kind overwrites the first, so percent 0.1 followed by 0.2 leaves 0.2.
                dic[info.getBuffValueType()] = info.getValue();
            }
            else
            {
                // This is the first value for this effect, so its inner table is created before
                // the value is stored.
                var dic = new Dictionary<int, float>();
                dic[info.getBuffValueType()] = info.getValue();
                passiveEffect[index] = dic;
            }
        }

        /// <summary>
        /// 根据被动技能效果类型，删除相应的当前被动技能效果数值
        /// </summary>
        /// <param name="_type">被动技能效果</param>
        public void RemoveValueByPassiveEffectType(EnumPassiveEffectType _type)
        {
            // Removing the outer key drops every value kind of this effect at once; a missing key
            // only logs an error and changes nothing.
            var index = (int) _type;
            if (passiveEffect.ContainsKey(index))
            {
                passiveEffect.Remove(index);
            }
            else
            {
                Debug.LogError("想要删除的主城BUFF属性不存在,枚举为: " + _type);
            }
        }

        /// <summary>
        /// 得到某项被动技能具体数值
        ///
        /// 查询某BUFF类型的具体数值, 百分比加成传入 BuffValueType.Percent,
        /// 固定值传入 BuffValueType.FixedValue
        /// </summary>
        public float GetValueByPassiveEffectType(EnumPassiveEffectType type, BuffValueType buffType)
        {
            // Starts at 0 and stays 0 when either the effect or its value kind is absent, because
            // TryGetValue writes the default on a miss; the formulas rely on this to leave base
            // values unchanged.
            float value = 0;
            var typeValue = (int) type;
            if (passiveEffect.ContainsKey(typeValue))
            {
                passiveEffect[typeValue].TryGetValue((int) buffType, out value);
            }

            return value;
        }

        /// <summary>
        /// 主城上是否存在某类BUFF
        /// </summary>
        /// <param name="type"></param>
        public bool ExistBuffByPassiveEffectType(EnumPassiveEffectType type)
        {
            // Returns true as soon as the effect has an inner table, whatever value kinds that
            // table holds.
            var typeValue = (int) type;
            if (passiveEffect.ContainsKey(typeValue))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 效果属性计算公式
        /// </summary>
        /// <param name="type">效果类型</param>
        /// <param name="refValue">属性值</param>
        /// <returns></returns>
        public float GetPassiveEffectValueFormula(EnumPassiveEffectType type, float refValue)
        {
            // Effect types that no case handles leave this at 0, so the method returns 0 rather
            // than refValue.
            var targetValue = 0f;
            var proportion = 0f;
            var fixedValue = 0f;

            var prosMaxBuff = 0f;
            var pros_Debuff = 0f;

            switch (type)
            {
                // 建造、研究速度
                case EnumPassiveEffectType.BulidSpeed:
                case EnumPassiveEffectType.ResearchSpeed:
                case EnumPassiveEffectType.AppSpeed:
                case EnumPassiveEffectType.AstrologySpeed:
                case EnumPassiveEffectType.ArtifactSpeed:
                // 狩猎符，战争符，体力符 回复速度
                case EnumPassiveEffectType.HuntTokenRecover:
                case EnumPassiveEffectType.WarTokenRecover:
                case EnumPassiveEffectType.EnergyRecover:
                    // Speed effects shrink a duration: with refValue 100, percent 0.25 and fixed
                    // 0, the result is 100 / 1.25 = 80. With no stored values, refValue comes back
                    // unchanged.
                    proportion = GetValueByPassiveEffectType(type, BuffValueType.Percent);
                    fixedValue = GetValueByPassiveEffectType(type, BuffValueType.FixedValue);
                    targetValue = (refValue / (1 + proportion)) + fixedValue;
                    break;


                // 金库最大容量 粮仓最大容量 铁库最大容量 民兵最大容量
                // 兵员恢复上限 兵员恢复速度
                // 城墙耐久度 城墙修复速度
                // 繁荣度上升速度
                // 狩猎符，战争符，体力符 最大上限
                case EnumPassiveEffectType.GoldCapc:
                case EnumPassiveEffectType.WoodCapc:
                case EnumPassiveEffectType.StoneCapc:
                case EnumPassiveEffectType.GrainCapc:
                case EnumPassiveEffectType.IronCapc:
                case EnumPassiveEffectType.SoldierCapc:
                case EnumPassiveEffectType.SoldierProLimt:
                case EnumPassiveEffectType.SoldierProSpeed:
                case EnumPassiveEffectType.SoldierHealCapc:
                case EnumPassiveEffectType.SoldierHealLimt:
                case EnumPassiveEffectType.SoldierHealSpeed:
                case EnumPassiveEffectType.WarehousePro: // 城内仓储
                case EnumPassiveEffectType.WarehouseCapc: // 城内仓储
                case EnumPassiveEffectType.WallDur:
                case EnumPassiveEffectType.ReWallDur:
                case EnumPassiveEffectType.ReCrystal:
                case EnumPassiveEffectType.ProsperitySpeed:
                case EnumPassiveEffectType.HuntTokenLimit:
                case EnumPassiveEffectType.WarTokenLimit:
                case EnumPassiveEffectType.EnergyLimit:
                    // Capacity, limit and rate effects scale up: refValue 1000 with percent 0.1
                    // and fixed 50 gives 1000 * 1.1 + 50 = 1150.
                    proportion = GetValueByPassiveEffectType(type, BuffValueType.Percent);
                    fixedValue = GetValueByPassiveEffectType(type, BuffValueType.FixedValue);
                    targetValue = refValue * (1 + proportion) + fixedValue;
                    break;

                // 黄金矿场生产速率 伐木场生产速率 采石场生产速率 农场生产速率 冶炼厂生产速率
                case EnumPassiveEffectType.GoldProSpeed:
                case EnumPassiveEffectType.WoodProSpeed:
                case EnumPassiveEffectType.StoneProSpeed:
                case EnumPassiveEffectType.GrainProSpeed:
                case EnumPassiveEffectType.IronProSpeed:
                    // Production also reads the prosperity buff and debuff value kinds, and here
                    // the fixed value is added to the percent inside the same multiplier term.
                    proportion = GetValueByPassiveEffectType(type, BuffValueType.Percent);
                    fixedValue = GetValueByPassiveEffectType(type, BuffValueType.FixedValue);
                    prosMaxBuff = GetValueByPassiveEffectType(type, BuffValueType.ProspMaxBuff);
                    pros_Debuff = GetValueByPassiveEffectType(type, BuffValueType.ProspDebuff);
                    // For example, refValue 100, percent 0.1, fixed 0.05, prosperity buff 0.2 and
                    // debuff 0.1 give 100 * 1.15 * 1.1 = 126.5.
                    targetValue = refValue * (1 + proportion + fixedValue) * (1 + prosMaxBuff - pros_Debuff);
                    break;

                // 士兵造价
                case EnumPassiveEffectType.SoldierCost:
                    // Cost is reduced: refValue 200, percent 0.1 and fixed 5 give 200 * 0.9 - 5 =
                    // 175.
                    proportion = GetValueByPassiveEffectType(type, BuffValueType.Percent);
                    fixedValue = GetValueByPassiveEffectType(type, BuffValueType.FixedValue);
                    targetValue = (refValue * (1 - proportion)) - fixedValue;
                    break;


                default:
                    // The error is logged only in development builds; other builds return 0
                    // without a message.
                    if (Debug.isDebugBuild)
                    {
                        Debug.LogError("请通知程序是否需要对该枚举类型进行公式对接");
                    }
                    break;
            }

            return targetValue;
        }

        /// <summary>
        /// 根据建筑的类型 获取该种建筑的产出加速的枚举
        /// </summary>
        /// <param name="buildingType"></param>
        /// <returns></returns>
        public EnumPassiveEffectType GetResourcesEnumPassiveEffectType(EnumBuildingType buildingType)
        {
            // Only the five resource-producing buildings map to a production-speed effect; every
            // other building type returns None.
            var targetType = EnumPassiveEffectType.None;
            switch (buildingType)
            {
                case EnumBuildingType.GoldMine:
                    targetType = EnumPassiveEffectType.GoldProSpeed;
                    break;
                case EnumBuildingType.Sawmill:
                    targetType = EnumPassiveEffectType.WoodProSpeed;
                    break;
                case EnumBuildingType.Quarry:
                    targetType = EnumPassiveEffectType.StoneProSpeed;
                    break;
                case EnumBuildingType.Farm:
                    targetType = EnumPassiveEffectType.GrainProSpeed;
                    break;
                case EnumBuildingType.Smelt:
                    targetType = EnumPassiveEffectType.IronProSpeed;
                    break;
            }

            return targetType;
        }

        /// <summary>
        /// 根据类型 判断是不是资源生产加速
        /// </summary>
        public bool isResourcesChange(EnumPassiveEffectType type)
        {
            // Returns true for exactly the five production-speed effects, the same group that the
            // formula above mixes with the prosperity buff and debuff.
            var isTrue = false;
            switch (type)
            {
                // 黄金矿场生产速率 伐木场生产速率 采石场生产速率 农场生产速率 冶炼厂生产速率
                case EnumPassiveEffectType.GoldProSpeed:
                case EnumPassiveEffectType.WoodProSpeed:
                case EnumPassiveEffectType.StoneProSpeed:
                case EnumPassiveEffectType.GrainProSpeed:
                case EnumPassiveEffectType.IronProSpeed:
                    isTrue = true;
                    break;
            }

            return isTrue;
        }

        /// <summary>
        /// 根据类型 判断是不是恢复效果
        /// </summary>
        public bool isRecoverChange(EnumPassiveEffectType _type)
        {
            // Returns true for the three token and energy recovery speeds and for their three
            // storage limits.
            var isTrue = false;
            switch (_type)
            {
                // 恢复回复速度
                case EnumPassiveEffectType.HuntTokenRecover:
                case EnumPassiveEffectType.WarTokenRecover:
                case EnumPassiveEffectType.EnergyRecover:
                // 可储存上限
                case EnumPassiveEffectType.HuntTokenLimit:
                case EnumPassiveEffectType.WarTokenLimit:
                case EnumPassiveEffectType.EnergyLimit:
                    isTrue = true;
                    break;
            }

            return isTrue;
        }

        /// <summary>
        /// 根据枚举变量获取增益值类型
        /// </summary>
        public BuffValueType GetBuffValueTypeByEnumBuffValueType(EnumBuffValueType type)
        {
            // Percent maps to Percent and Value maps to FixedValue; any other input yields None,
            // which no formula in this class reads.
            var valueType = BuffValueType.None;

            switch (type)
            {
                case EnumBuffValueType.Percent: //  (spd)
                    valueType = BuffValueType.Percent;
                    break;
                case EnumBuffValueType.Value: // spv
                    valueType = BuffValueType.FixedValue;
                    break;
            }

            return valueType;
        }

        /// <summary>
        /// ProsperityModel reads this flag each second, and while it is true prosperity recovery is
        /// paused.
        /// </summary>
        public void SetFire(bool _fire)
        {
            fire = _fire;
        }

        public void SetFireEndTime(DateTime _time)
        {
            fireEndTime = _time;
        }
    }
}
