/*
 * Builds AI target selectors and a trigger from colon-separated config strings, and parses nested
 * AND/OR condition expressions into a tree. Each selector's static read splits its string into
 * fields, parses them in a fixed order into private fields, and reports its kind through tarType.
 * Every selector except the special one catches any parse failure, logs the whole input and
 * returns null. Condition text is handed to WCGBothConditionGroupObj, which splits it on '(' ')'
 * '|' '#' into groups whose leaves are WCGBothConditionObj. Each leaf keeps its type and raw text
 * and parses the condition itself only when first asked for it.
 */
using System;
using System.Collections.Generic;
using SLGGame.RefData;
using SLGGame.Utility;
using AmazingGameFramework;
using static SLGBattle.Services;

/// <summary>
/// Nearest-target selector read from "range:relation:moveType...".
/// </summary>
public class WCGAITarNearest: _AWCGBasicAITar
{
    private int _m_iRange;
    private int _m_eRelationType;
    private int _m_iMoveType;

    public WCGAITarNearest()
    {
        _m_iRange = 0;
        _m_iMoveType = 0;
    }

    /// <summary>
    /// For example, "5:enemy:x" gives range 5, relation bits from "enemy", and move-type bits read
    /// from index 2 onward. A missing field or a non-integer range throws inside the try, so the
    /// result is null.
    /// </summary>
    public static WCGAITarNearest read(string _infoStr)
    {
        WCGAITarNearest inst = new WCGAITarNearest();
        // The split has no limit, so any number of move-type fields after index 1 stay separate
        // entries for the move-type reader.
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' });
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[1]);
            // The helper receives the whole array and a start index rather than one field, so it
            // can consume every trailing field.
            inst._m_iMoveType = WCGResCommon.readMoveTypeBitValue(arrConditionInfo, 2);
            return inst;
        }
        catch (Exception)
        {
            // Any failure, whether a bad integer, an unknown relation or a missing field, ends
            // here and read returns null instead of a partly filled instance.
            Debug.LogError("Error Format for AI Tar - Near_Tar example: enum:range:enemy_type Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.NEAR_TAR; } }
}

/// <summary>
/// Nearest-target selector with an optional condition expression as its third field.
/// </summary>
public class WCGAITarNearestCondition: _AWCGBasicAITar
{
    private int _m_iRange;
    private int _m_eRelationType;

    private WCGBothConditionGroupObj _m_lConditionList;

    public WCGAITarNearestCondition()
    {
    }

    public static WCGAITarNearestCondition read(string _infoStr)
    {
        WCGAITarNearestCondition inst = new WCGAITarNearestCondition();
        // The limit of 3 keeps everything after the second colon as one string, because condition
        // leaves such as "TYPE:a:b" contain colons themselves.
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' }, 3);
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[1]);
            // With only two fields the condition list stays null, so the selector has no extra
            // filter.
            if (arrConditionInfo.Length > 2)
                inst._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList(arrConditionInfo[2]);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("条件配置错误 - NEAR_TAR_D_COND example: enum:range:enemy_type Error Str: " + _infoStr);
        }
        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.NEAR_TAR_D_COND; } }
}

/// <summary>
/// Sort-based selector read from "range:sortCondition:relation:moveType...".
/// </summary>
public class WCGAITarSort : _AWCGBasicAITar
{
    private int _m_iRange;
    private EWCGSortCondition _m_eSortCondition;
    private int _m_eRelationType;
    private int _m_iMoveType;

    public WCGAITarSort()
    {
    }

    public static WCGAITarSort read(string _infoStr)
    {
        WCGAITarSort inst = new WCGAITarSort();
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' });
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            // The enum name is matched case-insensitively; an unknown name throws and is caught
            // below.
            inst._m_eSortCondition= (EWCGSortCondition)Enum.Parse(typeof(EWCGSortCondition), arrConditionInfo[1], true);

            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[2]);
            // Move-type fields start at index 3 because the sort condition takes index 1.
            inst._m_iMoveType = WCGResCommon.readMoveTypeBitValue(arrConditionInfo, 3);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - SORT_TAR Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SORT_TAR; } }
}

