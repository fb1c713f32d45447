/*
 * Base for script variable blocks, each reporting its EWCGVariableType, with a factory that maps a
 * type to its reader.
 */
using System;

/**
 * 脚本元素块
 *  
 **/
public abstract class _AWCGBasicVariableObj
{

	public abstract EWCGVariableType variableType
	{
		get;
	}


	/// <summary>
	/// Tests the type against nine variable kinds in turn and passes the argument string unchanged
	/// to the reader of the first match. Nothing here catches, so a reader's exception reaches the
	/// caller.
	/// </summary>
	public static _AWCGBasicVariableObj readVariable(EWCGVariableType _variableType, String _infoStr )
	{
		if ( EWCGVariableType.NUM==_variableType )
			return WCGVariableNum.readVariable( _infoStr );
		
		else if( EWCGVariableType.PRO==_variableType )
			return WCGVariablePro.readVariable( _infoStr );
        
        else if( EWCGVariableType.BUF_STACK==_variableType )
            return WCGVariableBuffStack.readVariable( _infoStr );
		
		else if( EWCGVariableType.VALUE==_variableType )
			return WCGVariableValue.readVariable( _infoStr );

		else if( EWCGVariableType.SPECIAL==_variableType )
			return WCGVariableSpecial.readVariable( _infoStr );
        
        else if( EWCGVariableType.BUF_TYPE_STACK==_variableType )
            return WCGVariableBuffTypeStack.readVariable( _infoStr );
        
        else if( EWCGVariableType.RND==_variableType )
            return WCGVariableRnd.readVariable( _infoStr );

        else if( EWCGVariableType.AI_VALUE==_variableType )
            return WCGVariableAIValue.readVariable( _infoStr );

        else if( EWCGVariableType.VAR_VALUE==_variableType )
            return WCGVariableVarValue.readVariable( _infoStr );

		// Any type outside those nine returns null.
		return null;
	}
};
