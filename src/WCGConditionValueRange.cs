/*
 * Parses a "valueType:min:max" condition into a value type and a float range; any malformed input
 * logs an error and yields null.
 */
using System;
using static SLGBattle.Services;
using TrueSync;

//单位属性值相差范围条件
//设定属性的类型和限定范围
public class WCGConditionValueRange : _AWCGBasicSingleCondition
{
    private EWCGValueType _m_eValueType;			//所需判断属性类型
    private WCGFloatRange _m_rValueRange;			//判断属性判断公式差值限制
    
    public EWCGValueType ValueType { get{ return _m_eValueType; } }
    public WCGFloatRange ValueRange { get{ return _m_rValueRange; } }

	public override EWCGSingleConditionType conditionType  {
		get { return EWCGSingleConditionType.V_RNG; }
	}

	public static WCGConditionValueRange read(string _infoStr)
	{
		WCGConditionValueRange retValue = new WCGConditionValueRange();

		string[] splitStr = _infoStr.Split(':');
		
		// Fewer than three parts is rejected; parts after the third are ignored.
		if (splitStr.Length < 3)
		{
			Debug.LogError("ai value_range:value_type:min:max - 状态值的范围 配置错误，_infoStr:" + _infoStr);
			return null;
		}
		
		try
		{
			// The enum name is matched ignoring case; an unknown name throws, and the catch below
			// turns that into null.
			retValue._m_eValueType = (EWCGValueType)Enum.Parse(typeof(EWCGValueType), splitStr[0], true);
            // Bounds are parsed with the invariant culture, so "0.5" works whatever the locale; a
            // bound of -1 or lower later means that side is unchecked.
            retValue._m_rValueRange = new WCGFloatRange(splitStr[1], splitStr[2]);
		}
		catch(System.Exception)
		{
            Debug.LogError("ai value_range:value_type:min:max - 状态值的范围 配置错误，_infoStr:" + _infoStr);
			return null;
		}
		
		return retValue;
    }
}
