/*
 * Parses a reserve-position condition whose only setting is a flag, read from the first
 * colon-separated part of the info string.
 */
using System;
using static SLGBattle.Services;
using TrueSync;

//判断阵型是否回到预留位置
public class WCGConditionBattleTeamReservePos : _AWCGBasicSingleCondition
{
    private bool isArrive;
    public bool IsArrive { get { return isArrive; } }
    
	public override EWCGSingleConditionType conditionType  {
		get { return EWCGSingleConditionType.BattleGround_TEAM_RESERVEPOS; }
	}
	
	public static WCGConditionBattleTeamReservePos readCond(string _str)
	{
		WCGConditionBattleTeamReservePos info = new WCGConditionBattleTeamReservePos();

        // info_str
        string[] splitStr = _str.Split(':');
        try
        {
            // The comparison is ordinal and case-sensitive, so "true:anything" sets the flag,
            // while "True" or any other text leaves it false.
            info.isArrive = string.Equals("true", splitStr[0]);
            return info;
        }
        catch(Exception var)
        {
            Debug.LogError("条件配置错误 - actor_sid example: enum:sid:sid... Error Str: " + _str
            + ";" + var.Message + "WCGConditionBattleTeamReservePos");
            return null;
        }
	}

}
