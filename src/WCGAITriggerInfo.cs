/*
 * Reads AI trigger configuration from XML into a tree. Each node can hold one condition group from
 * a "cond" value, a list of triggers from one or more "trigger" values, and nested child infos,
 * one per "init_trigger" child node, each read recursively with the same method. The two
 * readTriggerInfo overloads differ only in which AI reference type supplies the id used in
 * condition error text. WCGAITriggerObj keeps a trigger's type and raw info string in serializable
 * fields and turns them into a parsed trigger object only when triggerInfo is first read.
 */
using System;
using System.Xml;
using System.Collections.Generic;
using static SLGBattle.Services;

/*
	WCG AI 配置
*/

//预置条件组、触发器组
public class WCGAITriggerInfo
{
	/// <summary>
	/// Assigned on each "cond" value, so a later "cond" replaces an earlier one; it stays null when
	/// the node has none.
	/// </summary>
	private WCGSingleConditionGroupObj _m_lAIConditionGroupList;  // AI条件组
	/// <summary>
	/// Created on the first "trigger" value; each further "trigger" value is appended rather than
	/// replacing earlier entries.
	/// </summary>
	private List<WCGAITriggerObj> _m_lTriggerList;  // AI触发器：一定会响应的事件
	/// <summary>
	/// Created on the first "init_trigger" node; each such node becomes a full WCGAITriggerInfo, so
	/// nesting can go to any depth.
	/// </summary>
	private List<WCGAITriggerInfo> _m_lChildTriggerList;  // AI子触发器：符合未来条件，会响应的事件

	public WCGAITriggerInfo()
	{
	}
	
	public static WCGAITriggerInfo readTriggerInfo(XmlNode _rootNode, WCGMainAIRef _aiObj) 
	{
		WCGAITriggerInfo retTriInfo = new WCGAITriggerInfo();
			
		XMLCommonFunc.readXML(_rootNode, retTriInfo, 
			(_WCGAITriggerInfo, _node, _name)=>
			{
				// The match ignores case, so "Init_Trigger" is treated the same as "init_trigger".
				if( _name.Equals("init_trigger", StringComparison.OrdinalIgnoreCase))
				{
					if (_WCGAITriggerInfo._m_lChildTriggerList == null)
						_WCGAITriggerInfo._m_lChildTriggerList = new List<WCGAITriggerInfo>();
				
					// The same AI reference is passed down so condition errors in nested nodes
					// report the same ai id.
					_WCGAITriggerInfo._m_lChildTriggerList.Add(WCGAITriggerInfo.readTriggerInfo( _node, _aiObj));
					// Returning true marks this child node as handled; every other name returns
					// false below.
					return true;
				}
				
				return false;
			},
			(_WCGAITriggerInfo, _name, _value)=>
			{
				// 配置读取
				if (_name.Equals("cond", StringComparison.OrdinalIgnoreCase))
				{
					// The error text carries the ai id and the raw value so a bad condition can be
					// traced back to its configuration entry.
					string errorPointLine = "ai 配置错误:  ai_id:" + _aiObj.aiId + "  配置内容:" + _value;
					_WCGAITriggerInfo._m_lAIConditionGroupList = WCGSingleConditionGroupObj.readConditionGroupList(_value, errorPointLine);
				}
				else if (_name.Equals("trigger", StringComparison.OrdinalIgnoreCase))
				{
					if (_WCGAITriggerInfo._m_lTriggerList == null)
						_WCGAITriggerInfo._m_lTriggerList = new List<WCGAITriggerObj>();
				
					_WCGAITriggerInfo._m_lTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
				}
			}
		);
		
		return retTriInfo;
	}
	
