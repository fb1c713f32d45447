/*
 * Holds one integer parsed from the whole info text, reported as RND.
 */
using UnityEngine;

using SLGGame.RefData;

public class WCGVariableRnd : _AWCGBasicVariableObj
{
	private int _m_iMaxValue;

    protected WCGVariableRnd()
    {
		_m_iMaxValue = 0;
    }

	public int maxValue
    {
        get
        {
			return _m_iMaxValue;
        }
    }


    public override EWCGVariableType variableType
    {
        get
        {
            return EWCGVariableType.RND;
        }
    }

	/// <summary>
	/// int.Parse throws on empty, non-numeric or out-of-range text. Unlike the other variable
	/// readers, nothing here catches it.
	/// </summary>
	public static WCGVariableRnd readVariable(string _str)
	{
		WCGVariableRnd ret = new WCGVariableRnd ();
		ret._m_iMaxValue = int.Parse (_str);
		return ret;
	}
}
