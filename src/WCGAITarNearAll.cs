/*
 * Parses a colon-separated AI target config into a radius, a relation bit value and a move-type
 * bit value, and reports type NEAR_ALL.
 */
using System;
using static SLGBattle.Services;

/**
 * 半径范围内所有敌人
 * 
 * 参数0：半径
 * 参数1：敌人类型 
 * 参数2：移动类型 
 **/
public class WCGAITarNearAll : _AWCGBasicAITar
{
    private int _m_iRange;
    private int _m_eRelationType;
    private int _m_iMoveType;

    public WCGAITarNearAll()
	{
        _m_iRange = 0;
        _m_iMoveType = 0;
    }

	
	public override EWCGAITarType tarType
	{
		get
		{
			return EWCGAITarType.NEAR_ALL;
		}
	}

    /// <summary>
    /// Needs at least three parts, such as a radius of 300 first; fewer parts log and return null.
    /// The move-type reader gets the whole array starting at index 2, and any parse exception is
    /// caught and also returns null.
    /// </summary>
    public static WCGAITarNearAll read(String _infoStr)
    {
        WCGAITarNearAll inst = new WCGAITarNearAll();
        String[] cfgs = _infoStr.Split( ':');
        if ( cfgs.Length<3 )
        {
            Debug.LogError("Error Format for AI Tar - Near_All example: enum:range:enemy_type Error Str: " + _infoStr );
            return null;
        }
        try
        {
            inst._m_iRange = int.Parse(cfgs[0]);
            inst._m_eRelationType = WCGResCommon.readRelationBitValue(cfgs[1]);
            inst._m_iMoveType = WCGResCommon.readMoveTypeBitValue(cfgs, 2);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - Near_All example: enum:range:enemy_type Error Str: " + _infoStr );
            return null;
        }

    }

}
