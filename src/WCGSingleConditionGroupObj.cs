/*
 * Parses a condition expression into a tree: '(' and ')' group terms, '|' joins siblings with OR
 * and '#' joins them with AND. readConditionGroupList walks the string from left to right. Each
 * text between operators becomes a leaf whose conditionObj comes from
 * WCGSingleConditionObj.readCondition. Each bracketed part becomes a child group, parsed
 * recursively from the text that _readStringToEnd collects. Mixed operators, a stray ')' or a
 * missing ')' are logged, and parsing goes on.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;

using SLGBattle;

[Serializable]
public class WCGSingleConditionGroupObj
{
    /// <summary>
    /// In group nodes this stays the default object with type NONE. Leaves replace it with the
    /// parsed condition, which can be null.
    /// </summary>
    public WCGSingleConditionObj conditionObj;

	public List<WCGSingleConditionGroupObj> childConditionList;

	/// <summary>
	/// Only one operator is allowed per bracket level. If both appear, an error is logged and the
	/// last one read wins.
	/// </summary>
	public EWCGJudgeChar judgeType;

    protected WCGSingleConditionGroupObj()
    {
        conditionObj = new WCGSingleConditionObj();

        childConditionList = new List<WCGSingleConditionGroupObj>();
		                
    }

    /// <summary>
    /// True for a leaf with a real condition type, or for any node that has children.
    /// </summary>
    public bool hasCondition()
    {
        return (null != conditionObj && EWCGSingleConditionType.NONE != conditionObj.conditionType) ||
            (null != childConditionList && childConditionList.Count > 0);
    }

	private static char _g_bracket_b = '(';
	private static char _g_bracket_e = ')';
	private static char _g_or = '|';
	private static char _g_and = '#';

	private static char[] _g_arrTotalSplitArr = new char[]{_g_bracket_b, _g_bracket_e, _g_or, _g_and };
	private static char[] _g_arrContainArr = new char[]{ _g_bracket_b, _g_bracket_e };

	public static WCGSingleConditionGroupObj readConditionGroupList( String _str ,string _err)
	{
		return readConditionGroupList (_str, 0, 1, _err);
	}

	/// <summary>
	/// Example: "a:1#(b:2|c:3)" gives an AND group holding the leaf "a:1" and an OR child group
	/// with the leaves "b:2" and "c:3". Depth beyond 5 is only logged, and parsing continues.
	/// </summary>
	public static WCGSingleConditionGroupObj readConditionGroupList( String _str, int _startIdx, int _depth, string _err)
	{
		if (_depth > 5) {
			Services.Debug.LogError( _err );
			Services.Debug.LogError (" Notice!!! Single Condition depth more than 5!!! conditionStr: "+_str +" depth: "+ _depth);
		}

        if (string.IsNullOrEmpty(_str))
        {
			
            return null;
        }

        WCGSingleConditionGroupObj d = new WCGSingleConditionGroupObj();

		int startIdx = _startIdx;
		int idx = -1;
		do{
			idx = (_str.IndexOfAny (_g_arrTotalSplitArr, startIdx));
			// A delimiter sits right at the current position, so it is either the start of a
			// bracketed group or an operator between operands.
			if(idx == startIdx){
				char c = _str [idx];
				if (c == _g_bracket_b) {
					StringBuilder buider = new StringBuilder ();
					// idx becomes the index of the matching ')', or -1 if there is none. Even
					// then, the partial text is still parsed as a child before the loop stops.
					idx = _readStringToEnd (_str, idx, buider, _err);
					WCGSingleConditionGroupObj childD = readConditionGroupList (buider.ToString (), 0, _depth + 1, _err);
					if (null != childD) {
						d.childConditionList.Add (childD);
						childD = null;
					}
					if (idx == -1) {
						break;
					}
				} else if(c == _g_bracket_e){
					Services.Debug.LogError (_err);
					Services.Debug.LogError ("Read Single Condition Err: " + _str + " there is a ex ')' !");
				} else if (c == _g_or) {
					if (d.judgeType == EWCGJudgeChar.AND) {
						Services.Debug.LogError (_err);
						Services.Debug.LogError ("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
					}
					d.judgeType = EWCGJudgeChar.OR;
				} else if (c == _g_and) {
					if (d.judgeType == EWCGJudgeChar.OR) {
						Services.Debug.LogError (_err);
						Services.Debug.LogError ("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
					}
					d.judgeType = EWCGJudgeChar.AND;
				}

				startIdx = idx + 1;
			} else if( idx != -1 ){
				StringBuilder builder = new StringBuilder (_str.Substring (startIdx, idx - startIdx));
				char c = _str [idx];
				while(idx != -1 && c != _g_or && c != _g_and){
					if (c == _g_bracket_b) {
						builder.Append(_g_bracket_b);
						idx = _readStringToEnd (_str, idx, builder, _err);
						builder.Append(_g_bracket_e);
						if (idx == -1) {
							break;
						}

						startIdx = idx + 1;

						idx = (_str.IndexOfAny (_g_arrTotalSplitArr, startIdx));
						if (-1 == idx) {
							builder.Append (_str.Substring (startIdx));
						} else {
							builder.Append (_str.Substring (startIdx, idx - startIdx));
						}
					} else if (c == _g_bracket_e) {
						Services.Debug.LogError (_err + "Read Single Condition Err: " + _str + " there is a ex ')' !");
						startIdx = idx + 1;

						idx = (_str.IndexOfAny (_g_arrTotalSplitArr, startIdx));
						if (-1 == idx) {
							builder.Append (_str.Substring (startIdx));
						} else {
							builder.Append (_str.Substring (startIdx, idx - startIdx));
						}
					}
					if (idx != -1) {
						c = _str [idx];
					}
				}

				// The operator that follows the operand sets the judge type of this group.
				if (idx != -1) {
					if (c == _g_or) {
						if (d.judgeType == EWCGJudgeChar.AND) {
							Services.Debug.LogError (_err);
							Services.Debug.LogError ("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
						}
						d.judgeType = EWCGJudgeChar.OR;
					} else if (c == _g_and) {
						if (d.judgeType == EWCGJudgeChar.OR) {
							Services.Debug.LogError (_err);
							Services.Debug.LogError ("同一个括号内使用不同的关系符号, 只能使用一个关系符号  '|' 或者 '~'");
						}
						d.judgeType = EWCGJudgeChar.AND;
					}
				}

				WCGSingleConditionGroupObj childD = new WCGSingleConditionGroupObj ();
				childD.conditionObj = WCGSingleConditionObj.readCondition (builder.ToString ());
				d.childConditionList.Add (childD);
				childD = null;

				// When idx is -1 this gives 0, but the loop ends anyway because idx is -1.
				startIdx = idx + 1;
			} else {
				// No delimiter is left, so the rest of the string is the last leaf. A trailing
				// operator, as in "a:1#", ends the loop before this point, so no empty leaf is
				// made.
				StringBuilder builder = new StringBuilder (_str.Substring (startIdx));
				WCGSingleConditionGroupObj childD = new WCGSingleConditionGroupObj ();
				childD.conditionObj = WCGSingleConditionObj.readCondition (builder.ToString ());
				d.childConditionList.Add (childD);
				childD = null;
			}
		}while(idx != -1 && startIdx < _str.Length);

		return d;
	}

	/// <summary>
	/// Starting at a '(', this collects the text up to the matching ')', keeping nested brackets
	/// but dropping the outer pair. For "(x(y)z)" it appends "x(y)z" and returns the index of the
	/// last ')'. If there is no match, it appends the rest of the string, logs an error and returns
	/// -1.
	/// </summary>
	protected static int _readStringToEnd(string _str, int _startIndex, System.Text.StringBuilder _recBuilder, string _err ){
		int bracketDepth = 1;

		int idx = _startIndex;
		char c = '\0';

		do{
			_startIndex = idx + 1;
			idx = (_str.IndexOfAny (_g_arrContainArr, _startIndex));

			if (idx == -1) {
				Services.Debug.LogError (_err);
				Services.Debug.LogError ("Read Single Condition Err: " + _str + " there is no ')' to be fixed!");
				_recBuilder.Append (_str, _startIndex, _str.Length - _startIndex);
				return -1;
			}

			// Each bracket found is appended only on the next pass, so the final matching ')' is
			// never added.
			if (c != '\0') {
				_recBuilder.Append (c);
			}
				
			_recBuilder.Append (_str.Substring (_startIndex, idx - _startIndex));

			c = _str [idx];
			if (c == _g_bracket_e) {
				bracketDepth--;
			}
			else{
				bracketDepth++;
			}

		}while(bracketDepth > 0);

		return idx;
	}

}
