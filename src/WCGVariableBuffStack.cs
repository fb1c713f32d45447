/*
 * A formula variable read from "target@buffId": a case-insensitive target enum name and a long
 * buff id, reported as BUF_STACK.
 */
using UnityEngine;
using System;

using SLGBattle;

public class WCGVariableBuffStack : _AWCGBasicVariableObj
{
	private EWCGEffectTargetType _m_eTargetType;
	private long _m_lBuffId;

	public WCGVariableBuffStack()
	{
	}

	public EWCGEffectTargetType TargetType
	{
		get
		{
			return _m_eTargetType;
		}
	}

	public long BuffID{
		get{
			return _m_lBuffId;
		}
	}

	public override EWCGVariableType variableType
	{
		get
		{
			return EWCGVariableType.BUF_STACK;
		}
	}

	/// <summary>
	/// Fewer than two '@' parts, or any parse exception, logs an error and returns null; extra
	/// parts are ignored. The public constructor leaves both fields at their defaults.
	/// </summary>
	public static WCGVariableBuffStack readVariable(string _str)
	{
		WCGVariableBuffStack ret = new WCGVariableBuffStack ();

		string[] strSplit = _str.Split ('@');
		if (strSplit.Length < 2) {
			Services.Debug.LogError ("高级公式配置错误 - BUF_STACK example: enum:target:buff_id Error Str: "+ _str); 
			return null;
		}

		try {
			ret._m_eTargetType = (EWCGEffectTargetType)Enum.Parse (typeof(EWCGEffectTargetType), strSplit[0],true);
			ret._m_lBuffId = long.Parse(strSplit[1]); 
			return ret;
		} catch (Exception) {
			Services.Debug.LogError ("高级公式配置错误 - BUF_STACK example: enum:target:buff_id Error Str: "+ _str); 
			return null;
		}
	}
}