/// <summary>
/// Same field layout and parsing as WCGAITarSort; only the reported tarType differs.
/// </summary>
public class WCGAITarSortAll : _AWCGBasicAITar
{
    private int _m_iRange;
    private EWCGSortCondition _m_eSortCondition;
    private int _m_eRelationType;
    private int _m_iMoveType;

    public WCGAITarSortAll()
    {
    }

    public static WCGAITarSortAll read(string _infoStr)
    {
        WCGAITarSortAll inst = new WCGAITarSortAll();
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' });
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eSortCondition = (EWCGSortCondition)Enum.Parse(typeof(EWCGSortCondition), arrConditionInfo[1], true);

            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[2]);
            inst._m_iMoveType = WCGResCommon.readMoveTypeBitValue(arrConditionInfo, 3);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - SORT_ALL Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SORT_ALL; } }
}

/// <summary>
/// Sort selector over the whole set, with an optional condition expression that uses the AND/OR
/// group parser.
/// </summary>
public class WCGAITarSortAllCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private EWCGSortCondition _m_eSortCondition;
    private int _m_eRelationType;

    private WCGBothConditionGroupObj _m_lConditionList;

    public WCGAITarSortAllCondition()
    {
    }

    public static WCGAITarSortAllCondition read(string _infoStr)
    {
        WCGAITarSortAllCondition inst = new WCGAITarSortAllCondition();
        // The limit of 4 keeps the condition expression in index 3 intact even though it contains
        // colons.
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' }, 4);
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eSortCondition = (EWCGSortCondition)Enum.Parse(typeof(EWCGSortCondition), arrConditionInfo[1], true);

            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[2]);
            // Without a fourth field the condition list stays null.
            if (arrConditionInfo.Length > 3)
                inst._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList(arrConditionInfo[3]);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - SORT_ALL_D_COND Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SORT_ALL_D_COND; } }
}

/// <summary>
/// Like the condition sort-all selector, but the fourth field is parsed as a single-condition
/// group, which takes an error header for its own messages.
/// </summary>
class WCGAITarSortAllSCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private EWCGSortCondition _m_eSortCondition;
    private int _m_eRelationType;

    private WCGSingleConditionGroupObj _m_lConditionList;

    public WCGAITarSortAllSCondition()
    {
    }

    public static WCGAITarSortAllSCondition read(string _infoStr)
    {
        WCGAITarSortAllSCondition inst = new WCGAITarSortAllSCondition();
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' }, 4);
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eSortCondition = (EWCGSortCondition)Enum.Parse(typeof(EWCGSortCondition), arrConditionInfo[1], true);

            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[2]);
            if (arrConditionInfo.Length > 3)
            {
                // The header carries the raw condition text so that errors reported by the group
                // parser show which string failed.
                string strErrHead = "选择最近目标条件错误:" + arrConditionInfo[3];
                inst._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList(arrConditionInfo[3], strErrHead);
            }
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - SORT_ALL_S_COND Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SORT_ALL_S_COND; } }
}

/// <summary>
/// Sort selector with an optional AND/OR condition expression in field 3; the split limit of 4
/// keeps that expression whole.
/// </summary>
public class WCGAITarSortCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private EWCGSortCondition _m_eSortCondition;
    private int _m_eRelationType;
    private WCGBothConditionGroupObj _m_lConditionList;

    public WCGAITarSortCondition()
    {
    }

    public static WCGAITarSortCondition read(string _infoStr)
    {
        WCGAITarSortCondition inst = new WCGAITarSortCondition();
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' }, 4);
        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eSortCondition = (EWCGSortCondition)Enum.Parse(typeof(EWCGSortCondition), arrConditionInfo[1], true);

            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[2]);
            if (arrConditionInfo.Length > 3)
                inst._m_lConditionList = WCGBothConditionGroupObj.readConditionGroupList(arrConditionInfo[3]);
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - SORT_TAR_D_COND Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SORT_TAR_D_COND; } }
}

