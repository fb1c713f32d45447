/*
 * Parses an energy-deduction effect from a base value, a rate and an optional formula group; any
 * parse failure logs an error and returns null.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;

/*
	WCG 效果
	rmv_sp 扣除能量
*/
public class WCGEffectRemoveSP : _AWCGEffectInfo
{
    private int _m_iBasicValue;
    private int _m_iRate;
    private WCGVariableGroupObj _m_sVariableObj;
    public int BasicValue { get  {return _m_iBasicValue; } }
    public int Rate { get { return _m_iRate; } }
    public WCGVariableGroupObj VariableObj { get {return _m_sVariableObj;} } 

	public override EWCGEffectType effectType { 
		get {
            return EWCGEffectType.RMV_SP; 
		}
	}

	public static WCGEffectRemoveSP readVariable(string _str)
	{
		WCGEffectRemoveSP retEI = new WCGEffectRemoveSP();

		// example: enum:basicValue:rate(:seniorVariable)
		string[] splitStr = _str.Split(':');
		// Base value and rate are both required; "5" alone is rejected.
		if (splitStr.Length < 2)
		{
		
			Debug.LogError("效果配置错误 - Rmv_sp example: enum:basicValue:rate(:seniorVariable) Error Str: " + _str);
			return null;
		}
		
		try
		{
		    // "5:100" gives base 5 and rate 100 with no formula object.
		    retEI._m_iBasicValue = Int32.Parse(splitStr[0]);
		    retEI._m_iRate = Int32.Parse(splitStr[1]);
		    // Only the third segment is read as the formula; further colon-separated parts are
		    // ignored.
		    if (splitStr.Length > 2)
		    {
                retEI._m_sVariableObj = WCGVariableGroupObj.readVariableGroup(splitStr[2], "Rmv_sp 高级公式错误： ");
		    }
		    return retEI;
		}
		catch(System.Exception)
		{

			Debug.LogError("效果配置错误 - Rmv_sp example: enum:basicValue:rate(:seniorVariable) Error Str: " + _str);
			return null;
		}
	}
}
