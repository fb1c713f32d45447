/*
 * Reads a timer AI definition. timer_id gives the id, and each nested ai_n node is parsed by
 * WCGAITimerNodeRef.read and appended to the node list. Both overloads share the same body and
 * differ only in the AI object type they forward to WCGAITimerNodeRef.read.
 */
using System.Collections.Generic;
using System.Xml;
using RefDB;
using static SLGBattle.Services;


public class WCGAITimerRef
{
    /// <summary>
    /// Stays 0 if no timer_id value is read.
    /// </summary>
    long _m_lTimerId;

    List<WCGAITimerNodeRef> _m_lTimerNodeList;

    /// <summary>
    /// 战场timer管理器的 id
    /// </summary>
    public long TimerId => _m_lTimerId;

    public static WCGAITimerRef read(XmlNode _rootNode, MainAIRef _aiObj)
    {
        var t_timer = new WCGAITimerRef();
        XMLCommonFunc.readXML(_rootNode, t_timer,
            (t_ins, _node, _name) =>
            {
                // Returns true for ai_n even when the parsed node is null, and false for every
                // other name.
                if (_name.Equals("ai_n", System.StringComparison.OrdinalIgnoreCase))
                {
                    var t_ref = WCGAITimerNodeRef.read(_node, _aiObj);
                    if (t_ref != null)
                    {
                        // Created on the first ai_n, so a timer without nodes keeps a null list.
                        if (t_ins._m_lTimerNodeList == null)
                        {
                            t_ins._m_lTimerNodeList = new List<WCGAITimerNodeRef>();
                        }
                        t_ins._m_lTimerNodeList.Add(t_ref);
                    }

                    return true;
                }

                return false;

            }, (_obj, _name, _value) =>
            {
                if (_name.Equals("timer_id", System.StringComparison.OrdinalIgnoreCase))
                {
                    // There is no try here, so a non-numeric timer_id makes long.Parse throw out
                    // of read instead of returning null.
                    _obj._m_lTimerId = long.Parse(_value);
                }
            });

        return t_timer;
    }

    public static WCGAITimerRef read(XmlNode _rootNode, WCGMainAIRef _aiObj)
    {
        var t_timer = new WCGAITimerRef();
        XMLCommonFunc.readXML(_rootNode, t_timer,
            (t_ins, _node, _name) =>
            {
                if (_name.Equals("ai_n", System.StringComparison.OrdinalIgnoreCase))
                {
                    var t_ref = WCGAITimerNodeRef.read(_node, _aiObj);
                    if (t_ref != null)
                    {
                        if (t_ins._m_lTimerNodeList == null)
                        {
                            t_ins._m_lTimerNodeList = new List<WCGAITimerNodeRef>();
                        }
                        t_ins._m_lTimerNodeList.Add(t_ref);
                    }

                    return true;
                }

                return false;

            }, (_obj, _name, _value) =>
            {
                if (_name.Equals("timer_id", System.StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_lTimerId = long.Parse(_value);
                }
            });

        return t_timer;
    }
}