/// <summary>
/// Sort selector whose optional fourth field is a single-condition group.
/// </summary>
class WCGAITarSortSCondition : _AWCGBasicAITar
{
    private int _m_iRange;
    private EWCGSortCondition _m_eSortCondition;
    private int _m_eRelationType;
    private WCGSingleConditionGroupObj _m_lConditionList;

    public WCGAITarSortSCondition()
    {
    }

    public static WCGAITarSortSCondition read(string _infoStr)
    {
        WCGAITarSortSCondition inst = new WCGAITarSortSCondition();
        string[] arrConditionInfo = _infoStr.Split(new char[] { ':' }, 4);
        // Fewer than three fields are rejected before parsing, so this error path logs without
        // going through an exception.
        if (arrConditionInfo.Length < 3)
        {
            Debug.LogError("Error Format for AI Tar - SORT_TAR_S_COND Error Str: " + _infoStr);
            return null;
        }

        try
        {
            inst._m_iRange = int.Parse(arrConditionInfo[0]);
            inst._m_eSortCondition = (EWCGSortCondition)Enum.Parse(typeof(EWCGSortCondition), arrConditionInfo[1], true);
            inst._m_eRelationType = WCGResCommon.readRelationBitValue(arrConditionInfo[2]);

            if (arrConditionInfo.Length > 3)
            {
                string strErrHead = "选择最近目标条件错误:" + arrConditionInfo[3];
                inst._m_lConditionList = WCGSingleConditionGroupObj.readConditionGroupList(arrConditionInfo[3], strErrHead);
            }
            return inst;
        }
        catch (Exception)
        {
            Debug.LogError("Error Format for AI Tar - SORT_TAR_S_COND Error Str: " + _infoStr);
        }

        return null;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SORT_TAR_S_COND; } }
}

/// <summary>
/// Special target chosen by name only; the constructor is protected, so read is the way to create
/// one.
/// </summary>
public class WCGAITarSpecial : _AWCGBasicAITar
{
    private EWCGAITarSpecialType _m_eSpecialType;

    protected WCGAITarSpecial()
    {
        _m_eSpecialType = EWCGAITarSpecialType.NONE;
    }

    public static WCGAITarSpecial read(string _infoStr)
    {
        var inst = new WCGAITarSpecial();
        // There is no try here: an unknown or null name makes Enum.Parse throw to the caller
        // instead of returning null.
        inst._m_eSpecialType = (EWCGAITarSpecialType) Enum.Parse(typeof (EWCGAITarSpecialType), _infoStr, true);
        return inst;
    }

    public override EWCGAITarType tarType { get { return EWCGAITarType.SPECIAL; } }
}

/// <summary>
/// Trigger of the special kind, identified by one enum value parsed from the whole string.
/// </summary>
public class WCGAITriggerSpecial : _AWCGBasicAITrigger
{
    private EWCGAITriggerSpecialType _m_eType;

    public WCGAITriggerSpecial()
    {
    }

    public EWCGAITriggerSpecialType Type
    {
        get { return _m_eType; }
    }

    public static WCGAITriggerSpecial read(string _infoStr)
    {
        var inst = new WCGAITriggerSpecial();
        // As with the special target, a bad name throws out of read.
        inst._m_eType = (EWCGAITriggerSpecialType)Enum.Parse(typeof(EWCGAITriggerSpecialType), _infoStr, true);
        return inst;
    }

    // @ base fuctions
    #region base functions

    public override EWCGAITriggerType triggerType
    {
        get { return EWCGAITriggerType.SPECIAL; }
    }

    #endregion
}

/// <summary>
/// Node of a condition tree. A leaf holds conditionObj, while an inner node holds
/// childConditionList combined by judgeType.
/// </summary>
[Serializable]
public class WCGBothConditionGroupObj
{
    /// <summary>
    /// Separators of the expression syntax: brackets group, '|' means OR and '#' means AND.
    /// </summary>
    private static char _g_bracket_b = '(';
    private static char _g_bracket_e = ')';
    private static char _g_or = '|';
    private static char _g_and = '#';

