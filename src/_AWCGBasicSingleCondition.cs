/*
 * Base for single script conditions, each reporting its EWCGSingleConditionType, with one factory
 * that picks a reader by that type.
 */
using System;

/**
 * 
 * 脚本条件
 * 
 **/
public abstract class _AWCGBasicSingleCondition
{

	public abstract EWCGSingleConditionType conditionType
	{
		get;
	}




    /// <summary>
    /// Hands the whole argument string, unsplit, to the reader for the given type, so each reader
    /// parses its own layout. The three range and value types use read, and the actor, move and
    /// battleground types use readCond. Ten types are mapped and any other returns null. A reader's
    /// null or exception passes through unchanged, since nothing here catches.
    /// </summary>
    public static _AWCGBasicSingleCondition readCondition(EWCGSingleConditionType _conditionType, String _infoStr)
    {
        switch (_conditionType)
        {
            case EWCGSingleConditionType.RNG_S_COND:
                return WCGConditionRangeConditionS.read(_infoStr);
            case EWCGSingleConditionType.V_RNG:
                return WCGConditionValueRange.read(_infoStr);
            case EWCGSingleConditionType.AI_V_RNG:
                return WCGConditionAIValueRange.read(_infoStr);
            case EWCGSingleConditionType.ACT_TYPE:
                return WCGConditionActorType.readCond(_infoStr);
            case EWCGSingleConditionType.MOVE_TYPE:
                return WCGConditionMoveType.readCond(_infoStr);
            case EWCGSingleConditionType.BattleGround_TEAM_DEATH:
                return WCGConditionBattleGroundTeamDeath.readCond(_infoStr);
            case EWCGSingleConditionType.BattleGround_Formation_Pos:
                return WCGConditionMoveToPos.readCond(_infoStr);
            case EWCGSingleConditionType.BattleGround_TEAM_RESERVEPOS:
                return WCGConditionBattleTeamReservePos.readCond(_infoStr);
            case EWCGSingleConditionType.BattleGround_IDX_COND:
                return WCGConditionBattleGroundIDCond.readCond(_infoStr);
            case EWCGSingleConditionType.BattleGround_Formation_ALLPos:
                return WCGConditionFormationALLPos.readCond(_infoStr);
                    
            default:
                return null;
        }
    }
};
