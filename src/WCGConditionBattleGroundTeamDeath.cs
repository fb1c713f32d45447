/*
 * Parses a team-death condition whose only setting is a flag, read from the first colon-separated
 * part of the info string.
 */
using System;
using static SLGBattle.Services;
using TrueSync;

//判断队伍是否被灭条件
public class WCGConditionBattleGroundTeamDeath : _AWCGBasicSingleCondition
{
    private bool isDeath; 
    public bool IsDeath { get { return isDeath; } }
    
	public override EWCGSingleConditionType conditionType  {
		get { return EWCGSingleConditionType.BattleGround_TEAM_DEATH; }
	}
	
	public static WCGConditionBattleGroundTeamDeath readCond(string _str)
	{
		WCGConditionBattleGroundTeamDeath info = new WCGConditionBattleGroundTeamDeath();

        // info_str
        string[] splitStr = _str.Split(':');
        try
        {
            // The comparison is ordinal and case-sensitive: "true" or "true:x" gives true, while
            // "TRUE", "yes" or an empty string give false.
            info.isDeath = string.Equals("true", splitStr[0]);
            return info;
        }
        catch(Exception var)
        {
            Debug.LogError("条件配置错误 - actor_sid example: enum:sid:sid... Error Str: " + _str
            + ";" + var.Message + "WCGConditionBattleGroundTeamDeath");
            return null;
        }
	}

}
