using UnityEngine;

/// <summary>
/// Literal number term.
/// </summary>
public class WCGVariableNum : _AWCGBasicVariableObj
{
	private float _m_value;

    protected WCGVariableNum()
    {
		_m_value = 0;
    }

	public float Value
    {
        get
        {
			return _m_value;
        }
    }


    public override EWCGVariableType variableType
    {
        get
        {
            return EWCGVariableType.NUM;
        }
    }

	/// <summary>
	/// float.Parse uses the invariant culture and throws on bad input; there is no catch here.
	/// </summary>
	public static WCGVariableNum readVariable(string _str)
	{
		WCGVariableNum ret = new WCGVariableNum ();
		ret._m_value = float.Parse(_str, System.Globalization.CultureInfo.InvariantCulture); 
		return ret;
	}
}