    /// <summary>
    /// The full set is used to find the next token of any kind; the bracket-only set is used when
    /// matching parentheses.
    /// </summary>
    private static char[] _g_arrTotalSplitArr = new char[] { _g_bracket_b, _g_bracket_e, _g_or, _g_and };
    private static char[] _g_arrContainArr = new char[] { _g_bracket_b, _g_bracket_e };

    public WCGBothConditionObj conditionObj;
    public List<WCGBothConditionGroupObj> childConditionList;
    public EWCGJudgeChar judgeType;



    /// <summary>
    /// A new node starts with an empty condition object and an empty child list. Parsed leaves
    /// replace conditionObj, and it can become null when a leaf fails to parse.
    /// </summary>
    protected WCGBothConditionGroupObj() 
    {
        conditionObj = new WCGBothConditionObj();
        childConditionList = new List<WCGBothConditionGroupObj>();
    }

    /// <summary>
    /// A node counts as having a condition if its own object has a type other than NONE or if it
    /// has at least one child.
    /// </summary>
    public bool hasCondition()
    {
        //底层CondObj只会是非条件或这有子节点
        return (conditionObj != null && conditionObj.conditionType != EWCGBothConditionType.NONE)
            || (childConditionList != null && childConditionList.Count > 0);
    }

    /// <summary>
    /// 读取条件列表    
    /// </summary>
    public static WCGBothConditionGroupObj readConditionGroupList(string _str)
    {
        // Parsing starts at index 0 at nesting depth 1.
        return readConditionGroupList(_str, 0, 1);
    }
    
