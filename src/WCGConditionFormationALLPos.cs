/*
 * Condition type with no settings; readCond ignores its argument and returns a new instance every
 * time.
 */
using static SLGBattle.Services;
using TrueSync;

// 阵型是否到达目的地
public class WCGConditionFormationALLPos : _AWCGBasicSingleCondition
{
    
    
	public override EWCGSingleConditionType conditionType  {
		get { return EWCGSingleConditionType.BattleGround_Formation_ALLPos; }
	}
	
	public static WCGConditionFormationALLPos readCond(string _str)
	{
		return new WCGConditionFormationALLPos();
	}

}
