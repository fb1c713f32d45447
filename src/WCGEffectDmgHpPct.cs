/*
 * Parses a damage effect based on a percentage of health from exactly two integers: a caster
 * attribute rate, then a maximum value.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;


/*
	WCG 效果
	dmg_hppct 基于生命次数扣除生命值
*/
public class WCGEffectDmgHpPct : _AWCGEffectInfo
{
    private int _m_MaxVale;
    private int _m_fAttRate;	//the  attribute of caster rate
    public int AttRate { get  {return _m_fAttRate; } }
    public int MaxVale { get  {return _m_MaxVale; } }

	public override EWCGEffectType effectType { 
		get { 
			return EWCGEffectType.DMG_HPPCT; 
		}
	}

	public static WCGEffectDmgHpPct readVariable(string _str)
	{
		WCGEffectDmgHpPct retEI = new WCGEffectDmgHpPct();
      
		string[] splitStr = _str.Split(':');
		// Exactly two parts are required; a third part is rejected rather than ignored.
		if (splitStr.Length != 2)
		{		
			Debug.LogError("效果配置错误 - WCGEffectDmgHpPct example: enum:basicValue:rate(:seniorVariable) Error Str: " + _str);
			return null;
		}
		
		try
		{
		    // The first part is the rate and the second is the maximum: "15:500" gives AttRate 15
		    // and MaxVale 500.
		    retEI._m_fAttRate = Int32.Parse(splitStr[0]);
		    retEI._m_MaxVale = Int32.Parse(splitStr[1]);

		    return retEI;
		}
		catch(System.Exception)
		{

			Debug.LogError("效果配置错误 - WCGEffectDmgHpPct example: enum:basicValue:rate(:seniorVariable) Error Str: " + _str);
			return null;
		}
    }
}
