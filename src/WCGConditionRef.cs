/*
 * Defines single-condition types. Each is parsed from a colon-separated string by a static read or
 * readCond method, exposes the parsed parts through read-only properties and is tagged by its
 * conditionType. The parsers share one pattern: split the text, then convert each part, with enum
 * names matched case-insensitively through Enum.Parse, numbers through Parse, and ranges and
 * formulas through helper types. On any exception or too few parts they log an error and return
 * null instead of a partly filled object. Some conditions nest a further condition group, and
 * others store relation bits, armor bits or tag bit masks built from enum values.
 */
using System;
using static SLGBattle.Services;
using SLGGame.RefData;
using RefDB;

public class WCGConditionSelfCount : _AWCGBasicSingleCondition
{
    WCGIntRange _m_rCountRange;
    EnumActorType _m_eActorType;
    WCGSingleConditionGroupObj _m_lConditionList;

    public WCGConditionSelfCount()
    {

    }

    public WCGIntRange CountRange => _m_rCountRange;

    public EnumActorType ActorType => _m_eActorType;

    public WCGSingleConditionGroupObj ConditionList => _m_lConditionList;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.SELF_CNT;

    public static WCGConditionSelfCount readCond(string _infoStr)
    {
        var t_con = new WCGConditionSelfCount();

        // The split limit of 4 keeps colons inside the nested condition list: "1:5:X:a:b" gives
        // "1", "5", "X" and "a:b". Fewer than three parts throws on indexing, and the method
        // returns null.
        var t_info = _infoStr.Split(new[] { ':' }, 4);
        try
        {
            // The first two parts are handed as raw strings to WCGIntRange as its two bounds.
            t_con._m_rCountRange = new WCGIntRange(t_info[0], t_info[1]);
            t_con._m_eActorType = (EnumActorType)Enum.Parse(typeof(EnumActorType), t_info[2], true);
            // Without a fourth part the nested condition list stays null.
            if (t_info.Length > 3)
            {
                var errorStr = "SELF_CNT 内置条件配置错误: " + t_info[3];
                t_con._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList(t_info[3], errorStr);
            }
            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - SELF_CNT example: enum:range:actor_type:signleconditiongrouplist Error Str: " + _infoStr);
            return null;
        }
    }

}


public class WCGConditionSeniorCompare : _AWCGBasicSingleCondition
{
    WCGVariableGroupObj _m_eCompareDealer;
    WCGVariableGroupObj _m_eCompareTargetDealer;
    EWCGCompareResult _m_eCompareResult;

    public WCGConditionSeniorCompare()
    {

    }

    // 比较 a 操作者
    public WCGVariableGroupObj CompareDealer => _m_eCompareDealer;

    // 比较 b 操作者
    public WCGVariableGroupObj CompareTargetDealer => _m_eCompareTargetDealer;

    //比较的结果
    public EWCGCompareResult CompareResult => _m_eCompareResult;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.S_COMP;

    public static WCGConditionSeniorCompare readCond(string _str)
    {
        var t_con = new WCGConditionSeniorCompare();

        // The split has no limit, so only the first three parts are used and any extra parts are
        // ignored; fewer than three parts is rejected before any parsing.
        var t_infoList = _str.Split(new[] { ':' });
        if (t_infoList.Length < 3)
        {
            Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:compare_result Error Str: " + _str);
            return null;
        }

        try
        {
            // Both sides are parsed as variable groups with the same error prefix, and the third
            // part must be an EWCGCompareResult name.
            t_con._m_eCompareDealer = WCGVariableGroupObj.readVariableGroup(t_infoList[0], "获取队伍资源数效果高级公式错误： ");
            t_con._m_eCompareTargetDealer = WCGVariableGroupObj.readVariableGroup(t_infoList[1], "获取队伍资源数效果高级公式错误： ");
            t_con._m_eCompareResult = (EWCGCompareResult)Enum.Parse(typeof(EWCGCompareResult), t_infoList[2], true);
            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:compare_result Error Str: " + _str);
            return null;
        }
    }
}

