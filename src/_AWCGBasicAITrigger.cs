/*
 * Base for AI triggers, each reporting its EWCGAITriggerType. readAITrigger builds only SPECIAL
 * triggers from their argument string and returns null for other types.
 */
using System;

/**
 * 
 * 触发条件
 * 
 **/
public abstract class _AWCGBasicAITrigger
{

	public abstract EWCGAITriggerType triggerType
	{
		get;
	}


	/**
	 * 
	 * 解析脚本结构
	 * 
	 **/
	public static _AWCGBasicAITrigger readAITrigger(EWCGAITriggerType _triggerType, String _infoStr )
	{

        switch (_triggerType)
        {
            case EWCGAITriggerType.SPECIAL:
                return WCGAITriggerSpecial.read(_infoStr);
            default:
                return null;
        }
	}
};
