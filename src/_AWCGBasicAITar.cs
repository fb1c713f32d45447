/*
 * Base for AI target selectors. readAITar splits a type:args string, parses the type ignoring
 * case, builds the matching subclass and stamps it with two inheritance flags.
 */
using System;
using static SLGBattle.Services;

/**
 * 
 * 脚本主体
 * 
 **/
public abstract class _AWCGBasicAITar
{
	protected bool _m_bInheritA;
	protected bool _m_bInheritB;



	public abstract EWCGAITarType tarType
	{
		get;
	}

	public bool InheritB
	{
		get
		{
			return _m_bInheritB;
		}
	}



	/**
	 * 
	 * 解析脚本结构
	 * 
	 **/
	public static _AWCGBasicAITar readAITar(String _infoStr, bool _inheritBefore, bool _inherit )
	{ 
		// Returns null when there is no colon or the type name is empty; an unrecognised name
		// throws from Enum.Parse.
		int splitIdx = _infoStr.IndexOf( ':' );
		if ( splitIdx<=0 )
			return null;

		String type = _infoStr.Substring( 0, splitIdx );
		EWCGAITarType tarType = (EWCGAITarType)Enum.Parse( typeof(EWCGAITarType), type, true );
		
		String info = _infoStr.Substring( splitIdx + 1 );
		_AWCGBasicAITar tar = readAITar( tarType, info );
        // The flags are set only on a target that was built; a null result is returned as is.
        if (null != tar)
        {
            tar._m_bInheritA = _inheritBefore;
            tar._m_bInheritB = _inherit;
        }
        return tar;
	}

	public static _AWCGBasicAITar readAITar( EWCGAITarType _tarType, String _infoStr )
	{
        // Only NEAR_TAR_S_COND and SPECIAL map to a reader; every other target type returns null.
        switch (_tarType)
        {
            case EWCGAITarType.NEAR_TAR_S_COND:
                return WCGAITarNearestSCondition.read (_infoStr);
            case EWCGAITarType.SPECIAL:
                return WCGAITarSpecial.read(_infoStr);
        }

		return null;
	}
};
