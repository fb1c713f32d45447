/*
 * Works like the buff stack variable but reports BUF_TYPE_STACK and keeps a long buff type id
 * parsed from "target@id".
 */
using UnityEngine;
using System;

using SLGBattle;

public class WCGVariableBuffTypeStack : _AWCGBasicVariableObj
{
	private EWCGEffectTargetType _m_eTargetType;
	private long _m_lBuffTypeId;

	/// <summary>
	/// The constructor is protected; both fields start at NONE and 0.
	/// </summary>
	protected WCGVariableBuffTypeStack()
	{
		_m_eTargetType = EWCGEffectTargetType.NONE;
		_m_lBuffTypeId = 0;
	}

	public EWCGEffectTargetType TargetType
	{
		get
		{
			return _m_eTargetType;
		}
	}

	public long BuffTypeId
	{
		get
		{
			return _m_lBuffTypeId;
		}
	}


	public override EWCGVariableType variableType
	{
		get
		{
			return EWCGVariableType.BUF_TYPE_STACK;
		}
	}

	/// <summary>
	/// Fewer than two parts, or a parse exception, logs an error and returns null rather than a
	/// half-filled object.
	/// </summary>
	public static WCGVariableBuffTypeStack readVariable(string _str)
	{
		WCGVariableBuffTypeStack ret = new WCGVariableBuffTypeStack ();

		string[] strSplit = _str.Split ('@');
		if (strSplit.Length < 2) {
			Services.Debug.LogError ("高级公式配置错误 - BUF_STACK example: enum:target:buff_id Error Str: "+ _str); 
			return null;
		}

		try {
			ret._m_eTargetType = (EWCGEffectTargetType)Enum.Parse (typeof(EWCGEffectTargetType), strSplit[0],true);
			ret._m_lBuffTypeId = long.Parse(strSplit[1]); 
			return ret;
		} catch (Exception) {
			Services.Debug.LogError ("高级公式配置错误 - BUF_STACK example: enum:target:buff_id Error Str: "+ _str); 
			return null;
		}
	}
}