public class WCGConditionSingleAreaRelation : _AWCGBasicSingleCondition
{
    private int _m_iRelationShip;

    public WCGConditionSingleAreaRelation()
    {

    }

    public int RelationShip => _m_iRelationShip;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.AREA_RELATION;

    public static WCGConditionSingleAreaRelation readCond(string _infoStr)
    {
        var t_condition = new WCGConditionSingleAreaRelation();
        try
        {
            // The whole string goes to readRelationBitValue; an exception there is logged and the
            // condition comes back as null.
            t_condition._m_iRelationShip = WCGResCommon.readRelationBitValue(_infoStr);
        }
        catch (Exception e)
        {
            Debug.LogError("枚举:关系集合（用@分隔） 比如：area_relation:self@ally 配置错误，_infoStr:" + _infoStr);
            return null;
        }

        return t_condition;
    }
}

public class WCGConditionSingleArmorType : _AWCGBasicSingleCondition
{
    private int _m_iArmorType;

    public WCGConditionSingleArmorType()
    {

    }

    public int ArmorType => _m_iArmorType;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.ARMOR_TYPE;

    public static WCGConditionSingleArmorType readCond(string _infoStr)
    {
        var t_condition = new WCGConditionSingleArmorType();
        try
        {
            // The whole string is handed to readArmorTypeBitValue, and the int it returns is
            // stored as the armor type.
            t_condition._m_iArmorType = WCGResCommon.readArmorTypeBitValue(_infoStr);
        }
        catch (Exception e)
        {
            Debug.LogError("枚举:护甲类型枚举:护甲类型枚举... 比如：armor_type:soft:heavy:wall:hero 配置错误，_infoStr:" + _infoStr);
            return null;
        }

        return t_condition;
    }
}

public class WCGConditionSingleValueRangeSenior : _AWCGBasicSingleCondition
{

    private EWCGValueType _m_eValueType; // 取值类型
    WCGVariableGroupObj _m_sValueVariableMin;
    WCGVariableGroupObj _m_sValueVariableMax;
    private WCGFloatRange _m_rValueRange; // 值域

    public WCGConditionSingleValueRangeSenior()
    {

    }

    public EWCGValueType ValueType => _m_eValueType;

    // 值域最小值
    public WCGVariableGroupObj variableMin => _m_sValueVariableMin;

    // 值域最大值
    public WCGVariableGroupObj variableMax => _m_sValueVariableMax;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.V_RNG_S;

    public static WCGConditionSingleValueRangeSenior read(string _infoStr)
    {
        // Needs at least three parts: the value-type name, then the min and max formulas; any
        // extra parts are ignored.
        var t_info = _infoStr.Split(new[] { ':' });
        var t_condition = new WCGConditionSingleValueRangeSenior();
        if (t_info.Length < 3)
        {
            Debug.LogError("v_rng_s:value_type:min(高级公式):max(高级公式) - 状态值的范围 配置错误，_infoStr:" + _infoStr);
            return null;
        }
        try
        {
            t_condition._m_eValueType = (EWCGValueType)Enum.Parse(typeof(EWCGValueType), t_info[0], true);
            t_condition._m_sValueVariableMin = WCGVariableGroupObj.readVariableGroup(t_info[1], "v_rng_s:value_type:min(高级公式):max(高级公式) - 状态值的范围 min高级公式错误\u3000");
            t_condition._m_sValueVariableMax = WCGVariableGroupObj.readVariableGroup(t_info[2], "v_rng_s:value_type:min(高级公式):max(高级公式) - 状态值的范围 max高级公式错误\u3000");
        }
        catch (Exception e)
        {
            Debug.LogError("v_rng_s:value_type:min(高级公式):max(高级公式) - 状态值的范围 配置错误，_infoStr:" + _infoStr);
            return null;
        }
        return t_condition;
    }
}

