/*
 * A formula variable read from "target@valueType": a target type and an EWCGValueType, reported as
 * VALUE.
 */
using UnityEngine;
using System;

using SLGGame.RefData;
using SLGBattle;

public class WCGVariableValue : _AWCGBasicVariableObj
{
    private EWCGEffectTargetType _m_eTargetType;
	private EWCGValueType _m_eValueType;

    /// <summary>
    /// Both enums start at NONE until readVariable fills them.
    /// </summary>
    protected WCGVariableValue()
    {
		_m_eTargetType = EWCGEffectTargetType.NONE;
		_m_eValueType = EWCGValueType.NONE;
    }

    public EWCGEffectTargetType TargetType
    {
        get
        {
			return _m_eTargetType;
        }
    }

	public EWCGValueType ValueType{
		get{
			return _m_eValueType;
		}
	}


    public override EWCGVariableType variableType
    {
        get
        {
            return EWCGVariableType.VALUE;
        }
    }

	/// <summary>
	/// Fewer than two '@' parts, or an unknown enum name, logs the same error and returns null. A
	/// third part and any after it are ignored.
	/// </summary>
	public static WCGVariableValue readVariable(string _str)
	{
		WCGVariableValue ret = new WCGVariableValue ();

		string[] strSplit = _str.Split ('@');
		if (strSplit.Length < 2) {
			Services.Debug.LogError ("高级公式配置错误 - Value example: enum:target:value_type Error Str: "+ _str); 
			return null;
		}

		try {
			ret._m_eTargetType = (EWCGEffectTargetType)Enum.Parse (typeof(EWCGEffectTargetType), strSplit[0],true);
			ret._m_eValueType = (EWCGValueType)Enum.Parse (typeof(EWCGValueType), strSplit[1],true);
			return ret;
		} catch (Exception) {
			Services.Debug.LogError ("高级公式配置错误 - Value example: enum:target:value_type Error Str: "+ _str); 
			return null;
		}
	}
}