    /// <summary>
    /// For example, "A:1|B:2" yields an OR node with leaves "A:1" and "B:2", and "(A:1#B:2)|C:3"
    /// yields an OR node whose first child is an AND group built from the bracketed text.
    /// </summary>
    public static WCGBothConditionGroupObj readConditionGroupList(string _str, int _startIdx, int _depth)
    {
        // Deep nesting is only logged; parsing continues regardless.
        if (_depth > 5)
        {
            Debug.LogError(" Notice!!! BothCondition depth more than 5!!! conditionStr: " + _str + " depth: " + _depth);
        }
        // Empty input gives null rather than an empty group, so callers treat a missing condition
        // as null.
        if (string.IsNullOrEmpty(_str)) return null;
        var conditionGroup = new WCGBothConditionGroupObj();
        int parseIdx = _startIdx;
        int charIdx;
        // Each pass consumes one token: a separator at the current position, a leaf that ends at
        // the next separator, or the final leaf.
        do
        {
            charIdx = _str.IndexOfAny(_g_arrTotalSplitArr, parseIdx);
            // The next separator is right at the cursor, so it is handled alone with no leaf text
            // before it.
            if (charIdx == parseIdx)
            {
                char nextChar = _str[charIdx];
                if (nextChar == _g_bracket_b)
                {
                    System.Text.StringBuilder builder = new System.Text.StringBuilder();
                    // Collects the bracket contents without the outer pair and moves charIdx to
                    // the matching ')', or to -1 if it is unbalanced.
                    charIdx = _readStringToEnd(_str, charIdx, builder);
                    // The inner text is parsed recursively from index 0 of its own string, one
                    // level deeper.
                    WCGBothConditionGroupObj child = readConditionGroupList(builder.ToString(), 0, _depth + 1);
                    if (child != null)
                        conditionGroup.childConditionList.Add(child);

                    // An unbalanced bracket ends parsing and keeps the children read so far.
                    if (charIdx == -1) break;
                }
                else if (nextChar == _g_bracket_e)
                {
                    // A ')' with no open bracket is only logged and skipped.
                    Debug.LogError("Read Single Condition Err: " + _str + " there is a ex ')' !");
                }
                else if (nextChar == _g_or)
                {
                    // A group may use one relation symbol; mixing them is logged, and the last
                    // symbol seen wins.
                    if (conditionGroup.judgeType == EWCGJudgeChar.AND)
                    {
                        Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                    }
                    conditionGroup.judgeType = EWCGJudgeChar.OR;
                }
                else if (nextChar == _g_and)
                {
                    if (conditionGroup.judgeType == EWCGJudgeChar.OR)
                    {
                        Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                    }
                    conditionGroup.judgeType = EWCGJudgeChar.AND;
                }
                // Steps past the separator that was just handled.
                parseIdx = charIdx + 1;
            }
            //后文有符号
            else if (charIdx != -1)
            {
                // Leaf text runs up to the next separator. Brackets that follow leaf text belong
                // to the leaf (for example, "X:(a|b)") and are copied in rather than forming a
                // group.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(_str.Substring(parseIdx, charIdx - parseIdx));
                char nextChar = _str[charIdx];
                // Gathers text until a '|' or '#' at this level, or the end of the string, closes
                // the leaf.
                while(charIdx != -1 && nextChar != _g_or && nextChar != _g_and)
                {
                    //前1后2
                    if (nextChar == _g_bracket_b)
                    {
                        // The helper strips the outer pair, so the brackets are added back around
                        // the copied contents.
                        builder.Append(_g_bracket_b);
                        charIdx = _readStringToEnd(_str, charIdx, builder);
                        builder.Append(_g_bracket_e);
                        if (charIdx == -1) break; //结束

                        // Continues with any text after the ')' up to the next separator.
                        parseIdx = charIdx + 1;
                        charIdx = _str.IndexOfAny(_g_arrTotalSplitArr, parseIdx);
                        if (charIdx == -1)
                        {
                            builder.Append(_str.Substring(parseIdx)); // 一直到字符串的末尾
                        }
                        else
                        {
                            builder.Append(_str.Substring(parseIdx, charIdx - parseIdx));
                        }
                    }
                    //(1) a|(b|c)g   (2) empty|)e    
                    else if (nextChar == _g_bracket_e)
                    {
                        // A stray ')' inside leaf text is dropped, and the text after it is
                        // appended.
                        parseIdx = charIdx + 1;
                        charIdx = _str.IndexOfAny(_g_arrTotalSplitArr, parseIdx);
                        if (charIdx == -1)
                        {
                            builder.Append(_str.Substring(parseIdx)); // 一直到字符串的末尾
                        }
                        else
                        {
                            builder.Append(_str.Substring(parseIdx, charIdx - parseIdx));
                        }
                    }
                    if (charIdx != -1)
                    {
                        nextChar = _str[charIdx];
                    }
                }

                // The separator that closed the leaf sets the group relation, with the same mixing
                // check as above.
                if (charIdx != -1)
                {
                    if (nextChar == _g_or)
                    {
                        if (conditionGroup.judgeType == EWCGJudgeChar.AND)
                        {
                            Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                        }
                        conditionGroup.judgeType = EWCGJudgeChar.OR;
                    }
                    else if (nextChar == _g_and)
                    {
                        if (conditionGroup.judgeType == EWCGJudgeChar.OR)
                        {
                            Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                        }
                        conditionGroup.judgeType = EWCGJudgeChar.AND;
                    }
                }

                // Each leaf becomes its own child node. readCondition may return null for text
                // without a type prefix, and the child is still added.
                var childGroup = new WCGBothConditionGroupObj();
                childGroup.conditionObj = WCGBothConditionObj.readCondition(builder.ToString());
                conditionGroup.childConditionList.Add(childGroup);
                // When charIdx is -1, this resets parseIdx to 0, but the loop condition stops on
                // charIdx anyway.
                parseIdx = charIdx + 1;
            }
            //后文无符号
            else
            {
                // No separator remains, so the rest of the string is the last leaf.
                System.Text.StringBuilder builder = new System.Text.StringBuilder(_str.Substring(parseIdx));
                var childGroup = new WCGBothConditionGroupObj();
                childGroup.conditionObj = WCGBothConditionObj.readCondition(builder.ToString());
                conditionGroup.childConditionList.Add(childGroup);
            }
        } while (charIdx != -1 && parseIdx < _str.Length);

        return conditionGroup;
    }

