/*
 * Parses a damage effect from a damage type, a base value, two integer rates and an optional
 * formula group; any malformed input logs an error and returns null.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;


/*
	WCG 效果
	dmg 伤害
*/
public class WCGEffectDmg : _AWCGEffectInfo
{
    private int _m_iBasicValue;
    private EWCGDmgType _m_eDmgType;
    /// <summary>
    /// Despite the _f prefix, both rates are stored and parsed as integers.
    /// </summary>
    private int _m_fAttRate;
    private int _m_fPowRate;
    private WCGVariableGroupObj _m_sVariableObj;
    public int BaseValue { get  {return _m_iBasicValue; } }
    public EWCGDmgType DmgType { get { return _m_eDmgType; } }
    public int AttRate { get { return _m_fAttRate; } }
    public int PowRate { get { return _m_fPowRate; } }
    public WCGVariableGroupObj VariableObj { get {return _m_sVariableObj;} } 
    
    /// <summary>
    /// Protected, so outside code cannot build an instance directly; instances come from
    /// readVariable or a subclass. The assignments match the defaults the fields would have anyway.
    /// </summary>
    protected WCGEffectDmg()
    {
        this._m_iBasicValue = 0;
        this._m_fAttRate = 0;
        this._m_fPowRate = 0;
        this._m_sVariableObj = null;
    }


	public override EWCGEffectType effectType { 
		get { 
			return EWCGEffectType.DMG; 
		}
	}

	public static WCGEffectDmg readVariable(string _str)
	{
		WCGEffectDmg retEI = new WCGEffectDmg();

		// example: enum:dmg_type:basicValue:attRate:powRate(:seniorVariable)
		string[] splitStr = _str.Split(':');
		// Type, base, attack rate and power rate are required; a fifth part is the optional
		// formula, and any further parts are ignored.
		if (splitStr.Length < 4)
		{
		
			Debug.LogError("效果配置错误 - Dmg example: enum:dmg_type:basicValue:attRate:powRate(:seniorVariable) Error Str: " + _str);
			return null;
		}
		
		try
		{
		    // The damage type name is matched ignoring case; an unknown name throws and ends in
		    // the catch, returning null.
		    retEI._m_eDmgType = (EWCGDmgType)Enum.Parse(typeof(EWCGDmgType), splitStr[0], true);
		    retEI._m_iBasicValue = Int32.Parse(splitStr[1]);
		    // "T:100:20:30" gives base 100, attack rate 20 and power rate 30, with no formula
		    // object.
		    retEI._m_fAttRate = Int32.Parse(splitStr[2]);
		    retEI._m_fPowRate = Int32.Parse(splitStr[3]);
		    if (splitStr.Length > 4)
		    {
                retEI._m_sVariableObj = WCGVariableGroupObj.readVariableGroup(splitStr[4], "Dmg 高级公式错误： ");
		    }
		    return retEI;
		}
		catch(System.Exception)
		{

			Debug.LogError("效果配置错误 - Dmg example: enum:dmg_type:basicValue:attRate:powRate(:seniorVariable) Error Str: " + _str);
			return null;
		}
	}
}
