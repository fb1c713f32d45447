/*
 * Reads one timer AI node: a condition group from cond and trigger lists from trigger. No node
 * callback is passed to readXML, so only named values are handled. The two overloads are identical
 * except that the error message takes the id from WCGMainAIRef.aiId or from MainAIRef.AiId.
 */
using static SLGBattle.Services;
using System.Collections.Generic;
using System.Xml;

public class WCGAITimerNodeRef
{
    WCGSingleConditionGroupObj _m_lTimerConditionList;
    List<WCGAITriggerObj> _m_lTimerTriggerList;

    public static WCGAITimerNodeRef read(XmlNode _rootNode, WCGMainAIRef _aiObj)
    {
        var t_timerNode = new WCGAITimerNodeRef();
        XMLCommonFunc.readXML(_rootNode, t_timerNode, null,
            (_obj, _name, _value) =>
            {
                // cond overwrites any earlier value, and names other than cond and trigger are
                // ignored.
                if (_name.Equals("cond", System.StringComparison.OrdinalIgnoreCase))
                {
                    var msg = "timer ai 配置错误:  ai_id:" + _aiObj.aiId + "  配置内容:" + _value;
                    _obj._m_lTimerConditionList = WCGSingleConditionGroupObj.readConditionGroupList(_value, msg);
                }

                // This is a separate if rather than an else-if, but because the names differ at
                // most one branch runs per value.
                if (_name.Equals("trigger", System.StringComparison.OrdinalIgnoreCase))
                {
                    // The list is created on the first trigger, so it stays null when none is
                    // configured; further trigger values append in order.
                    if (_obj._m_lTimerTriggerList == null)
                    {
                        _obj._m_lTimerTriggerList = new List<WCGAITriggerObj>();
                    }

                    _obj._m_lTimerTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
                }
            });

        return t_timerNode;
    }

    public static WCGAITimerNodeRef read(XmlNode _rootNode, MainAIRef _aiObj)
    {
        var t_timerNode = new WCGAITimerNodeRef();
        XMLCommonFunc.readXML(_rootNode, t_timerNode, null,
            (_obj, _name, _value) =>
            {
                if (_name.Equals("cond", System.StringComparison.OrdinalIgnoreCase))
                {
                    var msg = "timer ai 配置错误:  ai_id:" + _aiObj.AiId + "  配置内容:" + _value;
                    _obj._m_lTimerConditionList = WCGSingleConditionGroupObj.readConditionGroupList(_value, msg);
                }

                if (_name.Equals("trigger", System.StringComparison.OrdinalIgnoreCase))
                {
                    if (_obj._m_lTimerTriggerList == null)
                    {
                        _obj._m_lTimerTriggerList = new List<WCGAITriggerObj>();
                    }

                    _obj._m_lTimerTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
                }


            });

        return t_timerNode;
    }
}
