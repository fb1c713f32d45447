/*
 * Defines the conditions that a leaf of the condition tree parses into. A dispatcher picks the
 * parser from the leaf's type, and each condition reads its colon-separated fields into private
 * fields exposed through read-only properties. Most parsers check the field count, parse inside a
 * try, and log and return null on failure; the relation condition does neither.
 */
using System;
using SLGGame.RefData;
using SLGGame.Utility;
using AmazingGameFramework;
using static SLGBattle.Services;

/// <summary>
/// Base of all condition kinds; each subclass reports its kind through conditionType.
/// </summary>
public abstract class _AWCGBasicBothCondition
{
    public abstract EWCGBothConditionType conditionType { get; }

    protected _AWCGBasicBothCondition()
    {
    }

    /// <summary>
    /// Chooses the parser from the type. Called lazily from WCGBothConditionObj.condition with the
    /// text after the type prefix.
    /// </summary>
    public static _AWCGBasicBothCondition readCondition(EWCGBothConditionType _conditionType, string _infoStr)
    {
        if (_conditionType == EWCGBothConditionType.P_COMP)
        {
            return WCGConditionProCompare.readCond(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.V_COMP)
        {
            return WCGConditionValueCompare.readCond(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.A_COND)
        {
            return WCGConditionActorCondition.read(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.BUF_INS_STK)
        {
            return WCGConditionBufInsStk.read(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.BUF_INS_T_STK)
        {
            return WCGConditionBufInsTypeStk.read(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.BELONG)
        {
            return WCGConditionBelong.read(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.RELATION)
        {
            return WCGConditionRelation.read(_infoStr);
        }
        else if (_conditionType == EWCGBothConditionType.S_COMP)
        {
            return WCGConditionResCompare.readCond(_infoStr);
        }
        // Any type without a branch here, NONE included, yields null, which the leaf then logs as
        // a read failure.
        return null;
    }
}

/// <summary>
/// Condition that applies a single-condition group to an actor chosen by target type.
/// </summary>
public class WCGConditionActorCondition : _AWCGBasicBothCondition
{
    private EWCGEffectTargetType _m_eTargetType;
    private WCGSingleConditionGroupObj _m_lConditionList;

    public WCGConditionActorCondition()
    {
    }

    public EWCGEffectTargetType TargetType
    {
        get { return _m_eTargetType; }
    }

    public WCGSingleConditionGroupObj ConditionList
    {
        get { return _m_lConditionList; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.A_COND; }
    }

    public static WCGConditionActorCondition read(string _infoStr)
    {
        var conditionActorInst = new WCGConditionActorCondition();
        // The limit of 2 keeps the nested condition text, which contains colons, in one piece.
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' }, 2);
        try
        {
            conditionActorInst._m_eTargetType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[0], true);
            // Without a second field, the condition list stays null.
            if (arrConditionInfo.Length > 1)
            {
                
                string strErrHead = "A_COND 内置条件配置错误: " +  arrConditionInfo[1];
                conditionActorInst._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList(arrConditionInfo[1], strErrHead);
            }
            
            return conditionActorInst;
        }
        catch (Exception)
        {
            Debug.LogError(
                "Error Format for Both Condition - ACT_COND example: enum:target:single_cond_type:condition_str Error Str: " +
                _infoStr);
        }
        return null;
    }
}

/// <summary>
/// Compares two target types, with a boolean flag.
/// </summary>
public class WCGConditionBelong : _AWCGBasicBothCondition
{
    private EWCGEffectTargetType _m_eCompareType;
    private EWCGEffectTargetType _m_eCompareTargetType;
    private bool _m_bEnable;

    public WCGConditionBelong()
    {
    }

    public EWCGEffectTargetType CompareType
    {
        get { return _m_eCompareType; }
    }

    public EWCGEffectTargetType CompareTargetType
    {
        get { return _m_eCompareTargetType; }
    }

    public bool Enable
    {
        get { return _m_bEnable; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.BELONG; }
    }

    public static WCGConditionBelong read(string _str)
    {
        var inst = new WCGConditionBelong();
        string[] arrConditionInfo = _str.Split(new char[] { ':' });
        // Needs at least three fields; any extra fields are ignored.
        if (arrConditionInfo.Length < 3)
        {
            Debug.LogError("条件配置错误 - buf_ins_t_stk example: enum:buf_actor_type:ins_type:buffid:min:max... Error Str: " + _str);
            return null;
        }
        try
        {
            inst._m_eCompareType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[0], true);
            inst._m_eCompareTargetType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[1], true);

            // bool.Parse accepts "true" or "false" in any letter case; anything else throws and is
            // caught.
            inst._m_bEnable = bool.Parse(arrConditionInfo[2]);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError(
                "条件配置错误 - buf_ins_t_stk example: enum:buf_actor_type:ins_type:buffid:min:max... Error Str: " +
                _str);
        }
        return null;
    }
}

/// <summary>
/// Buff stack condition: actor type, instance type, buff id, and the min and max of the stack
/// range.
/// </summary>
public class WCGConditionBufInsStk : _AWCGBasicBothCondition
{
    private EWCGEffectTargetType _m_eBufActorType;
    private EWCGEffectTargetType _m_eInsType;
    private long _m_lBuffID;
    private WCGIntRange _m_iRangeStack;

    public WCGConditionBufInsStk()
    {
    }

    public EWCGEffectTargetType bufActorType
    {
        get { return _m_eBufActorType; }
    }

    public EWCGEffectTargetType insType
    {
        get { return _m_eInsType; }
    }

    public long BuffID
    {
        get { return _m_lBuffID; }
    }

    public WCGIntRange RangeStack
    {
        get { return _m_iRangeStack; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.BUF_INS_STK; }
    }

    public static WCGConditionBufInsStk read(string _str)
    {
        var inst = new WCGConditionBufInsStk();
        string[] arrConditionInfo = _str.Split(new char[] { ':' });
        // Fewer than five fields fail up front; fields after the fifth are ignored.
        if (arrConditionInfo.Length < 5)
        {
            Debug.LogError("条件配置错误 - buf_ins_stk example: enum:buf_actor_type:ins_type:buffid:min:max... Error Str: " + _str);
            return null;
        }
        try
        {
            inst._m_eBufActorType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[0], true);
            inst._m_eInsType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[1], true);
            inst._m_lBuffID = long.Parse(arrConditionInfo[2]);

            // The range is built from the raw min and max strings.
            inst._m_iRangeStack = new WCGIntRange(arrConditionInfo[3], arrConditionInfo[4]);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError(
                "条件配置错误 - buf_ins_stk example: enum:buf_actor_type:ins_type:buffid:min:max... Error Str: " + _str);
        }
        return null;
    }
}

/// <summary>
/// Same layout as the buff stack condition, but field 2 is a type id instead of a buff id.
/// </summary>
public class WCGConditionBufInsTypeStk : _AWCGBasicBothCondition
{
    private EWCGEffectTargetType _m_eBufActorType;
    private EWCGEffectTargetType _m_eInsType;
    private long _m_lTypeID;
    private WCGIntRange _m_iRangeStack;

