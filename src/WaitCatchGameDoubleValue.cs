/*
 * Parses colon-separated config strings into two condition objects for the both-side condition
 * group. One holds two effect-target kinds, a value kind and a compare-result kind. The other
 * holds one target kind, one value kind, and min and max variable groups. Each class has a static
 * factory that fills private fields, which are then exposed only through getters. On a short
 * string or any parse failure, the factory logs an error and returns null.
 */
using System;
using static SLGBattle.Services;
using SLGGame.RefData;

/// <summary>
/// Its fields have no setters and are filled only by readCond, so a parsed condition does not
/// change afterwards.
/// </summary>
public class WCGConditionValueCompare : _AWCGBasicBothCondition {

	
	private EWCGEffectTargetType 				_m_eCompareType;
	private EWCGEffectTargetType 				_m_eCompareTargetType;
	private EWCGValueType						_m_eCompareValueType;
	private EWCGCompareResult					_m_eCompareResult;

	public EWCGEffectTargetType CompareType
	{
		get{ return _m_eCompareType; }
	}
	
	public EWCGEffectTargetType CompareTargetType
	{
		get{ return _m_eCompareTargetType; }
	}

	public EWCGValueType CompareValueType
	{
		get{ return _m_eCompareValueType; }
	}
	
	public EWCGCompareResult CompareResult
	{
		get{ return _m_eCompareResult; }
	}

	public override EWCGBothConditionType conditionType 
	{
		get { return EWCGBothConditionType.V_COMP; }
	}

	
	public static WCGConditionValueCompare readCond(String  _str )
	{
		WCGConditionValueCompare obj = new WCGConditionValueCompare();

		// Only the first four parts are read, so extra parts are ignored; for example, "a:b:c:d:e"
		// uses a, b, c and d.
		String[] args = _str.Split(':');
		if (args.Length  < 4){
			Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:valueType:compare_result Error Str: " + _str );
			return null;
		}
		try
		{
			// Enum.Parse with ignoreCase true accepts any letter case and also numeric strings; an
			// unknown name throws, and the catch below turns that into null.
			obj._m_eCompareType 		= (EWCGEffectTargetType)Enum.Parse(typeof(EWCGEffectTargetType),args[0],true);
			obj._m_eCompareTargetType	= (EWCGEffectTargetType)Enum.Parse(typeof(EWCGEffectTargetType),args[1],true);
			obj._m_eCompareValueType	= (EWCGValueType)Enum.Parse(typeof(EWCGValueType),args[2],true);
			obj._m_eCompareResult		= (EWCGCompareResult)Enum.Parse(typeof(EWCGCompareResult),args[3],true);
		}catch(Exception)
		{
			Debug.LogError("条件配置错误 - Pro_Compare example: enum:target_a:target_b:valueType:compare_result Error Str: " + _str );
			return null;
		}
		
		return obj;
	}
}

 
public class WCGConditionValueRangeSenior : _AWCGBasicBothCondition 
{
	private EWCGEffectTargetType 				_m_eCompareTargetType;
	private EWCGValueType						_m_eValueType;
	private WCGVariableGroupObj					_m_sValueVariableMin;
	private WCGVariableGroupObj					_m_sValueVariableMax;

	public EWCGEffectTargetType compTargetType
	{
		get{ return _m_eCompareTargetType; }
	}
	
	public EWCGValueType ValueType
	{
		get{ return _m_eValueType; }
	}

	public WCGVariableGroupObj variableMin
	{
		get{ return _m_sValueVariableMin; }
	}

	public WCGVariableGroupObj variableMax
	{
		get{ return _m_sValueVariableMax; }
	}

	public override EWCGBothConditionType conditionType 
	{
		get { return EWCGBothConditionType.V_RNG_S; }
	}
	
	
	public static WCGConditionValueRangeSenior read( String _infoStr )
	{
		WCGConditionValueRangeSenior obj = new WCGConditionValueRangeSenior();

		// Expected order is target kind, value kind, min variable group, max variable group.
		String[] args = _infoStr.Split(':');
		if (args.Length  < 3){
			Debug.LogError("v_rng_s:target_type:value_type:min(高级公式):max(高级公式) - 状态值的范围 配置错误，_infoStr:" + _infoStr );
			return null;
		}
		try
		{
			obj._m_eCompareTargetType 			= (EWCGEffectTargetType)Enum.Parse(typeof(EWCGEffectTargetType),args[0],true);
			obj._m_eValueType					= (EWCGValueType)Enum.Parse(typeof(EWCGValueType),args[1],true);
			// Each bound is built by readVariableGroup from its own part, with a separate message
			// string for min and max.
			obj._m_sValueVariableMin 			= WCGVariableGroupObj.readVariableGroup( args[2], "v_rng_s:value_type:min(高级公式):max(高级公式) - 状态值的范围 min高级公式错误　")	;
			obj._m_sValueVariableMax 			= WCGVariableGroupObj.readVariableGroup( args[3], "v_rng_s:value_type:min(高级公式):max(高级公式) - 状态值的范围 max高级公式错误　")	;
		}catch(Exception)
		{
			Debug.LogError("v_rng_s:target_type:value_type:min(高级公式):max(高级公式) - 状态值的范围 配置错误，_infoStr:" + _infoStr );
			return null;
		}
		return obj;
	}
}
