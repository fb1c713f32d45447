/*
 * Parses a formation-position condition whose only setting is a flag, read from the first
 * colon-separated part of the info string.
 */
using System;
using static SLGBattle.Services;
using TrueSync;

//阵型是否调整完成条件
public class WCGConditionMoveToPos : _AWCGBasicSingleCondition
{
    private bool isArrive;
    public bool IsArrive { get { return isArrive; } }
    
	public override EWCGSingleConditionType conditionType  {
		get { return EWCGSingleConditionType.BattleGround_Formation_Pos; }
	}
	
	public static WCGConditionMoveToPos readCond(string _str)
	{
		WCGConditionMoveToPos info = new WCGConditionMoveToPos();

        // info_str
        string[] splitStr = _str.Split(':');
        try
        {
            // Only an exact lowercase "true" in the first part sets the flag; "True" or "false"
            // both leave it false.
            info.isArrive = string.Equals("true", splitStr[0]);
            return info;
        }
        catch(Exception var)
        {
            Debug.LogError("条件配置错误 - actor_sid example: enum:sid:sid... Error Str: " + _str
            + ";" + var.Message + "WCGConditionMoveToPos");
            return null;
        }
	}

}