public class WCGConditionSkillCD : _AWCGBasicSingleCondition
{
    private long _m_lSkillId;
    private int _m_iSkillLevel;

    public WCGConditionSkillCD()
    {

    }

    public long SkillID => _m_lSkillId;

    public int SkillLevel => _m_iSkillLevel;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.SK_OK;

    public static WCGConditionSkillCD read(string _infoStr)
    {
        var t_con = new WCGConditionSkillCD();

        var t_info = _infoStr.Split(new[] { ':' });
        try
        {
            // The skill id is required, while the level is optional and stays 0 when absent.
            // Example: "1001" gives id 1001 and level 0, and "1001:3" gives level 3.
            t_con._m_lSkillId = Int64.Parse(t_info[0]);
            if (t_info.Length > 1)
            {
                t_con._m_iSkillLevel = Int32.Parse(t_info[1]);
            }

            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - SKILL_CD_OK example: enum:skillId:skillLevel Error Str: " + _infoStr);
            return null;
        }
    }
}

public class WCGConditionSkillIndexCD : _AWCGBasicSingleCondition
{
    private int _m_iSkillIdx;

    public WCGConditionSkillIndexCD()
    {

    }

    public int SkillIdx => _m_iSkillIdx;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.SK_IDX_OK;

    public static WCGConditionSkillIndexCD read(string _infoStr)
    {
        var t_con = new WCGConditionSkillIndexCD();

        try
        {
            // The whole string must be a single integer index; anything else is logged and the
            // method returns null.
            t_con._m_iSkillIdx = Int32.Parse(_infoStr);
            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - SKILL_IDX_CD_OK example: enum:skill_Idx Error Str: " + _infoStr);
            return null;
        }
    }
}

public class WCGConditionSpecial : _AWCGBasicSingleCondition
{
    private EWCGSpecialConditionType _m_eSpecialConditionType;
    private int _m_iEnableValue;

    public WCGConditionSpecial()
    {
        // This default of 1 remains when the text has no second part.
        _m_iEnableValue = 1;
    }

    public EWCGSpecialConditionType SpecialConditionType => _m_eSpecialConditionType;

    /// <summary>
    /// 为 1 表示 满足 特殊条件导致的结果
    /// 为 0 表示 不满足 特殊条件导致的结果
    /// </summary>
    public int EnableValue => _m_iEnableValue;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.SPECIAL;

    public static WCGConditionSpecial read(string _str)
    {
        var t_con = new WCGConditionSpecial();

        var t_str = _str.Split(':');
        try
        {
            t_con._m_eSpecialConditionType = (EWCGSpecialConditionType)Enum.Parse(typeof(EWCGSpecialConditionType), t_str[0], true);

            if (t_str.Length > 1)
            {
                // Int32.Parse accepts any integer here, not only 0 or 1.
                t_con._m_iEnableValue = Int32.Parse(t_str[1]);
            }

            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - SPECIAL example: EWCGSingleConditionType.SPECIAL:EWCGSpecialConditionType:(1 or 0)  Error Str: " + _str);
            return null;
        }
    }

}

public class WCGConditionSpecialTag_F : _AWCGBasicSingleCondition
{
    private int _m_lSpecialTag;

    public WCGConditionSpecialTag_F()
    {
    }

    public int SpecialTag => _m_lSpecialTag;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.SPE_TAG_F;

    public static WCGConditionSpecialTag_F readCond(string _str)
    {
        WCGConditionSpecialTag_F t_cond = new WCGConditionSpecialTag_F();

        var t_str = _str.Split(':');
        try
        {
            // Every part must be an EWCGActorSpecialType name, and one bad part fails the whole
            // condition with null. Each part sets bit 1 << value, so parts with values 0 and 3
            // give 1 | 8 = 9, and a repeated part changes nothing. An int shift count is taken
            // modulo 32, so only values 0 to 31 map to distinct bits.
            for (int i = 0; i < t_str.Length; i++)
            {
                EWCGActorSpecialType t_en = (EWCGActorSpecialType)Enum.Parse(typeof(EWCGActorSpecialType), t_str[i], true);
                t_cond._m_lSpecialTag |= 1 << (int)t_en;
            }

            return t_cond;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - Special_Tag example: enum:target:tag1:tag2.... " + _str);
            return null;
        }
    }
}


