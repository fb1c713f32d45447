/*
 * Stores one formula variable as a type plus raw info text, split at the first '@'. The text is
 * turned into a _AWCGBasicVariableObj only when variableInfo is first read.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using SLGBattle;

[Serializable]
public class WCGVariableObj
{
    [NonSerialized()]
    private bool _m_bInit;

	public EWCGVariableType variableType;

    [NonSerialized()]
	private _AWCGBasicVariableObj _m_cVariableInfo = null;

	public string infoStr;
	/// <summary>
	/// Parsed only once. After the first read infoStr is cleared, and a failed result stays null
	/// without another log.
	/// </summary>
	public _AWCGBasicVariableObj variableInfo{
		get{
            if(!_m_bInit)
            {
                _m_bInit = true;
                _m_cVariableInfo = _AWCGBasicVariableObj.readVariable(variableType, infoStr);
				if (null == _m_cVariableInfo) {
					Services.Debug.LogError ("计算公式数据读取失败:" + variableType + ":" + infoStr);
				}

				infoStr = string.Empty;
            }

			return _m_cVariableInfo;
		}
	}
		
	/// <summary>
	/// "PRO@X@Y" gives type PRO and info "X@Y". No '@', a leading '@' or a NONE type returns null
	/// without logging, and an unknown type name makes Enum.Parse throw.
	/// </summary>
	public static WCGVariableObj readVariable(string _str)
	{
		int idx = _str.IndexOf ('@');
		if (0 >= idx) {
			return null;
		}

		string strTmp = _str.Substring (0, idx);

		EWCGVariableType type = (EWCGVariableType)Enum.Parse (typeof(EWCGVariableType), strTmp,true);

		string infoStr = _str.Substring(idx+1);

		if (type == EWCGVariableType.NONE) {
			return null;
		}
			WCGVariableObj ret = new WCGVariableObj();
		ret.variableType = type;
		ret.infoStr = infoStr;

        return ret;
    }

	/// <summary>
	/// Splits on '*' and parses each part the same way. A single bad part makes the whole call
	/// return null rather than a partial list, and an empty string also returns null.
	/// </summary>
	public static List<WCGVariableObj> readVariablList(string _str)
	{
        List<WCGVariableObj> result = new List<WCGVariableObj>();

        string[] variableStrs = _str.Split('*');
        foreach (var var in variableStrs)
        {
            int idx = var.IndexOf('@');
            if (0 >= idx)
            {
                return null;
            }

            string strTmp = var.Substring(0, idx);

            EWCGVariableType type = (EWCGVariableType)Enum.Parse(typeof(EWCGVariableType), strTmp, true);

            string infoStr = var.Substring(idx + 1);

            if (type == EWCGVariableType.NONE)
            {
                return null;
            }
            WCGVariableObj ret = new WCGVariableObj();
            ret.variableType = type;
            ret.infoStr = infoStr;
            result.Add(ret);
        }

		return result;
	}
}
