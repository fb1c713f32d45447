/*
 * Builds a tree of AI decision nodes from XML. Each read call creates a node and hands it to
 * XMLCommonFunc.readXML with two callbacks. Nested ai_n nodes recurse into read and are appended
 * as children. Named values fill the node's condition group, target, action and its pre- and
 * done-trigger lists. The two read overloads differ in the AI object they take: the WCGMainAIRef
 * one numbers each node from makeNodeSerialize, while the MainAIRef one leaves serialize at 0, and
 * findChildNode later searches the finished tree by that number.
 */
using static SLGBattle.Services;
using System;
using System.Collections.Generic;
using System.Xml;

public class WCGAINodeRef
{
    /// <summary>
    /// Number that findChildNode matches against; it is 0 when the node was built by the
    /// parameterless constructor.
    /// </summary>
    int _m_iSerialize;

    WCGSingleConditionGroupObj _m_lAIConditionGroupList;
    _AWCGBasicAITar _m_atTarInfo;
    _AWCGBasicAIAction _m_aaActionInfo;

    List<WCGAITriggerObj> _m_lActionPreTriggerList;
    List<WCGAITriggerObj> _m_lActionDoneTriggerList;

    /// <summary>
    /// Created lazily on the first ai_n child, so a leaf node has null here rather than an empty
    /// list, and callers must check for null.
    /// </summary>
    List<WCGAINodeRef> _m_lChildNodeList;

    public WCGAINodeRef(int _serialize)
    {
        _m_iSerialize = _serialize;

        _m_lAIConditionGroupList = null;
        _m_atTarInfo = null;
        _m_aaActionInfo = null;
        _m_lActionPreTriggerList = null;
        _m_lActionDoneTriggerList = null;

        _m_lChildNodeList = null;
    }

    public WCGSingleConditionGroupObj AIConditionGroupList => _m_lAIConditionGroupList;

    public _AWCGBasicAITar TarInfo => _m_atTarInfo;

    public _AWCGBasicAIAction ActionInfo => _m_aaActionInfo;

    public List<WCGAINodeRef> ChildNodeList => _m_lChildNodeList;

    public int serialize => _m_iSerialize;

    /// <summary>
    /// Leaves serialize at its default 0. The MainAIRef overload of read uses this constructor, so
    /// every node from that path shares 0 and findChildNode returns the first one it meets.
    /// </summary>
    public WCGAINodeRef()
    {
        _m_lAIConditionGroupList = null;
        _m_atTarInfo = null;
        _m_aaActionInfo = null;
        _m_lActionPreTriggerList = null;
        _m_lActionDoneTriggerList = null;

        _m_lChildNodeList = null;
    }

    /// <summary>
    /// Returns the same field as TarInfo.
    /// </summary>
    public _AWCGBasicAITar tarInfo => _m_atTarInfo;

    /// <summary>
    /// Depth-first search of the descendants only, never this node itself. Each child is compared
    /// before its own subtree is searched, and that subtree is finished before the next sibling is
    /// tried; null children are skipped. Returns the first match, or null when there are no
    /// children or no match. Example: with children A(5), which holds C(7), and B(7), searching for
    /// 7 returns C.
    /// </summary>
    public WCGAINodeRef findChildNode(int _serialize)
    {
        if (_m_lChildNodeList != null)
        {
            WCGAINodeRef t_node = null;
            for (int i = 0; i < _m_lChildNodeList.Count; i++)
            {
                t_node = _m_lChildNodeList[i];
                if (t_node == null)
                {
                    continue;
                }

                if (t_node.serialize == _serialize)
                {
                    return t_node;
                }

                t_node = t_node.findChildNode(_serialize);
                if (t_node != null)
                {
                    return t_node;
                }
            }
        }

        return null;
    }

