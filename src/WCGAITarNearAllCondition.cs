/*
 * Parses a NEAR_ALL_D_COND AI target config into a radius, a relation bit value and an optional
 * condition group built by WCGBothConditionGroupObj.
 */
using System;
using static SLGBattle.Services;

/**
 * 参数0：半径
 * 参数1：敌人类型 
 * 参数2：目标条件 
 **/
public class WCGAITarNearAllCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private int _m_eRelationType;
    private WCGBothConditionGroupObj _m_lConditionList;

    public WCGAITarNearAllCondition()
    {
    }

    public override EWCGAITarType tarType
    {
        get
        {
            return EWCGAITarType.NEAR_ALL_D_COND;
        }
    }

    public static WCGAITarNearAllCondition read( String _infoStr )
    {
        WCGAITarNearAllCondition inst = new WCGAITarNearAllCondition();
        // Splitting into at most three parts keeps every later colon inside args[2], so condition
        // text such as v_rng:hp:-1:500 reaches the group reader whole.
        String[] args = _infoStr.Split(new char[] { ':' }, 3);
        try
        {
            inst._m_iRange = int.Parse(args[0]);
            inst._m_eRelationType = WCGResCommon.readRelationBitValue(args[1]);
            // With only two parts the condition list stays null; with one part, args[1] throws and
            // the catch logs it and returns null.
            if (args.Length > 2)
            {
                inst._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList(args[2]);
            }
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError ("条件配置错误 - NEAR_ALL_D_COND example: enum:range:enemy_type Error Str: " + _infoStr );
            return null;
        }
    }

}