	/// <summary>
	/// Same parsing as the overload above, except the id in condition error text comes from the
	/// AiId property of a MainAIRef.
	/// </summary>
	public static WCGAITriggerInfo readTriggerInfo(XmlNode _rootNode, MainAIRef _aiObj) 
	{
		WCGAITriggerInfo retTriInfo = new WCGAITriggerInfo();
			
		XMLCommonFunc.readXML(_rootNode, retTriInfo, 
			(_WCGAITriggerInfo, _node, _name)=>
			{
				if( _name.Equals("init_trigger", StringComparison.OrdinalIgnoreCase))
				{
					if (_WCGAITriggerInfo._m_lChildTriggerList == null)
						_WCGAITriggerInfo._m_lChildTriggerList = new List<WCGAITriggerInfo>();
				
					_WCGAITriggerInfo._m_lChildTriggerList.Add(WCGAITriggerInfo.readTriggerInfo( _node, _aiObj));
					return true;
				}
				
				return false;
			},
			(_WCGAITriggerInfo, _name, _value)=>
			{
				// 配置读取
				if (_name.Equals("cond", StringComparison.OrdinalIgnoreCase))
				{
					string errorPointLine = "ai 配置错误:  ai_id:" + _aiObj.AiId + "  配置内容:" + _value;
					_WCGAITriggerInfo._m_lAIConditionGroupList = WCGSingleConditionGroupObj.readConditionGroupList(_value, errorPointLine);
				}
				else if (_name.Equals("trigger", StringComparison.OrdinalIgnoreCase))
				{
					if (_WCGAITriggerInfo._m_lTriggerList == null)
						_WCGAITriggerInfo._m_lTriggerList = new List<WCGAITriggerObj>();
				
					_WCGAITriggerInfo._m_lTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
				}
			}
		);
		
		return retTriInfo;
	}
}

/// <summary>
/// Only triggerType and infoStr are serialized; the init flag and parsed trigger are not, so a
/// deserialized copy parses again on its first triggerInfo read.
/// </summary>
[Serializable]
public class WCGAITriggerObj
{
	public EWCGAITriggerType triggerType;
	public string infoStr;
	

	[NonSerialized]
	private bool _m_bInit;
	
	[NonSerialized]
	private _AWCGBasicAITrigger _m_cTriggerInfo;
	
	/// <summary>
	/// The flag is set before parsing, so a parse that returns null or throws is not retried and
	/// later reads return the stored result, null in those cases; infoStr is cleared afterwards, so
	/// the raw text is gone once this has run.
	/// </summary>
	public _AWCGBasicAITrigger triggerInfo { get { 
		if (_m_bInit == false)
		{
			_m_bInit = true;
			_m_cTriggerInfo = _AWCGBasicAITrigger.readAITrigger(triggerType, infoStr);
           
			if (_m_cTriggerInfo == null)
			{
				Debug.LogError("事件数据读取失败:" + triggerType + ":" + infoStr);
			}
			
			infoStr = string.Empty;
		}
		return _m_cTriggerInfo; 
	} }

	public WCGAITriggerObj()
	{
	}
	
	/// <summary>
	/// Splits "type:info;type:info". Blank parts are skipped. Any other part with no colon, or a colon at position 0, or type NULL
	/// makes the whole list null, discarding earlier entries. An unknown type name makes Enum.Parse
	/// throw.
	/// </summary>
	public static List<WCGAITriggerObj> readTriggerList(string _str)
	{
		List<WCGAITriggerObj> trggerList = new List<WCGAITriggerObj>();
		
		// { trigger="enum:info_str_parse;enum:info_str_parse" }
		string[] splitStr = _str.Split(';');
		foreach (var data in splitStr) 
		{
			// Whitespace-only parts are skipped, so a trailing ";" or "a:b; ;c:d" does not cause a
			// failure.
			if (data.Trim().Length == 0)
			{
				continue;
			}
			
			int index = data.IndexOf(':');
			if (0 >= index)
			{
				return null;
			}
			
			string typeStr = data.Substring(0, index);
			// The type name is matched ignoring case.
			EWCGAITriggerType type = (EWCGAITriggerType)Enum.Parse(typeof(EWCGAITriggerType), typeStr, true);
			// Only the first colon splits the entry, so for "T:a:b" the type is "T" and the info
			// string is "a:b", keeping its colon.
			string infoStr = data.Substring(index+1);
			
			if (type == EWCGAITriggerType.NULL)
			{
				return null;
			}
			
			WCGAITriggerObj triggerObj = new WCGAITriggerObj();
			triggerObj.triggerType = type;
			triggerObj.infoStr = infoStr;
			
			trggerList.Add(triggerObj);
		}
		
		return trggerList;
	}
}
