/*
 * Base for AI actions, each reporting its EWCGAIActionType, with static readers that turn a
 * type:args string into a concrete action.
 */
using System;

/**
 * 
 * 脚本主体
 * 
 **/
public abstract class _AWCGBasicAIAction
{

	public abstract EWCGAIActionType actionType
	{
		get;
	}



	/**
	 * 
	 * 解析脚本结构
	 * 
	 **/
	public static _AWCGBasicAIAction readAIAction(String _infoStr)
	{
		// No colon, or a colon at index 0, returns null. The type name is matched ignoring case,
		// and an unknown name makes Enum.Parse throw, uncaught here.
		int splitIdx = _infoStr.IndexOf( ':' );
		if ( splitIdx<=0 )
			return null;

		String type = _infoStr.Substring( 0, splitIdx );
		EWCGAIActionType actionType = (EWCGAIActionType)Enum.Parse( typeof(EWCGAIActionType), type, true );
		
		String info = _infoStr.Substring( splitIdx + 1 );
		return readAIAction( actionType, info );
	}

	public static _AWCGBasicAIAction readAIAction( EWCGAIActionType _actionType, String _infoStr )
	{
		switch( _actionType )
		{
		// SPECIAL is the only type handled; every other type returns null.
		case EWCGAIActionType.SPECIAL:
			return WCGAIActionSpecial.read( _infoStr );
		}

		return null;
	}
};
