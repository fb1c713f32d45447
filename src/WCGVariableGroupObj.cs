/*
 * Parses an arithmetic formula string into a tree of variables. The operators '+', '-', '*' and
 * '|' map to ADD, SUB, MUL and DIV. Brackets make child groups, parsed recursively from the text
 * that _readStringToEnd collects. The operator is stored on the operand that follows it: a pending
 * child, childD, takes the operator, then receives the operand and is added, and a fresh pending
 * child replaces it.
 */
using UnityEngine;
using System;
using System.Text;
using System.Collections.Generic;

using SLGBattle;

[Serializable]
public class WCGVariableGroupObj
{
    /// <summary>
    /// Set only on leaves; group nodes keep null.
    /// </summary>
    public WCGVariableObj variableObj;

	public List<WCGVariableGroupObj> childGroupList;

	/// <summary>
	/// The operator written before this node; it is NONE for the first operand of a group.
	/// </summary>
	public EWCGVariableCalType calType;


	/// <summary>
	/// Each of these characters always splits the text, so operand text cannot contain them. For
	/// example, "NUM@-1" is cut before the '-'.
	/// </summary>
	private static char[] _g_arrTotalSplitArr = new char[]{'(', ')', '+' ,'-', '*', '|'};
	private static char[] _g_arrContainArr = new char[]{ '(', ')'  };


    protected WCGVariableGroupObj()
    {
        variableObj = null;

        childGroupList = new List<WCGVariableGroupObj>();

    }

    public bool hasVariable()
    {
        return (null != variableObj && EWCGVariableType.NONE != variableObj.variableType) ||
            (null != childGroupList && childGroupList.Count > 0);
    }

	public static WCGVariableGroupObj readVariableGroup( String _str ,string _errHeader)
	{
		return readVariableGroup (_str, 0, 1, _errHeader);
	}