    /// <summary>
    // depth 镶套深度（不一定是括号的数量）, StringBuilder出现的括号做格式化（除了原来的第一个和最后一个）
    /// </summary>
    /// <returns>-1：格式错误等返回了无有效值, 否则为匹配的右括号所在位置</returns>
    protected static int _readStringToEnd(string _str, int _startIndex, System.Text.StringBuilder _recBuilder)
    {
        // Starting from an open bracket, depth counts unmatched brackets. For "(a(b)c)" at index
        // 0, the builder gets "a", then "(b", then ")c", and the method returns 6. Inner brackets
        // are kept, and the outer pair is left out.
        int depth = 1; // 当前深度，以及需要匹配的括号数
        int parseIdx = _startIndex;
        char lastChar = '\0';
        do
        {
            _startIndex = parseIdx + 1;
            parseIdx = _str.IndexOfAny(_g_arrContainArr, _startIndex);
            // Running out of brackets before depth reaches 0 means the expression is unbalanced;
            // the rest of the text is still copied so the caller can parse what exists.
            if (parseIdx == -1)
            {
                Debug.LogError("Read Single Condition Err: " + _str + " there is no ')' to be fixed!");
                _recBuilder.Append(_str, _startIndex, _str.Length - _startIndex);
                return -1;
            }

            // The bracket found on the previous pass is written only now, so the final matching
            // ')' is never appended.
            if (lastChar !='\0')
            {
                _recBuilder.Append(lastChar);
            }
            _recBuilder.Append(_str.Substring(_startIndex, parseIdx - _startIndex));

            lastChar = _str[parseIdx];
            if (lastChar == _g_bracket_e)
                depth--;
            else
                depth++;
        } while (depth > 0);

        // Index of the ')' that brought depth back to 0.
        return parseIdx;
    }
}


/// <summary>
/// 条件必须是只含一个值得类型
/// </summary>
[Serializable]
public class WCGBothConditionObj
{
    /// <summary>
    /// Leaf condition stored as its type plus the raw text after the type prefix; the parsed
    /// condition is built only when first requested.
    /// </summary>
    public EWCGBothConditionType conditionType;

    /// <summary>
    /// The parsed object and its init flag are left out of serialization, so a deserialized leaf
    /// parses again from infoStr.
    /// </summary>
    [NonSerialized]
    private _AWCGBasicBothCondition _m_cConditionInfo;
    public string infoStr = String.Empty;
    [NonSerialized]
    private bool _m_bInit = false;

    public _AWCGBasicBothCondition condition
    {
        get
        {
            // The flag is set before parsing, so a failed parse is logged once and null is cached
            // and returned on every later access.
            if (_m_bInit == false)
            {
                _m_bInit = true;
                _m_cConditionInfo = _AWCGBasicBothCondition.readCondition(conditionType, infoStr);
                if (_m_cConditionInfo == null)
                {
                    Debug.LogError("条件数据读取失败:" + conditionType + ":" + infoStr);
                }

                // The raw text is cleared once it has been used, so afterwards only the parsed
                // object holds the data.
                infoStr = String.Empty;
            }

            return _m_cConditionInfo;
        }
    }

    public WCGBothConditionObj()
    {
    }

    /// <summary>
    /// Splits at the first colon: "P_COMP:a:b" gives type "P_COMP" and info "a:b".
    /// </summary>
    public static WCGBothConditionObj readCondition(string _str)
    {
        int idx = _str.IndexOf(':');
        // No colon, or a colon at index 0, means there is no type prefix, so there is no leaf.
        if (idx <= 0)
            return null;

        string typeName = _str.Substring(0, idx);

        // An unknown type name throws out of this method and through readConditionGroupList to the
        // caller.
        EWCGBothConditionType parsedType = (EWCGBothConditionType)Enum.Parse(typeof(EWCGBothConditionType), typeName, true);
        string desStr = _str.Substring(idx+1);
        if (parsedType == EWCGBothConditionType.NONE)
            return null;

        var result = new WCGBothConditionObj();
        result.conditionType = parsedType;
        result.infoStr = desStr;
        return result;
    }
}
