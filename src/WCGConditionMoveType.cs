/*
 * Parses a move-type condition string into the move-type bit mask exposed as MoveType.
 */
using System;
using SLGBattle;
using static SLGBattle.Services;

/// <summary>
///     条件:移动类型
/// </summary>
public class WCGConditionMoveType : _AWCGBasicSingleCondition
{
    private int _m_iMoveType;

    public int MoveType => _m_iMoveType;

    public override EWCGSingleConditionType conditionType => EWCGSingleConditionType.MOVE_TYPE;

    /// <summary>
    ///     读取字符串
    ///     move_type : 1000
    /// </summary>
    public static WCGConditionMoveType readCond(string _str)
    {
        var inst = new WCGConditionMoveType();
        string[] strArr = _str.Split(new[] { ':' });

        try
        {
            // Every colon-separated part from index 0 on is parsed as an EWCGMoveType name; any
            // failure is logged with the input and the method returns null rather than a partial
            // condition.
            inst._m_iMoveType = WCGResCommon.readMoveTypeBitValue(strArr, 0);
        }
        catch (Exception _exc)
        {
            Debug.LogException(_exc);
            Debug.LogError("条件读取错误 - 移动类型 example: move_type:... 错误信息: " + _str);
            return null;
        }

        return inst;
    }
}
