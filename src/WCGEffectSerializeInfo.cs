/*
 * Turns an effect list string of "type:target:info" entries separated by ";" into serializable
 * records. Each record keeps its type, target and raw info text, and builds the parsed effect
 * object only when effectInfo is first read, throwing if that parse returns null.
 */
using System;
using System.Collections.Generic;
using static SLGBattle.Services;

/*
	WCG 配置结构
*/

// structure 结构序列化存储
[Serializable]
public class WCGEffectSerializeInfo
{
	public EWCGEffectType effect_type;
	public EWCGEffectTargetType target_type;
	public string effect_info_str;

	/// <summary>
	/// Not serialized, so a deserialized record parses its effect again on first access.
	/// </summary>
	[NonSerialized]
	private bool _m_bHasInit;
	
	[NonSerialized]
	private _AWCGEffectInfo _m_eiEffectInfo;
	
	public _AWCGEffectInfo effectInfo { get 
		{ 
            // The flag is set before parsing, so after the first read throws, later reads return
            // null instead of throwing again.
            if (_m_bHasInit == false)
			{
				_m_bHasInit = true;
				_m_eiEffectInfo = _AWCGEffectInfo.readEffectInfo(effect_type, effect_info_str);
				if (_m_eiEffectInfo == null)
				{
					throw new KeyNotFoundException("效果没有读取成功: " + effect_type + ":" + effect_info_str);
				}
			}
			return _m_eiEffectInfo; 
		}
	}
	
	public WCGEffectSerializeInfo()
	{
	}
	
	public static List<WCGEffectSerializeInfo> readEffectList(string _str)
	{
		List<WCGEffectSerializeInfo> effectList = new List<WCGEffectSerializeInfo>();
		
		// { effect="enum:conditionGourpEnum:info_str_parse;enum:conditionGourpEnum:info_str_parse" }
		string[] splitStr = _str.Split(';');
		foreach (var data in splitStr) 
		{
		    // The split stops after two colons, so "T:G:a:b" keeps "a:b" as the info string for
		    // the effect reader.
		    string[] splitData = data.Split(new char[1]{':'}, 3);
			// Entries with fewer than three parts are skipped without logging, including the empty
			// entry after a trailing ";".
			if (splitData.Length < 3)
			{
				continue;
			}
			
			WCGEffectSerializeInfo effInfo = new WCGEffectSerializeInfo();
			// Both names are matched ignoring case; an unknown name throws out of readEffectList,
			// with no catch here.
			effInfo.effect_type = (EWCGEffectType)Enum.Parse(typeof(EWCGEffectType), splitData[0], true);
			effInfo.target_type = (EWCGEffectTargetType)Enum.Parse(typeof(EWCGEffectTargetType), splitData[1], true);
			
			effInfo.effect_info_str = splitData[2];

			effectList.Add(effInfo);
		}
		
		return effectList;
	}
}
