/*
 * Parses an add-buff effect from colon-separated fields: buff id, duration, an optional layer
 * count, and optional formula groups for the time and the layer count. Any parse failure logs the
 * same usage text and returns null, so a caller never gets a partly filled object.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;

/*
	WCG 效果
	add_buff 添加Buff
*/
public class WCGEffectAddBuff : _AWCGEffectInfo
{
    private long _m_lBuffId;
    private int _m_iBuffTime;
    private int _m_iBuffLayer;
    private WCGVariableGroupObj _m_sBuffTimeVariable;
    private WCGVariableGroupObj _m_sBuffLayerVariable;
    public long BuffID { get{ return _m_lBuffId; } }
    public int BuffTime { get { return _m_iBuffTime; } }
    public int BuffLayer { get { return _m_iBuffLayer; } }
    public WCGVariableGroupObj TimeVariable { get {return _m_sBuffTimeVariable;} } 
    public WCGVariableGroupObj LayerVariable { get {return _m_sBuffLayerVariable;} } 

	public override EWCGEffectType effectType { 
		get {
            return EWCGEffectType.ADD_BUF; 
		}
	}

	public static WCGEffectAddBuff readVariable(string _str)
	{
		WCGEffectAddBuff retEI = new WCGEffectAddBuff();

		// example: enum:buffId:buffTime(:buffLayer:timeVariable:layerVariable)
		string[] splitStr = _str.Split(':');
		// Buff id and time are required; the optional fields are read by position after them.
		if (splitStr.Length < 2)
		{
		
			Debug.LogError("效果配置错误 - ADD_BUF example: enum:buffId:buffTime(:buffLayer:timeVariable:layerVariable) Error Str: " + _str);
			return null;
		}
		
		try
		{
		    // The id is parsed as 64-bit, while time and layer are 32-bit; a value out of range
		    // throws and ends in the catch.
		    retEI._m_lBuffId = Int64.Parse(splitStr[0]);
		    retEI._m_iBuffTime = Int32.Parse(splitStr[1]);
		    // "1001:5" gives id 1001, time 5 and, by the else branch, one layer; "1001:5:3" gives
		    // three layers.
		    if (splitStr.Length > 2)
		    {
                retEI._m_iBuffLayer = Int32.Parse(splitStr[2]);
		    }
            else
            {
                retEI._m_iBuffLayer = 1; //默认为一层
            }
		    // The split is on every colon, so each formula field is one colon-free segment; fields
		    // after the fifth are ignored.
		    if (splitStr.Length > 3)
		    {
                retEI._m_sBuffTimeVariable = WCGVariableGroupObj.readVariableGroup(splitStr[3], "Add Buff 效果时间高级公式错误： ");
		    }
		    if (splitStr.Length > 4)
		    {
                retEI._m_sBuffLayerVariable = WCGVariableGroupObj.readVariableGroup(splitStr[4], "Add Buff 效果层数高级公式错误： ");
		    }
		    return retEI;
		}
		catch(System.Exception)
		{

			Debug.LogError("效果配置错误 - ADD_BUF example: enum:buffId:buffTime(:buffLayer:timeVariable:layerVariable) Error Str: " + _str);
			return null;
		}
	}
}
