/*
 * Holds one condition as a type plus raw info text. The text is turned into a
 * _AWCGBasicSingleCondition only when condition is first read.
 */
using UnityEngine;
using System;

using SLGBattle;

[Serializable]
public class WCGSingleConditionObj
{
    /// <summary>
    /// Not serialized, so a deserialized object starts with this flag false.
    /// </summary>
    [NonSerialized()]
    private bool _m_bInit;

    public EWCGSingleConditionType conditionType = EWCGSingleConditionType.NONE;

    [NonSerialized()]
	private _AWCGBasicSingleCondition _m_cConditionInfo = null;

	public string infoStr = string.Empty;
	/// <summary>
	/// Parsing happens only once. Even after a failure the flag stays true, so later reads return
	/// null without logging again, and infoStr is cleared in either case.
	/// </summary>
	public _AWCGBasicSingleCondition condition{
		get{
            if(!_m_bInit)
            {
                _m_bInit = true;
                _m_cConditionInfo = _AWCGBasicSingleCondition.readCondition(conditionType, infoStr);
				if (null == _m_cConditionInfo) {
					Services.Debug.LogError ("条件数据读取失败:" + conditionType + ":" + infoStr);
				}

				infoStr = string.Empty;
            }

			return _m_cConditionInfo;
		}
	}
		
	/// <summary>
	/// Splits at the first ':', so "T:a:b" gives type T and info "a:b". No ':' or a leading ':'
	/// returns null, and an unknown type name makes Enum.Parse throw.
	/// </summary>
	public static WCGSingleConditionObj readCondition(string _str)
	{
		int idx = _str.IndexOf (':');
		if (0 >= idx) {
			Services.Debug.LogWarning ("空的条件字符串:" + _str);
			return null;
		}

		string strTmp = _str.Substring (0, idx);

		EWCGSingleConditionType type = (EWCGSingleConditionType)Enum.Parse (typeof(EWCGSingleConditionType), strTmp, true);

		string infoStr = _str.Substring(idx+1);

		if (type == EWCGSingleConditionType.NONE) {
			Services.Debug.LogWarning ("错误的条件类型:" + _str);
			return null;
		}


        WCGSingleConditionObj ret = new WCGSingleConditionObj();
		ret.conditionType = type;
		ret.infoStr = infoStr;

        return ret;
    }

}
