/*
 * Parses a control effect from a control state, a duration and an optional formula group. Unlike
 * the other effect readers, a parse failure is only logged and the object is still returned,
 * holding whatever fields were set before the failure.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;


/*
	WCG 效果
	interrupt 打断
*/
public class WCGEffectInterrupt : _AWCGEffectInfo
{
    private EWCGControlState _m_eState; //控制类型
    private int _m_iDuration; //控制时间
    private WCGVariableGroupObj _m_sVariableObj;
    
    public EWCGControlState State { get { return _m_eState; } }
    public int Duration { get { return _m_iDuration; } }
    public WCGVariableGroupObj VariableObj { get {return _m_sVariableObj;} } 
    

	public override EWCGEffectType effectType { 
		get { return EWCGEffectType.INTERRUPT; }
	}

	public static WCGEffectInterrupt readVariable(string _infoStr)
	{
		WCGEffectInterrupt retEI = new WCGEffectInterrupt();
			
        // The split stops after two colons, so the formula part keeps its own colons: "S:30:a:b"
        // gives duration 30 and the formula string "a:b".
        string[] splitStr = _infoStr.Split(new char[1]{':'}, 3);  
		
		try
		{
		    // The state name is matched ignoring case; an unknown name, or a missing duration,
		    // throws and leaves the later fields at their defaults.
		    retEI._m_eState = (EWCGControlState)Enum.Parse(typeof(EWCGControlState), splitStr[0], true);
		    retEI._m_iDuration = Int32.Parse(splitStr[1]);
		    if (splitStr.Length > 2)
		    {
		        // The error label includes the raw formula text so a bad formula can be traced.
		        string errorLineInfo = "控制效果高级公式配置错误:" + splitStr[2];
                retEI._m_sVariableObj = WCGVariableGroupObj.readVariableGroup(splitStr[2], errorLineInfo);
		    }
		}
		catch(System.Exception)
		{
			Debug.LogError("控制效果配置错误 配置 : 控制类型:时间 : " + _infoStr);
		}
		
		return retEI;
	}
}