	/// <summary>
	/// Example: "A@1*(B@2+C@3)" gives leaf A@1 with NONE, then a MUL child group holding B@2 with
	/// NONE and C@3 with ADD. Depth over 5 is only logged.
	/// </summary>
	public static WCGVariableGroupObj readVariableGroup( String _str, int _startIdx, int _depth ,string _err)
	{
		if (_depth > 5) {
			Services.Debug.LogError ( _err );
			Services.Debug.LogError (" Notice!!! Single Variable depth more than 5!!! conditionStr: "+_str +" depth: "+ _depth);
		}

		if (string.IsNullOrEmpty(_str))
		{
			return null;
		}

		WCGVariableGroupObj d = new WCGVariableGroupObj();
		// Pending child that holds the operator seen before the next operand.
		WCGVariableGroupObj childD = new WCGVariableGroupObj();

		int startIdx = _startIdx;
		int idx = -1;
		do{
			idx = (_str.IndexOfAny (_g_arrTotalSplitArr, startIdx));
			if(idx == startIdx){
				char c = _str [idx];
				if (c == '(') {
					StringBuilder buider = new StringBuilder ();
					idx = _readStringToEnd (_str, idx, buider, _err);
					WCGVariableGroupObj subChildD = readVariableGroup (buider.ToString (), 0, _depth + 1, _err);
					if (null != subChildD) {
						// The bracketed group takes the pending operator. The pending child is
						// reset but kept for the next operand.
						subChildD.calType = childD.calType;
						childD.calType = EWCGVariableCalType.NONE;
						d.childGroupList.Add (subChildD);
						subChildD = null;
					}
					if (idx == -1) {
						break;
					}
				} else if(c == ')'){
					Services.Debug.LogError (_err);
					Services.Debug.LogError ("Read Single Variable Err: " + _str + " there is a ex ')' !");
				} else if (c == '+') {
					// Two operators in a row log an error, and the later one is kept.
					if (childD.calType != EWCGVariableCalType.NONE) {
						Services.Debug.LogError (_err);
						Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
					}
					childD.calType = EWCGVariableCalType.ADD;
				} else if (c == '-') {
					if (childD.calType != EWCGVariableCalType.NONE) {
						Services.Debug.LogError (_err);
						Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
					}
					childD.calType = EWCGVariableCalType.SUB;
				} else if (c == '*') {
					if (childD.calType != EWCGVariableCalType.NONE) {
						Services.Debug.LogError (_err);
						Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
					}
					childD.calType = EWCGVariableCalType.MUL;
				} else if (c == '|') {
					if (childD.calType != EWCGVariableCalType.NONE) {
						Services.Debug.LogError (_err);
						Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
					}
					childD.calType = EWCGVariableCalType.DIV;
				}

				startIdx = idx + 1;
			} else if( idx != -1 ){
				StringBuilder builder = new StringBuilder (_str.Substring (startIdx, idx - startIdx));
				char c = _str [idx];
				// Brackets inside an operand are copied into its text until an operator or the end
				// of the string is reached.
				while(idx != -1 && c != '+' && c != '-' && c != '*' && c != '|'){
					if (c == '(') {
						builder.Append('(');
						idx = _readStringToEnd (_str, idx, builder, _err);
						builder.Append(')');
						if (idx == -1) {
							break;
						}

						startIdx = idx + 1;

						idx = (_str.IndexOfAny (_g_arrTotalSplitArr, startIdx));
					} else if (c == ')') {
						Services.Debug.LogError (_err + "Read variable Err: " + _str + " there is a ex ')' !");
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

				// If the text has no '@', the result is null, but the child is still added.
				childD.variableObj = WCGVariableObj.readVariable (builder.ToString ());


				d.childGroupList.Add (childD);
				childD = new WCGVariableGroupObj();

				// The operator after this operand goes on the new pending child, and so belongs to
				// the next operand.
				if (idx != -1) {
					if (c == '+') {
						if (childD.calType != EWCGVariableCalType.NONE) {
							Services.Debug.LogError (_err);
							Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
						}
						childD.calType = EWCGVariableCalType.ADD;
					} else if (c == '-') {
						if (childD.calType != EWCGVariableCalType.NONE) {
							Services.Debug.LogError (_err);
							Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
						}
						childD.calType = EWCGVariableCalType.SUB;
					} else if (c == '*') {
						if (childD.calType != EWCGVariableCalType.NONE) {
							Services.Debug.LogError (_err);
							Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
						}
						childD.calType = EWCGVariableCalType.MUL;
					} else if (c == '|') {
						if (childD.calType != EWCGVariableCalType.NONE) {
							Services.Debug.LogError (_err);
							Services.Debug.LogError ("同一个对象前, 只能使用一个关系符号  '+' 或者 '-' 或者 '*' 或者 '|'");
						}
						childD.calType = EWCGVariableCalType.DIV;
					}
				}

				startIdx = idx + 1;
			} else {
				StringBuilder builder = new StringBuilder (_str.Substring (startIdx));
				childD.variableObj = WCGVariableObj.readVariable (builder.ToString ());
				d.childGroupList.Add (childD);
				childD = new WCGVariableGroupObj();
			}
		}while(idx != -1 && startIdx < _str.Length);

		return d;

	}

	/// <summary>
	/// Uses the same bracket matching as the condition group parser. It returns the index of the
	/// matching ')' and collects the inner text with nested brackets kept, or returns -1 after
	/// appending the rest when there is no match.
	/// </summary>
	protected static int _readStringToEnd(string _str, int _startIndex, System.Text.StringBuilder _recBuilder, string _err ){
		int depth = 1;

		int idx = _startIndex;
		char c = '\0';

		do{
			_startIndex = idx + 1;
			idx = (_str.IndexOfAny (_g_arrContainArr, _startIndex));

			if (idx == -1) {
				Services.Debug.LogError (_err);
				Services.Debug.LogError ("Read Single Variable Err: " + _str + " there is no ')' to be fixed!");
				_recBuilder.Append (_str, _startIndex, _str.Length - _startIndex);
				return -1;
			}

			if (c != '\0') {
				_recBuilder.Append (c);
			}

			_recBuilder.Append (_str.Substring (_startIndex, idx - _startIndex));

			c = _str [idx];
			if (c == ')') {
				depth--;
			}
			else{
				depth++;
			}

		}while(depth > 0);

		return idx;
	}


}
