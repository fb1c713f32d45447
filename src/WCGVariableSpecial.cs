/*
 * A formula variable that is just one EWCGSpecialVariableType name, reported as SPECIAL.
 */
using UnityEngine;
using System;

using SLGBattle;

public class WCGVariableSpecial : _AWCGBasicVariableObj
{
	private EWCGSpecialVariableType _m_eSpecialVariableType;

    protected WCGVariableSpecial()
    {
		_m_eSpecialVariableType = EWCGSpecialVariableType.NONE;
    }

	public EWCGSpecialVariableType SpecialVariableType
    {
        get
        {
			return _m_eSpecialVariableType;
        }
    }
        
    public override EWCGVariableType variableType
    {
        get
        {
            return EWCGVariableType.SPECIAL;
        }
    }

	/// <summary>
	/// The whole string is parsed ignoring case, with no '@' split. An unknown name, null or empty
	/// text logs an error and returns null.
	/// </summary>
	public static WCGVariableSpecial readVariable(string _str)
	{
		WCGVariableSpecial ret = new WCGVariableSpecial ();

		try {
			ret._m_eSpecialVariableType = (EWCGSpecialVariableType)Enum.Parse (typeof(EWCGSpecialVariableType), _str,true);
			return ret;
		} catch (Exception) {
			Services.Debug.LogError ("高级公式配置错误 - Value example: enum@EWCGSpecialVariableType Error Str: "+ _str); 
			return null;
		}
	}
}
