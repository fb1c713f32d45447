/*
 * Static helpers that turn config-table rows and raw game values into audio ids, composite lookup
 * keys, rich-text strings, textures and UI actions for the strategy game. Most methods are pure
 * arithmetic or single lookups in the generated tables such as GeneralTable, ItemTable,
 * WordColorDocTable and the science buff doc tables. Three private caches are filled lazily on
 * first use and are not cleared anywhere in this class: passive-effect docs keyed by skill type,
 * hero scores keyed by level and type, and world-map sprites keyed by name. Other state is shared
 * across calls: the cloud effect object and its load and pause flags with the public loadAction
 * hook, and the id of the last label clip, which the next PlayLabelAudio call can stop.
 */
using System.Collections.Generic;
using GarvaFen;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame
{
    // ReSharper disable once InconsistentNaming
    // ReSharper disable once StyleCop.SA1649
    internal static class TransitionUtil
    {
        /// <summary>
        /// 资源Kind与Buff的转换
        /// </summary>
        /// <param name="_type"></param>
        /// <returns></returns>
        public static float GetResourceRate(MapObjectElement _type)
        {
            // Only the two listed elements read a ratio from GeneralTable; every other element
            // gets a neutral rate of 1.
            float result = 1f;
            switch (_type)
            {
                case MapObjectElement.GoldMine:
                    result = GeneralTable.Instance.GoldWeightRatio;
                    break;
                case MapObjectElement.Smelters:
                    result = GeneralTable.Instance.CrystalWeightRatio;
                    break;
            }

            return result;
        }

        // 行军Speed的转换
        public static int GetMarchingSpeedUp(int _speed)
        {
            // Speeds are bucketed rather than scaled: 10 gives 6, 20 gives 8, and 32 or more gives
            // 10, so any speed from 32 up yields the same result.
            if(_speed >= 8 && _speed < 16)
            {
                return 6;
            }
            else if(_speed >= 16 && _speed < 32)
            {
                return 8;
            }
            else if(_speed >= 32)
            {
                return 10;
            }

            // Speeds below 8, including zero and negatives, come back unchanged, so 5 returns 5
            // while 8 already returns 6.
            return _speed;
        }

        // 在战斗载入界面播放语音
        public static int GetBattleResultSound(bool _isWin)
        {
            // Only these two fixed ids can come out; nothing about the battle except the win flag
            // picks between them.
            return _isWin ? 20020 : 20021;
        }

        // 英雄战斗技必然音效ID
        public static int GetBattleHeroNormalSound(int _heroID)
        {
            // The hero id fills the digits above the last four, so hero 12 gives 120011.
            return _heroID * 10000 + 11;
        }

        /// <summary>
        /// Suffixes added to soldierID * 10000 by GetBattleSoilderSound, which indexes only
        /// positions 0 to 2, so this public array must keep at least three entries.
        /// </summary>
        public static int[] _soilderSoundID = new[]
                                             {
                                                 11, 21, 31
                                             };

        // 士兵战斗技必然音效ID
        public static int GetBattleSoilderSound(int _soilderID)
        {
            // Random.Range with int arguments excludes the upper bound, so the index is 0, 1 or 2;
            // soldier 5 gives 50011, 50021 or 50031.
            int rdIndex = UnityEngine.Random.Range(0, 3);
            return _soilderID * 10000 + _soilderSoundID[rdIndex];
        }

        // 显示英雄喊话
        public static int GetViewHeroShoutSound(int _heroID, int _audioFirstId)
        {
            // The audio prefix sits above six digits and the hero id is shifted two places: prefix
            // 3 with hero 12 gives 3001201. The battle variant below differs only in its last
            // digit.
            return _audioFirstId * 1000000 + _heroID * 100 + 1;
        }

        /// <summary>
        /// 战斗英雄喊话
        /// </summary>
        /// <param name="_heroID">英雄ID</param>
        /// <param name="_audioFirstId"></param>
        /// <returns></returns>
        public static int GetBattleHeroShoutSound(int _heroID, int _audioFirstId)
        {
            // Same layout as GetViewHeroShoutSound but ending in 2: prefix 3 with hero 12 gives
            // 3001202.
            return _audioFirstId * 1000000 + _heroID * 100 + 2;
        }

        /// <summary>
        /// 英雄技能喊话
        /// </summary>
        /// <param name="_heroID">英雄ID</param>
        /// <returns></returns>
        public static int GetBattleHeroSkillSound(int _heroID)
        {
            // Hero 12 gives 120111, so it shares the hero prefix with GetBattleHeroNormalSound and
            // differs only in the low digits.
            return _heroID * 10000 + 111;
        }

        public static int GetActorExhibitionSound(int _heroID)
        {
            // A plain offset: hero 12 gives 40000012.
            return _heroID + 40000000;
        }

        public static EnumSkillTarget ArmyKindTypeToSkillTarget(EnumArmyKindType _type)
        {
            // Army kinds without a case here map to None, and PassiveEffectImpact compares against
            // that value.
            EnumSkillTarget target = EnumSkillTarget.None;
            switch (_type)
            {
                case EnumArmyKindType.Archer:
                    target = EnumSkillTarget.Archer;
                    break;
                case EnumArmyKindType.Dwarf:
                    target = EnumSkillTarget.Dwarf;
                    break;
                case EnumArmyKindType.Raider:
                    target = EnumSkillTarget.Raider;
                    break;
                case EnumArmyKindType.Wing:
                    target = EnumSkillTarget.Wing;
                    break;
                case EnumArmyKindType.Witch:
                    target = EnumSkillTarget.Witch;
                    break;
            }

            return target;
        }

        /// <summary>
        /// Passive docs keyed by (int)SkillType, filled on first request by
        /// GetDicPassiveEffectToAttribute and then shared by both passive helpers.
        /// </summary>
        private static Dictionary<int, PassiveSelectDoc> DicPassiveEffectToAttribute =
            new Dictionary<int, PassiveSelectDoc>();

        private static Dictionary<int, PassiveSelectDoc> GetDicPassiveEffectToAttribute()
        {
            // The cache is built only while it is empty, so a table that yields no rows leaves it
            // empty and the scan is repeated on every call.
            if(DicPassiveEffectToAttribute.Count == 0)
            {
                // Rows are read with keys 1 through Count - 1.
                for(int i = 1; i < PassiveSelectDocTable.Count; i++)
                {
                    PassiveSelectDoc passive = PassiveSelectDocTable.PassiveSelectDocsByKey(i);
                    // Dictionary.Add throws if two rows have the same SkillType, which would abort
                    // the build part-way and leave a partly filled cache.
                    DicPassiveEffectToAttribute.Add((int)passive.SkillType, passive);
                }
            }

            return DicPassiveEffectToAttribute;
        }

        public static bool PassiveEffectImpact(
            int _effectType,
            EnumArmyKindType _type)
        {
            Dictionary<int, PassiveSelectDoc> _dics = GetDicPassiveEffectToAttribute();
            // The indexer throws KeyNotFoundException when _effectType has no doc, so callers must
            // pass an effect type that is present, unlike PassiveEffectConvertAttribute, which
            // checks first.
            for(int i = 0; i < _dics[_effectType].TargetLength; i++)
            {
                // A Hero target counts as a match for every army kind; otherwise the target must
                // equal the kind mapped by ArmyKindTypeToSkillTarget.
                if(_dics[_effectType].Target(i) == EnumSkillTarget.Hero
                   || _dics[_effectType].Target(i) == ArmyKindTypeToSkillTarget(_type))
                {
                    return true;
                }
            }

            return false;
        }

        public static EnumAttribute PassiveEffectConvertAttribute(EnumPassiveEffectType _effectType)
        {
            EnumAttribute _attributeType = EnumAttribute.None;
            Dictionary<int, PassiveSelectDoc> _dics = GetDicPassiveEffectToAttribute();
            // Effect types with no doc return None instead of throwing.
            if(_dics.ContainsKey((int)_effectType))
            {
                PassiveSelectDoc passive = _dics[(int)_effectType];
                _attributeType = passive.AttributeType;
            }

            return _attributeType;
        }

        /// <summary>
        /// 将配表速度（如 10，表示一秒10M） 转换为m/s 
        /// </summary>
        /// <param name="_speed"></param>
        /// <returns></returns>
        public static float MarchingSToC(float _speed)
        {
            // Divides by 1000, so a table value of 2500 becomes 2.5.
            return _speed / 1000f;
        }

        public static int GetHeroStarID(int _heroId, int _starLevel)
        {
            Actor actor = ActorTable.ActorsByKey(_heroId);
            // Quality fills the thousands and the star level the rest: quality 3 at star 5 gives
            // 3005, the id range that GetMaxHeroSkillLv and GetMaxHeroStarLv scan.
            return (sbyte)actor.HeroQuality * 1000 + _starLevel;
        }

        // 英雄最大技能等级
        public static int GetMaxHeroSkillLv(int _heroId)
        {
            Actor actor = ActorTable.ActorsByKey(_heroId);
            int Lv = 0;
            // Scans every HeroStar row and keeps the largest SkillLv in the hero's quality band;
            // if no row matches, the result is 0.
            for(int i = 0; i < HeroStarTable.Count; i++)
            {
                HeroStar star = HeroStarTable.HeroStars(i);
                // Matches star ids from quality*1000 up to quality*1000+999. Example: quality 3
                // covers 3000 to 3999, because of integer division.
                if(star.Id / 1000 == (sbyte)actor.HeroQuality && Lv < star.SkillLv)
                {
                    Lv = star.SkillLv;
                }
            }

            return Lv;
        }

        // 英雄最大星级
        public static int GetMaxHeroStarLv(int _heroId)
        {
            Actor actor = ActorTable.ActorsByKey(_heroId);
            int lv = 0;
            for(int i = 0; i < HeroStarTable.Count; i++)
            {
                HeroStar star = HeroStarTable.HeroStars(i);
                // Same band filter as GetMaxHeroSkillLv, but it keeps the largest StarLv instead,
                // so quality 3 takes the maximum over ids 3000 to 3999.
                if(star.Id / 1000 == (sbyte)actor.HeroQuality && lv < star.StarLv)
                {
                    lv = star.StarLv;
                }
            }

            return lv;
        }

        // 英雄稀有度转Unity富文本颜色
        public static string GetHeroQualityString(
            EnumHeroQuality _type,
            string _str = ""
        )
        {
            // A quality with no case keeps an empty prefix, so only the text and the closing tag
            // come back.
            string _qualityColor = string.Empty;
            switch(_type)
            {
                case EnumHeroQuality.None:
                    _qualityColor = DmConstant.DmColorStringWhite;
                    break;
                case EnumHeroQuality.green:
                    _qualityColor = DmConstant.DmColorStringGreen;
                    break;
                case EnumHeroQuality.blue:
                    _qualityColor = DmConstant.DmColorStringBlue;
                    break;
                case EnumHeroQuality.purple:
                    _qualityColor = DmConstant.DmColorStringPurple;
                    break;
                case EnumHeroQuality.orange:
                    _qualityColor = DmConstant.DmColorStringOrange;
                    break;
                case EnumHeroQuality.red:
                    _qualityColor = DmConstant.DmColorStringRed;
                    break;
                case EnumHeroQuality.gold:
                    _qualityColor = DmConstant.DmColorStringYellow;
                    break;
            }

            // With no text, only the colour prefix is returned for the caller to use; with text,
            // the result is prefix + text + DmColorEnd.
            if(!string.IsNullOrEmpty(_str))
            {
                _qualityColor = StringUtil.StringBuild(_qualityColor, _str, DmConstant.DmColorEnd);
            }

            return _qualityColor;
        }

        /// <summary>
        /// 道具品质转Unity富文本颜色
        /// </summary>
        /// <param name="_itemId"></param>
        /// <param name="_str"></param>
        /// <returns></returns>
        public static string GetQualityString(int _itemId, string _str = "")
        {
            // The item must exist in ItemTable; its Quality selects the colour through the enum
            // overload.
            Item item = ItemTable.ItemsByKey(_itemId);
            return GetQualityString(item.Quality, _str);
        }

        /// <summary>
        /// 道具品质转Unity富文本颜色
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_str"></param>
        /// <returns></returns>
        public static string GetQualityString(EnumQuality _type, string _str = "")
        {
            string _qualityColor = string.Empty;
            switch(_type)
            {
                // None and white share row 1; the other qualities use rows 2 to 7 in the order
                // listed.
                case EnumQuality.None:
                case EnumQuality.white:
                    WordColorDoc whiteColor = WordColorDocTable.WordColorDocsByKey(1);
                    _qualityColor = whiteColor.RgbValue;
                    break;

                case EnumQuality.green:
                    WordColorDoc greenColor = WordColorDocTable.WordColorDocsByKey(2);
                    _qualityColor = greenColor.RgbValue;
                    break;

                case EnumQuality.blue:
                    WordColorDoc blueColor = WordColorDocTable.WordColorDocsByKey(3);
                    _qualityColor = blueColor.RgbValue;
                    break;

                case EnumQuality.purple:
                    WordColorDoc purpleColor = WordColorDocTable.WordColorDocsByKey(4);
                    _qualityColor = purpleColor.RgbValue;
                    break;

                case EnumQuality.orange:
                    WordColorDoc orangeColor = WordColorDocTable.WordColorDocsByKey(5);
                    _qualityColor = orangeColor.RgbValue;
                    break;

                case EnumQuality.red:
                    WordColorDoc redColor = WordColorDocTable.WordColorDocsByKey(6);
                    _qualityColor = redColor.RgbValue;
                    break;

                case EnumQuality.gold:
                    WordColorDoc goldColor = WordColorDocTable.WordColorDocsByKey(7);
                    _qualityColor = goldColor.RgbValue;
                    break;
            }

            // Wrapping works as in GetHeroQualityString: with no text the bare RgbValue is
            // returned.
            if(!string.IsNullOrEmpty(_str))
            {
                _qualityColor = StringUtil.StringBuild(_qualityColor, _str, DmConstant.DmColorEnd);
            }

            return _qualityColor;
        }

        public static int GetGrandMapCityLevelInfoID(EnumCityType _type, int _lv)
        {
            // Type fills the hundreds: type 2 at level 5 gives 205, so levels must stay below 100
            // to keep different city types apart.
            return (sbyte)_type * 100 + _lv;
        }

        // 数值带符号与颜色的字符串
        public static string GetVauleSignString(float _value)
        {
            string result = string.Empty;
            // Rows 24 and 28 of WordColorDocTable supply the colour prefixes for non-negative and
            // negative values.
            WordColorDoc positiveColor = WordColorDocTable.WordColorDocsByKey(24);
            string positiveStr = positiveColor.RgbValue;
            WordColorDoc negativeColor = WordColorDocTable.WordColorDocsByKey(28);
            string negativeStr = negativeColor.RgbValue;
            // Zero counts as non-negative and gets a "+"; negative values get no added sign
            // because the number's own minus sign appears when it is appended.
            result = _value >= 0f
                         ? StringUtil.StringBuild(positiveStr, "+")
                         : StringUtil.StringBuild(negativeStr);
            result = StringUtil.StringBuild(result, _value, DmConstant.DmColorEnd);
            return result;
        }

        public static int GetHeroRuneStageId(EnumHeroType _roleType, int _runeStage)
        {
            // Role type fills the hundreds: type 1 at stage 4 gives 104, so stages must stay below
            // 100.
            return (sbyte)_roleType * 100 + _runeStage;
        }

        // 获取技能描述
        public static string GetSkillDesc(int _skillId)
        {
            string desc = string.Empty;
            if(SkillLevelTable.ContainsKey(_skillId))
            {
                SkillLevel skillLevel = SkillLevelTable.SkillLevelsByKey(_skillId);
                // Each numeric argument becomes a string so it can fill the {0}, {1} …
                // placeholders of the description in order.
                string[] args = new string[skillLevel.DescArgsLength];
                for(int i = 0; i < skillLevel.DescArgsLength; i++)
                {
                    args[i] = skillLevel.DescArgs(i).ToString();
                }

                // The cast passes the array itself as the params argument list; string.Format
                // throws FormatException if Desc has a placeholder index beyond the argument
                // count.
                desc = string.Format(skillLevel.Desc, (object[])args);
            }
            else
            {
                // An unknown skill id is logged and the method returns an empty string rather than
                // throwing.
                Debug.LogError(StringUtil.StringBuild("不存在技能ID为: ", _skillId));
            }

            return desc;
        }

        public static int GetScienceSkillID(int _scienceId, int _level)
        {
            // Science id fills the hundreds: science 12 at level 3 gives 1203, so levels must stay
            // below 100.
            return _scienceId * 100 + _level;
        }

        // 获取科技数值描述
        public static string GetScienceDescValue(int _scienceId, EnumSciencePlusType _type)
        {
            float value;
            string valueStr = string.Empty;
            // _scienceId is used directly as the key into the doc table picked by _type; a type
            // without a case returns an empty string.
            switch(_type)
            {
                case EnumSciencePlusType.PassiveSkill:
                    PassiveSkillDoc passiveDoc = PassiveSkillDocTable.PassiveSkillDocsByKey(_scienceId);
                    // Percent values are stored scaled by 10000: 1500 becomes 0.15, and the "P"
                    // format renders it as a percentage with two decimals in the current culture,
                    // such as 15.00 %.
                    if(passiveDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = passiveDoc.Value / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        // Flat values are shown as the raw stored number without scaling.
                        valueStr = passiveDoc.Value.ToString();
                    }
                    break;

                case EnumSciencePlusType.BuildingBuff:
                    BuildingBuffDoc buildingDoc = BuildingBuffDocTable.BuildingBuffDocsByKey(_scienceId);
                    if(buildingDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = buildingDoc.BuffValue / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = buildingDoc.BuffValue.ToString();
                    }
                    break;

                case EnumSciencePlusType.PlayerBuff:
                    PlayerBuffDoc playerDoc = PlayerBuffDocTable.PlayerBuffDocsByKey(_scienceId);
                    if(playerDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = playerDoc.BuffValue / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = playerDoc.BuffValue.ToString();
                    }
                    break;
            }

            return valueStr;
        }

        // 获取科技描述
        public static string GetScienceDesc(int _scienceId, EnumSciencePlusType _type)
        {
            float value;
            string valueStr = string.Empty;
            string desc = string.Empty;
            // Same value formatting as GetScienceDescValue, prefixed with the localized name of
            // the skill or buff type and " + "; a type without a case returns an empty string.
            switch(_type)
            {
                case EnumSciencePlusType.PassiveSkill:
                    PassiveSkillDoc passiveDoc = PassiveSkillDocTable.PassiveSkillDocsByKey(_scienceId);
                    if(passiveDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = passiveDoc.Value / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = passiveDoc.Value.ToString();
                    }

                    // The language key is the enum's name as returned by ToString, so renaming an
                    // enum member changes which text is looked up.
                    desc = StringUtil.StringBuild(
                        SLGLanguageSqlite.instance.GetLanguage(passiveDoc.SkillType.ToString()),
                        " + ",
                        valueStr);
                    break;

                case EnumSciencePlusType.BuildingBuff:
                    BuildingBuffDoc buildingDoc = BuildingBuffDocTable.BuildingBuffDocsByKey(_scienceId);
                    if(buildingDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = buildingDoc.BuffValue / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = buildingDoc.BuffValue.ToString();
                    }

                    desc = StringUtil.StringBuild(
                        SLGLanguageSqlite.instance.GetLanguage(buildingDoc.BuffType.ToString()),
                        " + ",
                        valueStr);
                    break;

                case EnumSciencePlusType.PlayerBuff:
                    PlayerBuffDoc playerDoc = PlayerBuffDocTable.PlayerBuffDocsByKey(_scienceId);
                    if(playerDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = playerDoc.BuffValue / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = playerDoc.BuffValue.ToString();
                    }

                    desc = StringUtil.StringBuild(
                        SLGLanguageSqlite.instance.GetLanguage(playerDoc.BuffType.ToString()),
                        " + ",
                        valueStr);
                    break;
            }

            return desc;
        }

        // 获取科技类型与数值
        public static ScienceTypeValue GetScienceTypeValue(int _scienceId, EnumSciencePlusType _type)
        {
            float value = 0f;
            // A type without a case returns the default struct, with SetData never called.
            ScienceTypeValue typeValue = default(ScienceTypeValue);
            switch(_type)
            {
                case EnumSciencePlusType.PassiveSkill:
                    PassiveSkillDoc passiveDoc = PassiveSkillDocTable.PassiveSkillDocsByKey(_scienceId);
                    // Percent values are divided by 10000 (1500 becomes 0.15); flat values pass
                    // through unchanged, and the value type goes with them so callers can tell the
                    // two apart.
                    value = passiveDoc.BuffValueType == EnumBuffValueType.Percent
                                ? passiveDoc.Value / 10000f
                                : passiveDoc.Value;
                    typeValue.SetData(passiveDoc.BuffValueType, value);
                    break;

                case EnumSciencePlusType.BuildingBuff:
                    BuildingBuffDoc buildingDoc = BuildingBuffDocTable.BuildingBuffDocsByKey(_scienceId);
                    value = buildingDoc.BuffValueType == EnumBuffValueType.Percent
                                ? buildingDoc.BuffValue / 10000f
                                : buildingDoc.BuffValue;
                    typeValue.SetData(buildingDoc.BuffValueType, value);
                    break;

                case EnumSciencePlusType.PlayerBuff:
                    PlayerBuffDoc playerDoc = PlayerBuffDocTable.PlayerBuffDocsByKey(_scienceId);
                    value = playerDoc.BuffValueType == EnumBuffValueType.Percent
                                ? playerDoc.BuffValue / 10000f
                                : playerDoc.BuffValue;
                    typeValue.SetData(playerDoc.BuffValueType, value);
                    break;
            }

            return typeValue;
        }

        // 设置科技属性描述
        public static void SetScienceAttrbute(GUIWndAttribute _attr, int _scienceId, EnumSciencePlusType _type)
        {
            // value keeps the scaled number only in the percent branches; it picks the colour and
            // sign further down.
            float value = 0f;
            string nameStr = string.Empty;
            string valueStr = string.Empty;
            switch(_type)
            {
                case EnumSciencePlusType.PassiveSkill:
                    PassiveSkillDoc passiveDoc = PassiveSkillDocTable.PassiveSkillDocsByKey(_scienceId);
                    if(passiveDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = passiveDoc.Value / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = passiveDoc.Value.ToString();
                    }

                    nameStr = passiveDoc.SkillType.ToString();
                    break;

                case EnumSciencePlusType.BuildingBuff:
                    BuildingBuffDoc buildingDoc = BuildingBuffDocTable.BuildingBuffDocsByKey(_scienceId);
                    if(buildingDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = buildingDoc.BuffValue / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = buildingDoc.BuffValue.ToString();
                    }

                    nameStr = buildingDoc.BuffType.ToString();
                    break;

                case EnumSciencePlusType.PlayerBuff:
                    PlayerBuffDoc playerDoc = PlayerBuffDocTable.PlayerBuffDocsByKey(_scienceId);
                    if(playerDoc.BuffValueType == EnumBuffValueType.Percent)
                    {
                        value = playerDoc.BuffValue / 10000f;
                        valueStr = value.ToString("P");
                    }
                    else
                    {
                        valueStr = playerDoc.BuffValue.ToString();
                    }

                    nameStr = playerDoc.BuffType.ToString();
                    break;
            }

            // Only a non-empty type name is localized, so a type with no case keeps an empty name.
            if(!string.IsNullOrEmpty(nameStr))
            {
                nameStr = SLGLanguageSqlite.instance.getLanguage(nameStr);
            }

            WordColorDoc positiveColor = WordColorDocTable.WordColorDocsByKey(24);
            string positiveStr = positiveColor.RgbValue;
            WordColorDoc negativeColor = WordColorDocTable.WordColorDocsByKey(28);
            string negativeStr = negativeColor.RgbValue;
            // Flat values never assign value, so it stays 0 and they always take the non-negative
            // branch with a "+". Both name and value are wrapped in the same colour.
            if(value >= 0f)
            {
                nameStr = StringUtil.StringBuild(positiveStr, nameStr, DmConstant.DmColorEnd);
                valueStr = StringUtil.StringBuild(positiveStr, "+", valueStr, DmConstant.DmColorEnd);
            }
            else
            {
                nameStr = StringUtil.StringBuild(negativeStr, nameStr, DmConstant.DmColorEnd);
                valueStr = StringUtil.StringBuild(negativeStr, valueStr, DmConstant.DmColorEnd);
            }

            _attr.SetDesc(nameStr, valueStr);
        }

        // 玩家名加公会简称
        public static string GetPlayerNameWithGuildCode(PlayerBaseInfo _info)
        {
            string result = string.Empty;
            // A null info returns an empty string.
            if(_info != null)
            {
                // The bracketed tag is added whenever guildId is non-zero, whatever guildCode
                // holds: a code of ABC with name Tom gives "[ABC]Tom".
                if(_info.guildId != 0L)
                {
                    result = StringUtil.StringBuild("[", _info.guildCode, "]");
                }

                result = StringUtil.StringBuild(result, _info.name);
            }

            return result;
        }

        public static string GetGuildCode(string _guildCode)
        {
            string result = string.Empty;
            // "ABC" becomes "[ABC]"; a null or empty code gives an empty string instead of "[]".
            if(!string.IsNullOrEmpty(_guildCode))
            {
                result = StringUtil.StringBuild("[", _guildCode, "]");
            }

            return result;
        }

        public static string GetNameWithGuildCode(string _guildCode, string _name)
        {
            string result = string.Empty;
            // Both parts are optional: code only gives "[ABC]", name only gives "Tom", and neither
            // gives an empty string.
            if(!string.IsNullOrEmpty(_guildCode))
            {
                result = StringUtil.StringBuild("[", _guildCode, "]");
            }

            if(!string.IsNullOrEmpty(_name))
            {
                result = StringUtil.StringBuild(result, _name);
            }

            return result;
        }

        // 排行榜前三名图标
        public static void SetLeaderBoardRankIcon(WCGGuiWndSprite _sprite, int _rank)
        {
            // A null sprite is ignored without error.
            if(_sprite == null)
            {
                return;
            }

            // Ranks outside 1 to 3 leave the sprite's texture unchanged, so callers must hide or
            // reset it themselves.
            switch(_rank)
            {
                case 1:
                    _sprite.setTexture(GeneralTable.Instance.RankIcon1.Value.MainId,
                                       GeneralTable.Instance.RankIcon1.Value.SubId);
                    break;
                case 2:
                    _sprite.setTexture(GeneralTable.Instance.RankIcon2.Value.MainId,
                                       GeneralTable.Instance.RankIcon2.Value.SubId);
                    break;
                case 3:
                    _sprite.setTexture(GeneralTable.Instance.RankIcon3.Value.MainId,
                                       GeneralTable.Instance.RankIcon3.Value.SubId);
                    break;
            }
        }

        /// <summary>
        /// Scores keyed by level * 1000 + type, built from HeroScoreDocTable on first use by
        /// GetHeroScore.
        /// </summary>
        private static Dictionary<int, int> heroScoreDic;

        /// <summary>
        /// 根据类型和等级显示分数
        /// </summary>
        /// <param name="_type"></param>
        /// <param name="_level"></param>
        /// <returns></returns>
        public static int GetHeroScore(EnumHeroScoreType _type, int _level)
        {
            if(heroScoreDic == null)
            {
                heroScoreDic = new Dictionary<int, int>();
            }

            // The table is loaded only while the cache is empty; the indexer assignment lets a
            // later row with the same key overwrite an earlier one instead of throwing.
            if(heroScoreDic.Count == 0)
            {
                for(int i = 0; i < HeroScoreDocTable.Count; i++)
                {
                    HeroScoreDoc scoreDoc = HeroScoreDocTable.HeroScoreDocs(i);
                    // Index fills the thousands and Type the rest, so types must stay below 1000
                    // for keys to stay distinct.
                    int id = scoreDoc.Index * 1000 + scoreDoc.Type;
                    heroScoreDic[id] = scoreDoc.Score;
                }
            }

            // The lookup key uses the same layout: level 5 with a type of value 2 gives 5002.
            int key = _level * 1000 + (int)_type;
            if(heroScoreDic.ContainsKey(key))
            {
                return heroScoreDic[key];
            }
            
            // With no matching row, the level itself is returned as the score.
            return _level;
        }

        /// <summary>
        /// World-map sprites by object name, loaded from one asset bundle on first use by
        /// GetWorldMapSprite.
        /// </summary>
        private static Dictionary<string, Sprite> _m_dObjects;
        /// <summary>
        /// A single shared fallback returned for every missing name, so callers get the same object
        /// each time.
        /// </summary>
        private static Sprite returnSprite = new Sprite();

        // 获取世界地图图片
        public static Sprite GetWorldMapSprite(string _name)
        {
            if(_m_dObjects == null)
            {
                _m_dObjects = new Dictionary<string, Sprite>();
            }
            
            // The bundle is expected to be loaded already; if it contains no sprites the cache
            // stays empty and the bundle is read again on the next call.
            if(_m_dObjects.Count == 0)
            {
                Object[] _objs = SLGGameResModule.instance
                                                 .GetLoadedAssetBundle(
                                                      DmConstant.WorldMapGroundAssetBundlePath)
                                                 .loadAllObjs();
                for(int i = 0; i < _objs.Length; i++)
                {
                    // Objects that are not Sprites are skipped; when two sprites share a name, the
                    // later one wins.
                    if(_objs[i] is Sprite)
                    {
                        _m_dObjects[_objs[i].name] = (Sprite)_objs[i];
                    }
                }
            }

            if(_m_dObjects.ContainsKey(_name))
            {
                return _m_dObjects[_name];
            }

            // A missing name is logged and the shared fallback sprite is returned instead of null.
            Debug.LogError(StringUtil.StringBuild("找不到Index为", _name, "的Sprite图片，"));
            return returnSprite;
        }

        // 根据英雄品质获取背景贴图
        public static StructGuildFlag GetHeroBgTexture(EnumHeroQuality _quality)
        {
            // None and any quality without a case fall through to the white background.
            switch(_quality)
            {
                case EnumHeroQuality.blue:
                    return GeneralTable.Instance.HeroBgBlue
                                       .Value;
                case EnumHeroQuality.gold:
                    return GeneralTable.Instance.HeroBgGold
                                       .Value;
                case EnumHeroQuality.green:
                    return GeneralTable.Instance.HeroBgGreen
                                       .Value;
                case EnumHeroQuality.orange:
                    return GeneralTable.Instance.HeroBgOrange
                                       .Value;
                case EnumHeroQuality.purple:
                    return GeneralTable.Instance.HeroBgPurple
                                       .Value;
                case EnumHeroQuality.red:
                    return GeneralTable.Instance.HeroBgRed
                                       .Value;
                default:
                    return GeneralTable.Instance.HeroBgWhite
                                       .Value;
            }
        }

        // 根据英雄品质获取等级背景Texture
        public static StructGuildFlag GetHeroLvBgTexture(EnumHeroQuality _quality)
        {
            // Same quality mapping as GetHeroBgTexture, with None and unknown qualities using the
            // white level background.
            switch(_quality)
            {
                case EnumHeroQuality.blue:
                    return GeneralTable.Instance.HeroLvBgBlue
                                       .Value;
                case EnumHeroQuality.gold:
                    return GeneralTable.Instance.HeroLvBgGold
                                       .Value;
                case EnumHeroQuality.green:
                    return GeneralTable.Instance.HeroLvBgGreen
                                       .Value;
                case EnumHeroQuality.orange:
                    return GeneralTable.Instance.HeroLvBgOrange
                                       .Value;
                case EnumHeroQuality.purple:
                    return GeneralTable.Instance.HeroLvBgPurple
                                       .Value;
                case EnumHeroQuality.red:
                    return GeneralTable.Instance.HeroLvBgRed
                                       .Value;
                default:
                    return GeneralTable.Instance.HeroLvBgWhite
                                       .Value;
            }
        }

        // 根据英雄品质获取边框贴图
        public static StructGuildFlag GetHeroFrameTexture(EnumHeroQuality _quality)
        {
            // Same quality mapping again for frames, with white as the default.
            switch(_quality)
            {
                case EnumHeroQuality.blue:
                    return GeneralTable.Instance.HeroFrameBlue
                                       .Value;
                case EnumHeroQuality.gold:
                    return GeneralTable.Instance.HeroFrameGold
                                       .Value;
                case EnumHeroQuality.green:
                    return GeneralTable.Instance.HeroFrameGreen
                                       .Value;
                case EnumHeroQuality.orange:
                    return GeneralTable.Instance.HeroFrameOrange
                                       .Value;
                case EnumHeroQuality.purple:
                    return GeneralTable.Instance.HeroFramePurple
                                       .Value;
                case EnumHeroQuality.red:
                    return GeneralTable.Instance.HeroFrameRed
                                       .Value;
                default:
                    return GeneralTable.Instance.HeroFrameWhite
                                       .Value;
            }
        }

        /// <summary>
        /// 获取道具来源
        /// </summary>
        /// <param name="_id"></param>
        /// <param name="_needNum"></param>
        public static void GetTargetItem(int _id, int _needNum = -1)
        {
            Item item = ItemTable.ItemsByKey(_id);
            // The item must exist in ItemTable; routing then depends only on its ItemType.
            GetTargetItem(item, _needNum);
        }

        /// <summary>
        /// 获取道具来源
        /// </summary>
        /// <param name="item"></param>
        /// <param name="_needNum"></param>
        public static void GetTargetItem(Item item, int _needNum = -1)
        {
            // Diamonds open the recharge gift list, resource-bundle types open the bundle window,
            // and everything else opens the source window for that item id.
            if(item.ItemType == EnumItemType.Diamond)
            {
                GuiWndRechargeGiftBagList.instance.showWnd();
            }
            else if(CurrencyMgr.instance.IsResBundleType(item.ItemType))
            {
                // _needNum defaults to -1 when the caller has no required amount.
                GUIWndResBundleUse.instance
                                  .OpenWindow(item.ItemType, _needNum);
            }
            else
            {
                GUIWndSource.instance.OpenWnd(item.Id);
            }
        }

        // 根绝公会旗帜的字符串对icon进行赋值
        public static void SetGuildFlagIcon(string _guildFlagStr, WCGGuiWndSprite _icon)
        {
            // A null flag string is ignored silently, whereas a short one is logged below.
            if(_guildFlagStr == null)
            {
                return;
            }

            // The string is split on both ';' and ':', so for example "a:b;c:d;7:9" gives six
            // parts and parts 4 and 5 (7 and 9) become the texture's main and sub id.
            string[] _guildFlag = _guildFlagStr.Split(';', ':');
            // Fewer than six parts is logged as a malformed flag string and nothing is set.
            if(_guildFlag.Length < 6)
            {
                Debug.LogError(StringUtil.StringBuild("公会旗帜图片传入字符串 (", _guildFlagStr, ") 有误"));
                return;
            }

            // A non-numeric part makes int.Parse throw; the exception is caught and logged so a
            // bad flag string leaves the icon unchanged.
            try
            {
                if(_icon != null)
                {
                    _icon.setTexture(int.Parse(_guildFlag[4]), int.Parse(_guildFlag[5]));
                }
            }
            catch(System.Exception)
            {
                Debug.LogError(StringUtil.StringBuild("公会旗帜图片赋值出错 ： ", _guildFlagStr));
            }
        }

        /// <summary>
        /// 将一个3D坐标转换为主UICamera的2D坐标
        /// </summary>
        /// <param name="_tdPos"></param>
        /// <param name="_tdCamera"></param>
        /// <param name="_uiCamera"></param>
        /// <returns></returns>
        public static Vector2 TdPositionToUiPosition(
             Vector3 _tdPos, Camera _tdCamera, Camera _uiCamera)
        {
            // Either camera missing gives Vector2.zero, which callers cannot tell apart from a
            // real origin point.
            if(_tdCamera == null || _uiCamera == null)
            {
                return Vector2.zero;
            }

            // World to screen through the 3D camera, then screen to world through the UI camera;
            // the screen point's z, its depth from the 3D camera, is read as distance from the UI
            // camera, and the implicit Vector2 conversion drops the resulting z.
            Vector2 _uiPos = _uiCamera.ScreenToWorldPoint(_tdCamera.WorldToScreenPoint(_tdPos));
            return _uiPos;
        }

        /// <summary>
        /// The cloud effect kept after its first load so later PlayerCloudSfx calls restart it
        /// instead of loading again; a lost sfxMono sends the next call down the load path.
        /// </summary>
        private static ManekiObj cloudSfxObj = null;
        /// <summary>
        /// True while a cloud load is pending, so further calls do not start a second load.
        /// </summary>
        private static bool isLoadCloud = false;
        /// <summary>
        /// The pause flag of the most recent PlayerCloudSfx call; the load callback and the
        /// deferred pause both read it.
        /// </summary>
        private static bool isLoadPause = false;
        /// <summary>
        /// Run once when the cloud effect is shown, either at once for a cached effect or in the
        /// load callback, then cleared; a fresh load clears it first.
        /// </summary>
        public static System.Action loadAction = null;

        // seconds an effect played by PlaySfx with an end action lasts (guessed)
        private const float _SFX_END_TIME = 2f;

        /// <summary>
        /// Plays an effect at the screen centre in UI world space (as the cloud effect), scaled by
        /// _scale; _action gets it once placed. With an _endAction the effect is released after
        /// _SFX_END_TIME seconds and _endAction runs then.
        /// </summary>
        public static void PlaySfx(int _mainId, int _subId, float _scale, System.Action<ManekiObj> _action, System.Action _endAction = null)
        {
            // Screen.width / 2 is integer division, so a 1081-pixel-wide screen centres at 540;
            // the UI camera turns that into world space and z is then flattened to 0.
            Vector3 pos = Singleton<WCGGame>.instance.mainCamera.uiCamera.ScreenToWorldPoint(new Vector2(Screen.width / 2, Screen.height / 2));
            pos.z = 0;
            // Without an end action, endTime is 0 in both timing arguments passed to PlaySfxByMS.
            float endTime = null == _endAction ? 0f : _SFX_END_TIME;
            Singleton<ManekiMgr>.instance.PlaySfxByMS(pos, _mainId, _subId, obj =>
            {
                // Scale is applied before the caller's action, so _action sees the effect already
                // scaled.
                obj.setScale(_scale);
                if (null != _action)
                    _action(obj);
            }, EALUIWndLayer.GAME_WORLD_UI_NOOP, null, 0f, endTime, endTime, _endAction);
        }

        // 聚焦到主城时的云朵特效
        public static void PlayerCloudSfx(bool _pause = false)
        {
            // Inactive UI objects are discarded and unused assets unloaded each time, before the
            // effect is shown.
            SlgUIMgr.instance
                    .discardDeActiveObjByTime(10);
            Resources.UnloadUnusedAssets();

            // The check reads the previous call's flag: a paused call never schedules the mask to
            // close, so the mask is left open and is not reopened by the next call.
            if(!isLoadPause)
            {
                GUIWndBlankMask.instance.OpenWindow(false);
            }

            isLoadPause = _pause;

            // Reuse path: the cached effect is restarted in place, and loadAction runs before the
            // restart instead of after a load.
            if(cloudSfxObj != null && cloudSfxObj.sfxMono != null)
            {
                if(loadAction != null)
                {
                    loadAction();
                    loadAction = null;
                }

                cloudSfxObj.sfxMono
                           .ReStart();
                SLGUIAudioEffect audio = cloudSfxObj.sfxMono
                                                    .GetComponentInChildren<SLGUIAudioEffect>();
                // Disabling and then re-enabling the audio component makes Unity run its OnDisable
                // and OnEnable again, so its sound starts afresh with the restarted effect.
                if(null != audio)
                {
                    audio.enabled = false;
                    audio.enabled = true;
                }

                // The pause is queued for the next frame rather than done right after ReStart, and
                // the mask stays open in this branch.
                if(_pause)
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(
                        new ALCommonActionMonoTask(
                            () =>
                            {
                                cloudSfxObj.sfxMono.Pause();
                            }
                        )
                    );
                }
                else
                {
                    // Without a pause, the blank mask closes through a task queued with a 0.5
                    // delay.
                    ALMonoTaskMgr.instance.addMonoTask(
                        new ALCommonActionMonoTask(
                            () =>
                            {
                                GUIWndBlankMask.instance.CloseWindow(false);
                            }
                        ),
                        0.5f
                    );
                }
            }
            else if(!isLoadCloud)
            {
                // Starting a load drops any loadAction set before this call; only actions set
                // while loading run in the callback.
                loadAction = null;
                isLoadCloud = true;
                Vector2 _vc = new Vector2(Screen.width / 2, Screen.height / 2);

                Vector3 _vc1 =
                    Singleton<WCGGame>.instance
                                      .mainCamera.uiCamera.ScreenToWorldPoint(
                                           _vc);
                // Same centre-of-screen placement as PlaySfx, flattened to z 0.
                _vc1.z = 0;

                Singleton<ManekiMgr>.instance
                                    .PlaySfxByMS(_vc1, DmConstant.CloudSfxMainId, DmConstant.CloudSfxSubId,
                                         obj =>
                                         {
                                             // Caching the object here lets the reuse path handle
                                             // every later call.
                                             cloudSfxObj = obj;
                                             if(isLoadPause)
                                             {
                                                 ALMonoTaskMgr.instance
                                                              .addNextFrameTask(
                                                                   new ALCommonActionMonoTask(
                                                                       () =>
                                                                       {
                                                                           // The flag is checked again inside the task because
                                                                           // another call may have changed isLoadPause before
                                                                           // the next frame.
                                                                           if(isLoadPause)
                                                                           {
                                                                               cloudSfxObj.sfxMono
                                                                                   .Pause();
                                                                           }
                                                                       }
                                                                   )
                                                               );
                                             }
                                             else
                                             {
                                                 ALMonoTaskMgr.instance
                                                              .addMonoTask(
                                                                   new ALCommonActionMonoTask(
                                                                       () =>
                                                                       {
                                                                           GUIWndBlankMask.instance
                                                                               .CloseWindow(false);
                                                                       }
                                                                   ),
                                                                   0.5f
                                                               );
                                             }

                                             // loadAction runs after the pause or mask task is
                                             // queued and is cleared so it cannot run twice.
                                             if(loadAction != null)
                                             {
                                                 loadAction();
                                                 loadAction = null;
                                             }

                                             // Cleared last, so a call made while this callback
                                             // ran still counts as loading.
                                             isLoadCloud = false;
                                         }
                                     );
            }
        }

        /// <summary>
        /// 请求Title显示的等级范围
        /// </summary>
        /// <param name="_Level"></param>
        /// <returns></returns>
        public static int GetInSightLevel(int _Level)
        {
            // Returns the index of the first rank threshold above the level; with thresholds 5, 10
            // and 20, level 3 gives 0, level 10 gives 2 because the comparison is strict, and
            // level 25 gives 3.
            for(int i = 0; i < GeneralTable.Instance.CastleRankLength; i++)
            {
                if(_Level < GeneralTable.Instance.CastleRank(i))
                {
                    return i;
                }
            }

            // A level at or above every threshold gives the threshold count.
            return GeneralTable.Instance.CastleRankLength;
        }

        // 获取屏幕上一个世界坐标的点 并做转换修正
        public static Vector2 GetScreenPoint(Vector3 _vec, bool _isUI = true)
        {
            // UI positions go through the full canvas's world camera; other positions go through
            // the map control camera. Both results pass through swapUIVector.
            if(_isUI)
            {
                return _AALMonoMain.instance.swapUIVector(
                    RectTransformUtility.WorldToScreenPoint(
                        Singleton<WCGGame>.instance.mainCamera.fullCanvas.worldCamera,
                        _vec
                    )
                );
            }

            return _AALMonoMain.instance.swapUIVector(
                RectTransformUtility.WorldToScreenPoint(
                    WCGCameraController.instance.controlCamera,
                    _vec
                )
            );
        }

        // 根据传入士兵ID，判断士兵是否解锁
        public static bool SoliderIsLock(int _soliderID)
        {
            // The soldier must exist in SoliderDocTable; a RequireId of 0 means no science
            // prerequisite, so the method returns true.
            SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_soliderID);
            if(soliderDoc.RequireId == 0)
            {
                return true;
            }

            // Otherwise it returns true only when the required science's model has a level above
            // 0; the model lookup must return a non-null result for this id.
            ScienceDoc scienceDoc = Singleton<ScienceModel>.instance
                                                           .GetScienceItemModelBySciencId(soliderDoc.RequireId)
                                                           .RefData;
            return scienceDoc.ScienceLv > 0;
        }

        // 根据传入的英雄类型，获取当前英雄类型对应的士兵id
        public static void GetHeroArmyKindtypeSoliderID(
            EnumArmyKindType _type,
            ref List<int> _soliderIDList
        )
        {
            // The list is cleared first, so it ends up holding exactly the rank ids of the
            // requested kind, lowest index first; it must not be null.
            _soliderIDList.Clear();

            // Kinds without a case leave the list empty.
            switch(_type)
            {
                case EnumArmyKindType.Archer:
                {
                    for(int i = 0; i < GeneralTable.Instance.ArcherRankLength; i++)
                    {
                        int id = GeneralTable.Instance.ArcherRank(i);
                        _soliderIDList.Add(id);
                    }
                }
                    break;

                case EnumArmyKindType.Dwarf:
                {
                    for(int i = 0; i < GeneralTable.Instance.DwarfRankLength; i++)
                    {
                        int id = GeneralTable.Instance.DwarfRank(i);
                        _soliderIDList.Add(id);
                    }
                }
                    break;
                case EnumArmyKindType.Raider:
                {
                    for(int i = 0; i < GeneralTable.Instance.RaiderRankLength; i++)
                    {
                        int id = GeneralTable.Instance.RaiderRank(i);
                        _soliderIDList.Add(id);
                    }
                }
                    break;
                case EnumArmyKindType.Wing:
                {
                    for(int i = 0; i < GeneralTable.Instance.WingRankLength; i++)
                    {
                        int id = GeneralTable.Instance.WingRank(i);
                        _soliderIDList.Add(id);
                    }
                }
                    break;
                case EnumArmyKindType.Witch:
                {
                    for(int i = 0; i < GeneralTable.Instance.WitchRankLength; i++)
                    {
                        int id = GeneralTable.Instance.WitchRank(i);
                        _soliderIDList.Add(id);
                    }
                }
                    break;
            }
        }

        //根据传入的英雄类型，获取当前已解锁士兵的id
        public static int GetTopSolider(EnumArmyKindType _type)
        {
            // 0 is returned only for kinds without a case or for an empty rank list.
            int soliderId = 0;
            int i = 0;
            switch(_type)
            {
                case EnumArmyKindType.Archer:
                {
                    // Ranks are scanned from the highest index down, and the first soldier for
                    // which SoliderIsLock is true wins; with ranks 101, 102 and 103 where only 103
                    // fails, the result is 102.
                    i = GeneralTable.Instance.ArcherRankLength - 1;
                    for(; i >= 0; i--)
                    {
                        soliderId = GeneralTable.Instance.ArcherRank(i);
                        if(SoliderIsLock(soliderId))
                        {
                            break;
                        }
                    }
                }
                    break;

                case EnumArmyKindType.Dwarf:
                {
                    i = GeneralTable.Instance.DwarfRankLength - 1;
                    for(; i >= 0; i--)
                    {
                        soliderId = GeneralTable.Instance.DwarfRank(i);
                        if(SoliderIsLock(soliderId))
                        {
                            break;
                        }
                    }
                }
                    break;
                case EnumArmyKindType.Raider:
                {
                    i = GeneralTable.Instance.RaiderRankLength - 1;
                    for(; i >= 0; i--)
                    {
                        soliderId = GeneralTable.Instance.RaiderRank(i);
                        if(SoliderIsLock(soliderId))
                        {
                            break;
                        }
                    }
                }
                    break;
                case EnumArmyKindType.Wing:
                {
                    i = GeneralTable.Instance.WingRankLength - 1;
                    for(; i >= 0; i--)
                    {
                        soliderId = GeneralTable.Instance.WingRank(i);
                        if(SoliderIsLock(soliderId))
                        {
                            break;
                        }
                    }
                }
                    break;
                case EnumArmyKindType.Witch:
                {
                    i = GeneralTable.Instance.WitchRankLength - 1;
                    for(; i >= 0; i--)
                    {
                        soliderId = GeneralTable.Instance.WitchRank(i);
                        if(SoliderIsLock(soliderId))
                        {
                            break;
                        }
                    }
                }
                    break;
            }

            // If no rank passes, the loop runs out having last read index 0, so the lowest-rank
            // soldier id is returned instead of 0.
            return soliderId;
        }
        //根据传入的士兵Id，获取士兵已开放科技的最大等级
        public static int GetSoliderTopLv(int _soliderId)
        {
            // The soldier must exist; its LevelScienceId names the science whose current model
            // gives the level.
            SoliderDoc soliderDoc = SoliderDocTable.SoliderDocsByKey(_soliderId);
            ScienceItemModel itemModel = Singleton<ScienceModel>.instance.GetCurrentScienceItemModelBySciencId(soliderDoc.LevelScienceId);
            // A missing model and a level of 0 both give 0; otherwise the science level is
            // returned.
            return (itemModel == null || itemModel.RefData.ScienceLv == 0) ? 0 : itemModel.RefData.ScienceLv;
        }
        /// <summary>
        /// Handle of the clip from the last PlayLabelAudio call made with _clearLast; 0 means
        /// nothing is tracked.
        /// </summary>
        private static long lastLabelAudioID = 0;
        public static void PlayLabelAudio(
            int _audioID,
            bool _play = true,
            bool _clearLast = true)
        {
            // The previous tracked clip is stopped even when nothing new is played or _audioID is
            // 0.
            if(_clearLast && lastLabelAudioID != 0)
            {
                Singleton<PlayAudioMgr>.instance
                                       .stopClip(lastLabelAudioID);
                lastLabelAudioID = 0;
            }

            if(_play)
            {
                if(_audioID == 0)
                {
                    return;
                }

                string _idStr = _audioID.ToString();
                int playID = _audioID;
                int len = _idStr.Length;
                // For ids of six or more digits, the third digit from the left is swapped for the
                // game language: with 2031045, m is 10000, lanID is 3, and language 1 gives
                // 2031045 + 10000 * (1 - 3) = 2011045.
                if(len >= 6)
                {
                    int m = (int)Mathf.Pow(10, len - 3);
                    int lanID = _audioID / m % 10;
                    int gameLan = (int)SettingMgr.instance.Language;
                    playID = _audioID + m * (gameLan - lanID);
                    // If the language-specific id is not in AudioTable, the original id is played
                    // instead.
                    if(!AudioTable.ContainsKey(playID))
                    {
                        playID = _audioID;
                    }
                }

                // Only clips played with _clearLast are tracked, so a clip started without it
                // cannot be stopped by a later call.
                if(_clearLast)
                {
                    lastLabelAudioID = Singleton<PlayAudioMgr>.instance
                                                              .playOneShotClip(playID);
                }
                else
                {
                    Singleton<PlayAudioMgr>.instance
                                           .playOneShotClip(playID);
                }
            }
        }
    }
}
