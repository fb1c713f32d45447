/*
 * Parses a tutorial condition expression into a tree of WCGTutorialConditionGroupObj nodes. Each
 * bracket pair becomes a child group built by a recursive call. Each run of text between operators
 * becomes a leaf whose conditionObj comes from WCGTutorialConditionObj.readCondition, and a
 * preceding '!' clears that child's trueEnable flag. The operator used inside one bracket level
 * ('|' or '#') is stored as that group's judgeType. _readStringToEnd does the bracket matching for
 * both the group path and the leaf path. Malformed text is logged through _err and parsing
 * continues with what it has.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace SLGGame
{
    [Serializable]
    public class WCGTutorialConditionGroupObj
    {
        public static char _g_bracket_b = '(';
        public static char _g_bracket_e = ')';
        public static char _g_or = '|';
        public static char _g_and = '#';
        static char _g_not = '!';

        /// <summary>
        /// The arrays hold copies of the char values taken when the type is initialized, so
        /// assigning a new character to one of the fields above later does not change what
        /// IndexOfAny searches for.
        /// </summary>
        public static char[] _g_arrTotalSplitArr = new char[] { _g_bracket_b, _g_bracket_e, _g_or, _g_and, _g_not };
        public static char[] _g_arrContainArr = new char[] { _g_bracket_b, _g_bracket_e };

        /// <summary>
        /// False when the node was preceded by an odd number of '!' characters; "!!" cancels out.
        /// </summary>
        public bool trueEnable;

        /// <summary>
        /// readCondition sets this on leaf nodes, and it may be null there when the leaf text is
        /// rejected; bracket groups keep the empty object from the constructor.
        /// </summary>
        public WCGTutorialConditionObj conditionObj;
        /// <summary>
        /// Holds bracket subgroups and leaves in the order they appear in the text.
        /// </summary>
        public List<WCGTutorialConditionGroupObj> childConditionList;
        /// <summary>
        /// Stays at the enum's default value when the group never meets an operator, for example a
        /// single leaf.
        /// </summary>
        public EWCGJudgeChar judgeType;

        /// <summary>
        /// Protected, so instances come from readConditionGroupList; both the list and conditionObj
        /// start non-null.
        /// </summary>
        protected WCGTutorialConditionGroupObj()
        {
            trueEnable = true;
            conditionObj = new WCGTutorialConditionObj();
            childConditionList = new List<WCGTutorialConditionGroupObj>();
        }

        /// <summary>
        /// True for a leaf whose condition type is not NONE, or for a group with at least one
        /// child; a leaf whose readCondition returned null counts as empty.
        /// </summary>
        public bool hasCondition()
        {
            return (conditionObj != null && conditionObj.conditionType != SLGTutorialConditionType.NONE) || (childConditionList != null && childConditionList.Count > 0);
        }

        /// <summary>
        /// Entry point that parses from index 0 at depth 1; _err is a context message logged ahead
        /// of every parse error.
        /// </summary>
        public static WCGTutorialConditionGroupObj readConditionGroupList(string _str, string _err)
        {
            return readConditionGroupList(_str, 0, 1, _err);
        }

        /// <summary>
        /// Worked example "a:1#!(b:2|c:3)": the text before '#' at 3 becomes leaf a:1 and sets AND;
        /// '!' at 4 makes tIsTrue false; '(' at 5 is matched to ')' at 13, and "b:2|c:3" is parsed
        /// recursively into an OR group of two leaves that gets trueEnable false. Returns null only
        /// for a null or empty string.
        /// </summary>
        public static WCGTutorialConditionGroupObj readConditionGroupList(string _str, int _startIdx, int _depth, string _err)
        {
            // A depth beyond 5 is only logged, and parsing still continues.
            if (_depth > 5)
            {
                UnityEngine.Debug.LogError(_err);
                UnityEngine.Debug.LogError(" Notice!!! Single Condition depth more than 5!!! conditionStr: " + _str + " depth: " + _depth);
            }
            if (string.IsNullOrEmpty(_str)) return null;

            WCGTutorialConditionGroupObj tRes = new WCGTutorialConditionGroupObj();
            System.Text.StringBuilder tSb;
            WCGTutorialConditionGroupObj tTempObj = null;

            int tBeginSearchIdx = _startIdx;
            // Pending negation for the next child; it is reset to true after each child is added.
            bool tIsTrue = true;
            int tTempIdx;
            char tSplitChar;

            do
            {
                tTempIdx = _str.IndexOfAny(_g_arrTotalSplitArr, tBeginSearchIdx);
                // The scan position is itself a special character, so no leaf text comes before
                // it.
                if (tTempIdx == tBeginSearchIdx) //  前 匹配到部分 切割符
                {
                    tSplitChar = _str[tTempIdx];
                    if (tSplitChar == _g_bracket_b) //遇到 开括号 (  情况
                    {
                        tSb = new System.Text.StringBuilder();
                        // tSb receives the text inside the brackets without the outer pair;
                        // tTempIdx becomes the matching ')', or -1 when there is none.
                        tTempIdx = _readStringToEnd(_str, tTempIdx, tSb, _err);
                        // The extracted text is parsed as its own string from index 0; an empty
                        // pair "()" gives null and adds no child.
                        tTempObj = readConditionGroupList(tSb.ToString(), 0, _depth + 1, _err);
                        if (tTempObj != null)
                        {
                            tTempObj.trueEnable = tIsTrue;
                            tRes.childConditionList.Add(tTempObj);
                        }
                        tIsTrue = true;
                        // Unclosed bracket: _readStringToEnd has consumed everything after it, so
                        // parsing stops.
                        if (tTempIdx == -1) break;
                    }
                    else if (tSplitChar == _g_bracket_e) // 遇到 闭括号 情况
                    {
                        // A stray ')' is logged and skipped.
                        UnityEngine.Debug.LogError(_err);
                        UnityEngine.Debug.LogError("Read Single Condition Err: " + _str + " there is a ex ')' !");
                    }
                    else if (tSplitChar == _g_or) // 遇到 或 情况
                    {
                        // Mixing operators at one level is only logged, and the last operator seen
                        // still overwrites judgeType.
                        if (tRes.judgeType == EWCGJudgeChar.AND) {
                            UnityEngine.Debug.LogError(_err);
                            UnityEngine.Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                        }
                        tRes.judgeType = EWCGJudgeChar.OR;
                    }
                    else if (tSplitChar == _g_and)// 遇到 与 情况
                    {
                        if (tRes.judgeType == EWCGJudgeChar.OR) {
                            UnityEngine.Debug.LogError(_err);
                            UnityEngine.Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                        }
                        tRes.judgeType = EWCGJudgeChar.AND;
                    }
                    else if (tSplitChar == _g_not) {// 遇到 非 情况
                        // Toggles rather than sets, so consecutive '!' characters cancel in pairs.
                        tIsTrue = !tIsTrue;
                    }
                    // For '(' this moves past the matching ')'.
                    tBeginSearchIdx = tTempIdx + 1;
                }
                else if (tTempIdx != -1) // 匹配到 有条件 情况: 如: value == 2 |
                {
                    // Leaf text starts at the scan position and runs up to the special character
                    // that was found.
                    tSb = new System.Text.StringBuilder(_str.Substring(tBeginSearchIdx, tTempIdx - tBeginSearchIdx));
                    tSplitChar = _str[tTempIdx];

                    // A '(' or ')' does not end a leaf; bracket text is copied into it, so
                    // "t:f(x)|..." keeps "t:f(x)" as one leaf. Only '|', '#' or '!' end a leaf.
                    while (tTempIdx != -1 && tSplitChar != _g_or && tSplitChar != _g_and) // 如果当前单个条件后还有'('':'
                    {
                        if (tSplitChar == _g_bracket_b)
                        {
                            // The outer brackets are re-added around the inner text that
                            // _readStringToEnd writes, so a closed pair keeps its original
                            // spelling in the leaf.
                            tSb.Append(_g_bracket_b);
                            tTempIdx = _readStringToEnd(_str, tTempIdx, tSb, _err);
                            tSb.Append(_g_bracket_e);
                            if (tTempIdx == -1) break;
                            tBeginSearchIdx = tTempIdx + 1;
                            // Text after the ')' up to the next special character also belongs to
                            // this leaf.
                            tTempIdx = _str.IndexOfAny(_g_arrTotalSplitArr, tBeginSearchIdx);
                            if (tTempIdx == -1)
                            {
                                tSb.Append(_str.Substring(tBeginSearchIdx));
                            }
                            else
                            {
                                tSb.Append(_str.Substring(tBeginSearchIdx, tTempIdx - tBeginSearchIdx));
                            }
                        }
                        else if (tSplitChar == _g_bracket_e)
                        {
                            // Here a stray ')' is dropped from the leaf text, while the text after
                            // it is kept.
                            UnityEngine.Debug.LogError(_err + "Read Single Condition Err: " + _str + " there is a ex ')' !");
                            // 如果括号不匹配，直接拼
                            tBeginSearchIdx = tTempIdx + 1;
                            tTempIdx = _str.IndexOfAny(_g_arrTotalSplitArr, tBeginSearchIdx);
                            if (tTempIdx == -1)
                            {
                                tSb.Append(_str.Substring(tBeginSearchIdx));
                            }
                            else
                            {
                                tSb.Append(_str.Substring(tBeginSearchIdx, tTempIdx - tBeginSearchIdx));
                            }
                        }
                        else
                        {
                            break;
                        }
                        if (tTempIdx != -1) tSplitChar = _str[tTempIdx];
                    }
                    // The character that ended the leaf sets the group operator in the same way as
                    // the operator branches above; a '!' leaves judgeType unchanged.
                    if (tTempIdx != -1)
                    {
                        if (tSplitChar == _g_or)
                        {
                            if (tRes.judgeType == EWCGJudgeChar.AND) {
                                UnityEngine.Debug.LogError(_err);
                                UnityEngine.Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                            }
                            tRes.judgeType = EWCGJudgeChar.OR;
                        }
                        else if (tSplitChar == _g_and)
                        {
                            if (tRes.judgeType == EWCGJudgeChar.OR) {
                                UnityEngine.Debug.LogError(_err);
                                UnityEngine.Debug.LogError("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
                            }
                            tRes.judgeType = EWCGJudgeChar.AND;
                        }
                    }

                    tTempObj = new WCGTutorialConditionGroupObj();
                    // readCondition may return null, and the leaf is added either way.
                    tTempObj.conditionObj = WCGTutorialConditionObj.readCondition(tSb.ToString());
                    tTempObj.trueEnable = tIsTrue;
                    tIsTrue = true;
                    tRes.childConditionList.Add(tTempObj);
                    // Skips the '|' or '#' that ended this leaf (a '!' is kept for the next pass);
                    // at the end of input this is 0, but the loop exits on tTempIdx == -1 first.
                    tBeginSearchIdx = (tTempIdx != -1 && tSplitChar == _g_not) ? tTempIdx : tTempIdx + 1;
                }
                else // 剩余最后一段条件: 如: value == 2
                {
                    // Last leaf with no special character after it; tTempIdx is -1 here, so the
                    // loop ends.
                    tSb = new StringBuilder(_str.Substring(tBeginSearchIdx));
                    tTempObj = new WCGTutorialConditionGroupObj();
                    tTempObj.conditionObj = WCGTutorialConditionObj.readCondition(tSb.ToString());
                    tTempObj.trueEnable = tIsTrue;
                    tIsTrue = true;
                    tRes.childConditionList.Add(tTempObj);
                }
            }
            while (tTempIdx != -1 && tBeginSearchIdx < _str.Length);
            return tRes;
        }

        /// <summary>
        /// Copies the text inside the bracket at _startIndex into _recBuilder, nested pairs
        /// included and the outer pair excluded, and returns the index of the matching ')'. Example
        /// "(a(b)c)" from 0: "a" is appended and the count rises to 2, then "(b" is appended and
        /// the count drops to 1, then ")c" and the count reaches 0, returning 6 with "a(b)c" in the
        /// builder. Without a matching ')', the rest of the string is appended and -1 is returned.
        /// </summary>
        protected static int _readStringToEnd(string _str, int _startIndex, StringBuilder _recBuilder, string _err)
        {
            int tLoopIdx = _startIndex;
            char tSplitChar = '\0';
            // Starts at 1 for the bracket at _startIndex; each '(' adds one and each ')' subtracts
            // one.
            int tTotalBracketPairingCount = 1;
            do
            {
                _startIndex = tLoopIdx + 1;
                tLoopIdx = _str.IndexOfAny(_g_arrContainArr, _startIndex);
                if (tLoopIdx == -1)
                {
                    UnityEngine.Debug.LogError(_err);
                    UnityEngine.Debug.LogError("Read Single Condition Err: " + _str + " there is no ')' to be fixed!");
                    _recBuilder.Append(_str, _startIndex, _str.Length - _startIndex);
                    return -1;
                }
                // Each bracket found is appended one pass later, so the final matching ')' is
                // never written.
                if (tSplitChar != '\0') _recBuilder.Append(tSplitChar);
                _recBuilder.Append(_str.Substring(_startIndex, tLoopIdx - _startIndex));
                tSplitChar = _str[tLoopIdx];
                if (tSplitChar == _g_bracket_e)
                {
                    tTotalBracketPairingCount--;
                }
                else
                {
                    tTotalBracketPairingCount++;
                }
            }
            while (tTotalBracketPairingCount > 0);
            return tLoopIdx;
        }
    }
}
