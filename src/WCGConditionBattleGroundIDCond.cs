/*
 * Parses a condition whose only setting is a flag, read from the first colon-separated part of the
 * info string.
 */
using System;
using static SLGBattle.Services;
using TrueSync;

//判断对局ID相等条件
public class WCGConditionBattleGroundIDCond : _AWCGBasicSingleCondition
{
    private bool isSatisfy; 
    public bool IsSatisfy { get { return isSatisfy; } }
    
	public override EWCGSingleConditionType conditionType  {
		get { return EWCGSingleConditionType.BattleGround_IDX_COND; }
	}
	
	public static WCGConditionBattleGroundIDCond readCond(string _str)
	{
		WCGConditionBattleGroundIDCond info = new WCGConditionBattleGroundIDCond();

        // info_str
        string[] splitStr = _str.Split(':');
        try
        {
            // string.Equals is ordinal and case-sensitive, so only lowercase "true" sets the flag:
            // "true:5" gives true, while "True" or "1" give false.
            info.isSatisfy = string.Equals("true", splitStr[0]);
            return info;
        }
        catch(Exception var)
        {
            Debug.LogError("条件配置错误 - actor_sid example: enum:sid:sid... Error Str: " + _str
            + ";" + var.Message + "WCGConditionBattleGroundIDCond");
            return null;
        }
	}

}
