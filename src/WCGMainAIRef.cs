/*
 * Builds one AI definition from an XML string. read creates the object and passes
 * XMLCommonFunc.readXML a callback that turns ai_n, ai_t and init_trigger elements into node,
 * timer and trigger objects. The callback stores them in lists that are created on first use. Each
 * sub-reader is given the AI object being built, and findNode later searches the stored nodes by
 * serial number.
 */
using UnityEngine;
using UnityEngine.Assertions;

using System;
using System.Collections.Generic;

using System.Xml;

public class WCGMainAIRef
{
    private long _m_lAiId;

    /// <summary>
    /// These lists stay null until a matching element is read, so callers must expect null when the
    /// XML has no such element.
    /// </summary>
    private List<WCGAITriggerInfo> _m_lAIInitTriggerList = null;

    private List<WCGAINodeRef> _m_lAINodeList = null;

    private List<WCGAITimerRef> _m_lAITimerList = null;

    /// <summary>
    /// Next number handed out by makeNodeSerialize; it starts at 1.
    /// </summary>
    private int _m_iAINodeSerializeMaker;

    public WCGMainAIRef(long _aiId)
    {
        _m_lAiId = _aiId;
        _m_lAIInitTriggerList = null;
        _m_lAINodeList = null;
        _m_lAITimerList = null;
        _m_iAINodeSerializeMaker = 1;
    }

    public long aiId
    {
        get
        {
            return _m_lAiId;
        }
    }

    /// <summary>
    /// Each read returns the current number and then increments it, so successive reads give 1, 2,
    /// 3. Reading it only to look at it still uses up a number.
    /// </summary>
    public int makeNodeSerialize
    {
        get
        {
            return _m_iAINodeSerializeMaker++;
        }
    }

    /// <summary>
    /// Depth-first search: each top-level node is checked, then its children through findChildNode,
    /// before moving to the next top-level node. The first match wins, and null means no match or
    /// no nodes were read.
    /// </summary>
    public WCGAINodeRef findNode(int _serialize)
    {
        if (_m_lAINodeList == null) return null;

        WCGAINodeRef ret = null;
        for(int i = 0, len = _m_lAINodeList.Count; i < len; i++)
        {
            ret = _m_lAINodeList[i];
            if(ret == null) continue;

            if (ret.serialize == _serialize)
            {
                return ret;
            }

            ret = ret.findChildNode(_serialize);
            if (ret != null) return ret;
        }

        return null;
    }

    /// <summary>
    /// Name/value callback for readXML. It returns at once, so every pair passed to it is dropped.
    /// </summary>
    private static XMLCommonFunc.ReadingNodeValueFunc<WCGMainAIRef> bar = delegate (WCGMainAIRef _obj, string _name, string _value)
    {
        return;
    };

    public static WCGMainAIRef read(string _xmlStr, long _aiId)
    {
        WCGMainAIRef ret = new WCGMainAIRef(_aiId);

        // The lambda uses both _obj and the captured ret, and here both are the same object. It
        // returns true for the three recognized element names, compared ignoring case, and false
        // for any other name.
        XMLCommonFunc.readXML(_xmlStr, ret, delegate (WCGMainAIRef _obj, XmlNode _node, string _name)
            {
                if (_name.Equals("ai_n", StringComparison.OrdinalIgnoreCase))
                {
                    WCGAINodeRef node = WCGAINodeRef.read(_node, ret);
                    if (node != null)
                    {
                        if (_obj._m_lAINodeList == null)
                        {
                            _obj._m_lAINodeList = new List<WCGAINodeRef>();
                        }
                        _obj._m_lAINodeList.Add(node);
                    }
                    return true;
                }
                else if (_name.Equals("ai_t", StringComparison.OrdinalIgnoreCase))
                {
                    WCGAITimerRef timer = WCGAITimerRef.read(_node, ret);
                    if(_obj._m_lAITimerList == null)
                    {
                        _obj._m_lAITimerList = new List<WCGAITimerRef>();
                    }
                    _obj._m_lAITimerList.Add(timer);
                    return true;
                }
                else if(_name.Equals("init_trigger", StringComparison.OrdinalIgnoreCase))
                {
                    if(_obj._m_lAIInitTriggerList == null)
                    {
                        _obj._m_lAIInitTriggerList = new List<WCGAITriggerInfo>();
                    }

                    _obj._m_lAIInitTriggerList.Add(WCGAITriggerInfo.readTriggerInfo(_node, ret));
                    return true;
                }

                return false;
            }, bar);

        return ret;
    }

}