    public WCGConditionBufInsTypeStk()
    {
    }

    public EWCGEffectTargetType bufActorType
    {
        get { return _m_eBufActorType; }
    }

    public EWCGEffectTargetType insType
    {
        get { return _m_eInsType; }
    }

    public long TypeID
    {
        get { return _m_lTypeID; }
    }

    public WCGIntRange RangeStack
    {
        get { return _m_iRangeStack; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.BUF_INS_T_STK; }
    }

    public static WCGConditionBufInsTypeStk read(string _str)
    {
        var inst = new WCGConditionBufInsTypeStk();
        string[] arrConditionInfo = _str.Split(new char[] { ':' });
        if (arrConditionInfo.Length < 5)
        {
            Debug.LogError("条件配置错误 - buf_ins_t_stk example: enum:buf_actor_type:ins_type:buffid:min:max... Error Str: " + _str);
            return null;
        }
        try
        {
            inst._m_eBufActorType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[0], true);
            inst._m_eInsType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[1], true);
            inst._m_lTypeID = long.Parse(arrConditionInfo[2]);

            inst._m_iRangeStack = new WCGIntRange(arrConditionInfo[3], arrConditionInfo[4]);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError(
                "条件配置错误 - buf_ins_t_stk example: enum:buf_actor_type:ins_type:buffid:min:max... Error Str: " +
                _str);
        }
        return null;
    }
}