    /// <summary>
    /// The node callback handles only ai_n, returning true for it and false for any other name. The
    /// name-and-value callback ignores names it does not list.
    /// </summary>
    public static WCGAINodeRef read(XmlNode _rootNode, MainAIRef _aiObj)
    {
        WCGAINodeRef t_obj = new WCGAINodeRef();
        XMLCommonFunc.readXML(_rootNode, t_obj,
            (_obj, _node, _name) =>
            {
                if (_name.Equals("ai_n", StringComparison.OrdinalIgnoreCase))
                {
                    WCGAINodeRef t_child = WCGAINodeRef.read(_node, _aiObj);

                    // A null result is dropped rather than stored, so this path never puts a null
                    // into ChildNodeList.
                    if (t_child != null)
                    {
                        if (_obj._m_lChildNodeList == null)
                        {
                            _obj._m_lChildNodeList = new List<WCGAINodeRef>();
                        }

                        _obj._m_lChildNodeList.Add(t_child);
                    }
                }
                else
                {
                    return false;
                }
                return true;
            },

            (_obj, _name, _value) =>
            {
                // cond, the tar variants and action each overwrite their field, so when several
                // are present the last one processed wins. For example, tar followed by tar_a
                // leaves the tar_a target.
                if (_name.Equals("cond", StringComparison.OrdinalIgnoreCase))
                {
                    // Passed to the condition parser together with the raw value; it holds the AI
                    // id and the configured text.
                    var msg = "ai 配置错误:  ai_id:" + _aiObj.AiId + "  配置内容:" + _value;
                    _obj._m_lAIConditionGroupList = WCGSingleConditionGroupObj.readConditionGroupList(_value, msg);
                }
                else if (_name.Equals("tar", StringComparison.OrdinalIgnoreCase))
                {
                    // tar and tar_b pass the same flags (true, true), tar_a clears only the first
                    // flag, and tar_a_b clears both.
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, true, true);
                }
                else if (_name.Equals("tar_a", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, false, true);
                }
                else if (_name.Equals("tar_b", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, true, true);
                }
                else if (_name.Equals("tar_a_b", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, false, false);
                }
                else if (_name.Equals("action", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_aaActionInfo = _AWCGBasicAIAction.readAIAction(_value);
                }
                else if (_name.Equals("pre_trigger", StringComparison.OrdinalIgnoreCase))
                {
                    // Trigger entries append rather than overwrite, so repeated pre_trigger values
                    // accumulate in order, and the list stays null if none is present.
                    if (_obj._m_lActionPreTriggerList == null)
                    {
                        _obj._m_lActionPreTriggerList = new List<WCGAITriggerObj>();
                    }

                    _obj._m_lActionPreTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
                }
                else if (_name.Equals("done_trigger", StringComparison.OrdinalIgnoreCase))
                {
                    if (_obj._m_lActionDoneTriggerList == null)
                    {
                        _obj._m_lActionDoneTriggerList = new List<WCGAITriggerObj>();
                    }

                    _obj._m_lActionDoneTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
                }
            });

        return t_obj;
    }

    public static WCGAINodeRef read(XmlNode _rootNode, WCGMainAIRef _aiObj)
    {
        // makeNodeSerialize is read in the constructor before readXML runs, so a parent takes its
        // number before any of its children do.
        WCGAINodeRef t_obj = new WCGAINodeRef(_aiObj.makeNodeSerialize);
        XMLCommonFunc.readXML(_rootNode, t_obj,
            (_obj, _node, _name) =>
            {
                if (_name.Equals("ai_n", StringComparison.OrdinalIgnoreCase))
                {
                    // The recursion passes the same WCGMainAIRef, so children draw their numbers
                    // from the same source as their parent.
                    WCGAINodeRef t_child = WCGAINodeRef.read(_node, _aiObj);

                    if (t_child != null)
                    {
                        if (_obj._m_lChildNodeList == null)
                        {
                            _obj._m_lChildNodeList = new List<WCGAINodeRef>();
                        }

                        _obj._m_lChildNodeList.Add(t_child);
                    }
                }
                else
                {
                    return false;
                }
                return true;
            },

            (_obj, _name, _value) =>
            {
                if (_name.Equals("cond", StringComparison.OrdinalIgnoreCase))
                {
                    // Same as in the other overload, except that the id comes from aiId rather
                    // than AiId.
                    var msg = "ai 配置错误:  ai_id:" + _aiObj.aiId + "  配置内容:" + _value;
                    _obj._m_lAIConditionGroupList = WCGSingleConditionGroupObj.readConditionGroupList(_value, msg);
                }
                else if (_name.Equals("tar", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, true, true);
                }
                else if (_name.Equals("tar_a", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, false, true);
                }
                else if (_name.Equals("tar_b", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, true, true);
                }
                else if (_name.Equals("tar_a_b", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_atTarInfo = _AWCGBasicAITar.readAITar(_value, false, false);
                }
                else if (_name.Equals("action", StringComparison.OrdinalIgnoreCase))
                {
                    _obj._m_aaActionInfo = _AWCGBasicAIAction.readAIAction(_value);
                }
                else if (_name.Equals("pre_trigger", StringComparison.OrdinalIgnoreCase))
                {
                    if (_obj._m_lActionPreTriggerList == null)
                    {
                        _obj._m_lActionPreTriggerList = new List<WCGAITriggerObj>();
                    }

                    _obj._m_lActionPreTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
                }
                else if (_name.Equals("done_trigger", StringComparison.OrdinalIgnoreCase))
                {
                    if (_obj._m_lActionDoneTriggerList == null)
                    {
                        _obj._m_lActionDoneTriggerList = new List<WCGAITriggerObj>();
                    }

                    _obj._m_lActionDoneTriggerList.AddRange(WCGAITriggerObj.readTriggerList(_value));
                }
            });

        return t_obj;
    }
}
