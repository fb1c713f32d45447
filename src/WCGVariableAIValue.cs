/*
 * A formula variable parsed from "target@index": the target type as a case-insensitive enum name,
 * plus an integer index.
 */
using UnityEngine;
using System;

using SLGBattle;

public class WCGVariableAIValue : _AWCGBasicVariableObj
{
    private EWCGEffectTargetType _m_eTargetType;
    private int _m_iIndex;

    protected WCGVariableAIValue()
    {
		_m_iIndex = 0;
    }

    public EWCGEffectTargetType TargetType
    {
        get
        {
			return _m_eTargetType;
        }
    }

	public int index{
		get{
			return _m_iIndex;
		}
	}


    public override EWCGVariableType variableType
    {
        get
        {
            return EWCGVariableType.AI_VALUE;
        }
    }

	/// <summary>
	/// Parts after the second are ignored. Fewer than two parts, an unknown target name or a bad
	/// integer all log the same error and return null instead of throwing.
	/// </summary>
	public static WCGVariableAIValue readVariable(string _str)
	{
		WCGVariableAIValue ret = new WCGVariableAIValue ();

		string[] strSplit = _str.Split ('@');
		if (strSplit.Length < 2) {
			Services.Debug.LogError ("高级公式配置错误 - BUF_STACK example: enum:target:buff_id Error Str: "+ _str); 
			return null;
		}

		try {
			ret._m_eTargetType = (EWCGEffectTargetType)Enum.Parse (typeof(EWCGEffectTargetType), strSplit[0],true);
			ret._m_iIndex = int.Parse(strSplit[1]); 
			return ret;
		} catch (Exception) {
			Services.Debug.LogError ("高级公式配置错误 - BUF_STACK example: enum:target:buff_id Error Str: "+ _str); 
			return null;
		}
	}
}
