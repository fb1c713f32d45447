/*
 * Loads an AI definition from XML into MainAIRef, whose node, timer and initial-trigger lists are
 * filled from matching child elements. The result is attached to Logic entities through
 * AIComponent, which is indexed by a unique Id. AiEnableComponent is a separate marker with no
 * data.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using System.Xml;

public class MainAIRef
{
    public long AiId { get { return _m_lAiId; } }
    //AI节点列表
    public List<WCGAINodeRef> AINodeList{get{return _m_lAINodeList;}}

    private long _m_lAiId;
    //初始化时刻
    private List<WCGAITriggerInfo> _m_lAIInitTriggerList;
    //节点树
    private List<WCGAINodeRef> _m_lAINodeList;
    //定时器列表	WCGAITimerRef
    private List<WCGAITimerRef> _m_lAITimerList;

    public MainAIRef(long _aiId)
    {
        _m_lAiId = _aiId;
    }

    /// <summary>
    /// Builds the instance first and passes it to each child reader as the owner. The first
    /// callback receives each XmlNode and its name and returns true when it handled it. The second
    /// callback ignores every name and value it gets.
    /// </summary>
    public static MainAIRef read(string _xmlStr, long _aiId)
    {
        MainAIRef _t_ret = new MainAIRef(_aiId);
        XMLCommonFunc.readXML<MainAIRef>(_xmlStr, _t_ret, 
            delegate (MainAIRef _obj, XmlNode _node, string _name)
            {
                if (_name.Equals("ai_n", System.StringComparison.OrdinalIgnoreCase))
                {
                    WCGAINodeRef _aiNode = WCGAINodeRef.read(_node, _t_ret);
                    if (_aiNode != null)
                    {
                        // Lists are created on first use, so with no ai_n children AINodeList
                        // stays null rather than empty.
                        if (_obj._m_lAINodeList == null)
                        {
                            _obj._m_lAINodeList = new List<WCGAINodeRef>();
                        }
                        _obj._m_lAINodeList.Add(_aiNode);
                    }
                    return true;
                }
                else if (_name.Equals("ai_t", System.StringComparison.OrdinalIgnoreCase))
                {
                    WCGAITimerRef _aiTimer = WCGAITimerRef.read(_node, _t_ret);
                    if (_obj._m_lAITimerList == null)
                    {
                        _obj._m_lAITimerList = new List<WCGAITimerRef>();
                    }
                    _obj._m_lAITimerList.Add(_aiTimer);
                    return true;
                }
                else if (_name.Equals("init_trigger", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (_obj._m_lAIInitTriggerList == null)
                    {
                        _obj._m_lAIInitTriggerList = new List<WCGAITriggerInfo>();
                    }
                    _obj._m_lAIInitTriggerList.Add(WCGAITriggerInfo.readTriggerInfo(_node, _t_ret));
                    return true;
                }
                return false;
            }, delegate (MainAIRef _obj, string _name, string _value)
            {
            });

        return _t_ret;
    }
}

namespace SLGBattle
{
	[Logic]
    public class AIComponent : IComponent
	{
        /// <summary>
        /// Primary index: each AI entity needs a distinct Id.
        /// </summary>
        [PrimaryEntityIndex]
        public int Id;

        public MainAIRef aiRef;
    }

	[Logic]
    public class AiEnableComponent : IComponent
	{
    }
}
