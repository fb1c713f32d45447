/*
 * Parses a dispel effect from exactly two integers, a buff level and a buff count; a count of zero
 * is logged but still accepted.
 */
using System;
using LINK.Data;
using static SLGBattle.Services;
using SLGGame.RefData;
using TrueSync;


/*
	WCG 效果
	dispel 驱散
*/
public class WCGEffectDispel : _AWCGEffectInfo
{
    private int _m_BuffLvl;		//BuffLvl
    private int _m_BuffNum;		//BuffNum
    public int BuffLvl { get  {return _m_BuffLvl; } }
    public int BuffNum { get { return _m_BuffNum; } }

	public override EWCGEffectType effectType { 
		get { 
			return EWCGEffectType.DISPEL; 
		}
	}

	public static WCGEffectDispel readVariable(string _str)
	{
		WCGEffectDispel retEI = new WCGEffectDispel();

		// example: enum:buffLvl:buffNum
		string[] splitStr = _str.Split(':');
		// Exactly two parts are required, so "2" and "2:3:4" are both rejected.
		if (splitStr.Length != 2)
		{
		
			Debug.LogError("效果配置错误 - Dispel example: enum:basicValue:rate(:seniorVariable) Error Str: " + _str);
			return null;
		}
		
		try
		{
            // "2:3" gives level 2 and count 3.
            retEI._m_BuffLvl = Int32.Parse(splitStr[0]);
            retEI._m_BuffNum = Int32.Parse(splitStr[1]);

            // A count of 0 only logs an error; the effect is still returned with that count.
            if (retEI._m_BuffNum == 0)
            {
                Debug.LogError("驱散效果个数不能为0");
            }
		    return retEI;
		}
		catch(System.Exception)
		{

			Debug.LogError("效果配置错误 - Dispel example: enum:basicValue:rate(:seniorVariable) Error Str: " + _str);
			return null;
		}
	}
}
