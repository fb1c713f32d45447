/*
 * Parses a nearest-target selector written as range:relation[:conditions] into a range, a relation
 * bit value and an optional condition group. Any parse failure is logged and yields null.
 */
using static SLGBattle.Services;
using System;

public class WCGAITarNearestSCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private int _m_eRelationType;
    WCGSingleConditionGroupObj _m_lConditionList;

    public WCGAITarNearestSCondition()
    {
    }

    public int Range => _m_iRange;

    public WCGSingleConditionGroupObj ConditionList => _m_lConditionList;

    public override EWCGAITarType tarType => EWCGAITarType.NEAR_TAR_S_COND;

    public static WCGAITarNearestSCondition read(string _infoStr)
    {
        var t_ai = new WCGAITarNearestSCondition();

        // The limit of 3 keeps later colons in the conditions part: "300:enemy:v_rng:hp:-1:500"
        // gives "300", "enemy" and "v_rng:hp:-1:500". A string with no colon throws on t_info[1],
        // and read returns null.
        var t_info = _infoStr.Split(new[] { ':' }, 3);
        try
        {
            t_ai._m_iRange = int.Parse(t_info[0]);
            t_ai._m_eRelationType = WCGResCommon.readRelationBitValue(t_info[1]);
            if (t_info.Length > 2)
            {
                var errorStr = "选择最近目标条件错误:" + t_info[2];
                t_ai._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList(t_info[2], errorStr);
            }

            return t_ai;
        }
        catch (Exception e)
        {
            Debug.LogError(e.Message);
            Debug.LogError("条件配置错误 - NEAR_TAR_S_COND near_tar_s_cond:300:enemy:v_rng:hp:-1:500 Error Str: " + _infoStr);
            return null;
        }
    }
}
