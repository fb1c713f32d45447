/*
 * A formula variable read from "target@property": a target type and an EnumAttribute, both given
 * as case-insensitive enum names, reported as PRO.
 */
using UnityEngine;
using System;

using SLGGame.RefData;
using SLGBattle;

public class WCGVariablePro : _AWCGBasicVariableObj
{
    private EWCGEffectTargetType _m_eTargetType;
	private EnumAttribute _m_ePropertyType;

    /// <summary>
    /// The constructor is protected; both fields start at their NONE or None values.
    /// </summary>
    protected WCGVariablePro()
    {
		_m_eTargetType = EWCGEffectTargetType.NONE;
		_m_ePropertyType = EnumAttribute.None;
    }

    public EWCGEffectTargetType TargetType
    {
        get
        {
			return _m_eTargetType;
        }
    }

	public EnumAttribute PropertyType{
		get{
			return _m_ePropertyType;
		}
	}


    public override EWCGVariableType variableType
    {
        get
        {
            return EWCGVariableType.PRO;
        }
    }

	/// <summary>
	/// Fewer than two parts, or an unknown name, logs an error and returns null. Parts after the
	/// second are ignored.
	/// </summary>
	public static WCGVariablePro readVariable(string _str)
	{
		WCGVariablePro ret = new WCGVariablePro ();

		string[] strSplit = _str.Split ('@');
		if (strSplit.Length < 2) {
			Services.Debug.LogError ("高级公式配置错误 - Pro example: enum:target:property Error Str: "+ _str); 
			return null;
		}

		try {
			ret._m_eTargetType = (EWCGEffectTargetType)Enum.Parse (typeof(EWCGEffectTargetType), strSplit[0],true);
			ret._m_ePropertyType = (EnumAttribute)Enum.Parse (typeof(EnumAttribute), strSplit[1],true);
			return ret;
		} catch (Exception) {
			Services.Debug.LogError ("高级公式配置错误 - Pro example: enum:target:property Error Str: "+ _str); 
			return null;
		}
	}
}