/// <summary>
/// Property comparison between two targets: "targetA:targetB:property:result", with every field
/// parsed as an enum.
/// </summary>
public class WCGConditionProCompare : _AWCGBasicBothCondition
{
    private EWCGEffectTargetType _m_eCompareType;
    private EWCGEffectTargetType _m_eCompareTargetType;
    private EnumAttribute _m_ePropertyType;
    private EWCGCompareResult _m_eCompareResult;

    public WCGConditionProCompare()
    {
    }

    public EWCGEffectTargetType CompareType
    {
        get { return _m_eCompareType; }
    }

    public EWCGEffectTargetType CompareTargetType
    {
        get { return _m_eCompareTargetType; }
    }

    public EnumAttribute PropertyType
    {
        get { return _m_ePropertyType; }
    }

    public EWCGCompareResult CompareResult
    {
        get { return _m_eCompareResult; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.P_COMP; }
    }

    public static WCGConditionProCompare readCond(string _str)
    {
        WCGConditionProCompare inst = new WCGConditionProCompare();
        string[] arrConditionInfo = _str.Split(new char[] { ':' });
        // Fewer than four fields fail before any parsing.
        if (arrConditionInfo.Length < 4)
        {
            Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:property:compare_result Error Str: " + _str);
            return null;
        }
        try
        {
            inst._m_eCompareType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[0], true);
            inst._m_eCompareTargetType = (EWCGEffectTargetType) Enum.Parse(typeof (EWCGEffectTargetType), arrConditionInfo[1], true);
            inst._m_ePropertyType = (EnumAttribute) Enum.Parse(typeof (EnumAttribute), arrConditionInfo[2], true);

            inst._m_eCompareResult = (EWCGCompareResult) Enum.Parse(typeof (EWCGCompareResult), arrConditionInfo[3], true);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:property:compare_result Error Str: " + _str);
        }

        return null;
    }
}

/// <summary>
/// Condition holding only relation bits read from the whole string.
/// </summary>
public class WCGConditionRelation : _AWCGBasicBothCondition
{
    private int _m_iRelationShip;

    public WCGConditionRelation()
    {
    }

    public int RelationShip
    {
        get { return _m_iRelationShip; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.RELATION; }
    }

    public static WCGConditionRelation read(string _str)
    {
        var inst = new WCGConditionRelation();
        // There is no try or length check here, so any exception from the relation reader reaches
        // the caller.
        inst._m_iRelationShip = WCGResCommon.readRelationBitValue(_str);
        return inst;
    }
}

/// <summary>
/// Compares two variable-group expressions with a compare result.
/// </summary>
public class WCGConditionResCompare : _AWCGBasicBothCondition
{
    private WCGVariableGroupObj _m_eCompareDealer;
    private WCGVariableGroupObj _m_eCompareTargetDealer;
    private EWCGCompareResult _m_eCompareResult;

    public WCGConditionResCompare()
    {
    }

    public WCGVariableGroupObj CompareDealer
    {
        get { return _m_eCompareDealer; }
    }

    public WCGVariableGroupObj CompareTargetDealer
    {
        get { return _m_eCompareTargetDealer; }
    }

    public EWCGCompareResult CompareResult
    {
        get { return _m_eCompareResult; }
    }

    public override EWCGBothConditionType conditionType
    {
        get { return EWCGBothConditionType.S_COMP; }
    }

    public static WCGConditionResCompare readCond(string _str)
    {
        WCGConditionResCompare inst = new WCGConditionResCompare();
        // The split is unlimited, so each expression must be free of colons or the fields shift.
        string[] arrConditionInfo = _str.Split(new char[] { ':' });
        if (arrConditionInfo.Length < 3)
        {
            Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:compare_result Error Str: " + _str);
            return null;
        }
        try
        {
            // Both expressions are parsed with the same error header, which is passed to the group
            // reader for its messages.
            inst._m_eCompareDealer = WCGVariableGroupObj.readVariableGroup(arrConditionInfo[0], "获取队伍资源数效果高级公式错误： ");
            inst._m_eCompareTargetDealer = WCGVariableGroupObj.readVariableGroup(arrConditionInfo[1], "获取队伍资源数效果高级公式错误： ");
            inst._m_eCompareResult = (EWCGCompareResult) Enum.Parse(typeof (EWCGCompareResult), arrConditionInfo[2], true);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:compare_result Error Str: " + _str);
        }

        return null;
    }
}
