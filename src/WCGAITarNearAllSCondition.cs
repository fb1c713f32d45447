/*
 * Parses a NEAR_ALL_S_COND AI target config into a radius, a relation bit value and an optional
 * single-condition group. The sample in its error text, 300:enemy:v_rng:hp:-1:500 after the type
 * prefix, shows the expected layout.
 */
using System;
using static SLGBattle.Services;

/**
 * 选择最近的符合条件的目标
 * 
 * 参数0：半径
 * 参数1：敌人类型 
 * 参数2：目标条件 
 **/
public class WCGAITarNearAllSCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private int _m_eRelationType;
    private WCGSingleConditionGroupObj _m_lConditionList;

    public WCGAITarNearAllSCondition()
    {
    }
	
	public override EWCGAITarType tarType
	{
		get
		{
			return EWCGAITarType.NEAR_ALL_S_COND;
		}
	}

    public static WCGAITarNearAllSCondition read( String _infoStr )
    {
        WCGAITarNearAllSCondition inst = new WCGAITarNearAllSCondition();
        // The three-way split leaves the condition text, with its own colons, whole in args[2].
        String[] args = _infoStr.Split(new char[] { ':' }, 3);
        try
        {
            inst._m_iRange = int.Parse(args[0]);
            inst._m_eRelationType = WCGResCommon.readRelationBitValue(args[1]);
            if (args.Length > 2)
            {
                // A prefixed message holding the condition text is passed to the group reader
                // along with that text.
                String errInfo = "选择最近目标条件错误:" + args[2];
                inst._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList(args[2], errInfo);
            }
            return inst;
        }
        catch (Exception e)
        {
            // Logs the exception first and the raw config string second, so both the cause and the
            // input appear.
            Debug.LogException(e);
            Debug.LogError("条件配置错误 - NEAR_ALL_S_COND near_tar_s_cond:300:enemy:v_rng:hp:-1:500 Error Str: " + _infoStr );
            return null;
        }
    }
}