public class WCGConditionSpecialTag_T : _AWCGBasicSingleCondition
{
    private int _m_lSpecialTag;

    public WCGConditionSpecialTag_T()
    {
    }

    public int SpecialTag => _m_lSpecialTag;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.SPE_TAG_T;

    public static WCGConditionSpecialTag_T readCond(string _str)
    {
        WCGConditionSpecialTag_T t_cond = new WCGConditionSpecialTag_T();

        var t_str = _str.Split(':');
        try
        {
            // Parsed exactly as in WCGConditionSpecialTag_F; the two types differ only in their
            // conditionType.
            for (int i = 0; i < t_str.Length; i++)
            {
                EWCGActorSpecialType t_en = (EWCGActorSpecialType)Enum.Parse(typeof(EWCGActorSpecialType), t_str[i], true);
                t_cond._m_lSpecialTag |= 1 << (int)t_en;
            }

            return t_cond;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - Special_Tag example: enum:target:tag1:tag2.... " + _str);
            return null;
        }
    }
}

public class WCGConditionTeamProRange : _AWCGBasicSingleCondition
{
    private EWCGTeamPropertyType _m_ePropertyType;
    private WCGFloatRange _m_lRange;

    public WCGConditionTeamProRange()
    {
    }

    public EWCGTeamPropertyType PropertyType => _m_ePropertyType;

    public WCGFloatRange Range => _m_lRange;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.TEAM_P_R;

    public static WCGConditionTeamProRange readCond(string _str)
    {
        var t_con = new WCGConditionTeamProRange();

        var t_info = _str.Split(new[] { ':' });
        // Needs at least three parts: the property name, then the min and max that are handed to
        // WCGFloatRange.
        if (t_info.Length < 3)
        {
            Debug.LogError("条件配置错误 - team_pro_range example: enum:property:min:max Error Str: " + _str);
            return null;
        }

        try
        {
            t_con._m_ePropertyType = (EWCGTeamPropertyType)Enum.Parse(typeof(EWCGTeamPropertyType), t_info[0], true);
            // WCGFloatRange receives the raw min and max strings, and any exception it throws is
            // caught below.
            t_con._m_lRange = new WCGFloatRange(t_info[1], t_info[2]);
            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - team_pro_range example: enum:property:min:max Error Str: " + _str);
            return null;
        }
    }
}

public class WCGConditionTeamValueRange : _AWCGBasicSingleCondition
{
    private EWCGTeamValueType _m_eValueType;
    private WCGFloatRange _m_fRange;

    public WCGConditionTeamValueRange()
    {

    }

    public EWCGTeamValueType ValueType => _m_eValueType;

    public WCGFloatRange Range => _m_fRange;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.TEAM_V_R;

    public static WCGConditionTeamValueRange readCond(string _str)
    {
        var t_con = new WCGConditionTeamValueRange();

        var t_info = _str.Split(new[] { ':' });
        // Same layout as the team property range, but the first part names an EWCGTeamValueType.
        if (t_info.Length < 3)
        {
            Debug.LogError("条件配置错误 - team_pro_range example: enum:property:min:max Error Str: " + _str);
            return null;
        }

        try
        {
            t_con._m_eValueType = (EWCGTeamValueType)Enum.Parse(typeof(EWCGTeamValueType), t_info[0], true);
            t_con._m_fRange = new WCGFloatRange(t_info[1], t_info[2]);
            return t_con;
        }
        catch (Exception e)
        {
            Debug.LogError("条件配置错误 - team_pro_range example: enum:property:min:max Error Str: " + _str);
            return null;
        }
    }
}
