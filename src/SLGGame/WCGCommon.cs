/*
 * Static helpers shared across the game: timestamped, coloured send and receive log lines; a
 * reflection-based text dump of an object graph; creation of child GameObjects; readable byte
 * sizes; GameObject and Transform extension methods; and an in-place selection sort, with an
 * optional cap on how many leading positions it settles. The members do not depend on one another,
 * except that GetInfoPropertys calls itself and writes through one shared StringBuilder. No state
 * is kept between calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;	
using NetMessage;
using System.Text;
using GarvaFen;
using FileCompress;
using System.Reflection;

namespace   SLGGame
{
    public static class WCGCommon
    {

        /// <summary>
        /// Logs a warning-level line with the current time as HH:mm:ss and a green SEND tag in
        /// Unity rich text, in the form "[time] &lt;color=green&gt;SEND&lt;/color&gt; : msg".
        /// </summary>
        public static void NetSend(string _msg)
        {
            string color = "green";

            string _recvMsg = string.Format("[{0}] <color={1}>SEND</color> : {2}",
                DateTime.Now.ToString("HH:mm:ss"), color, _msg);
            Debug.LogWarning(_recvMsg);
        }
        /// <summary>
        /// Uses the same format as NetSend but with a yellow RECV tag, so sent and received traffic
        /// can be told apart in the console.
        /// </summary>
        public static void NetRecv(string _msg)
        {
            string color = "yellow";

            string _recvMsg = string.Format("[{0}] <color={1}>RECV</color> : {2}",
                DateTime.Now.ToString("HH:mm:ss"), color, _msg);
            Debug.LogWarning(_recvMsg);
        }

        /// <summary>
        /// Builds a readable dump of objInfo by calling its get methods through reflection and
        /// recursing into results of reference type. Every recursive call appends to the same
        /// StringBuilder, so the returned string holds the whole dump so far, not only this
        /// object's part.
        /// </summary>
        public static string GetInfoPropertys(object objInfo, StringBuilder strB = null)
        {
            try
            {
                // Callers normally omit strB; recursive calls pass theirs so that all output lands
                // in one buffer.
                if (null == strB)
                    strB = new StringBuilder();

                // A null value, including a null getter result, adds nothing and yields the text
                // built so far.
                if (null == objInfo)
                    return strB.ToString();

                Type objType = objInfo.GetType();

                // Collections are tested before value types, so a list prints as "size:N" followed
                // by each element's own dump, with no bracket around it.
                if (objInfo is System.Collections.ICollection)
                {
                    System.Collections.ICollection iCollect = objInfo as System.Collections.ICollection;
                    strB.AppendFormat("size:{0}", iCollect.Count);
                    foreach (object obj in iCollect)
                    {
                        GetInfoPropertys(obj, strB);
                    }

                    return strB.ToString();
                }

                strB.AppendFormat("[");

                // Value types and strings are leaf values: they print through ToString inside
                // brackets, so an int 5 gives "[5]".
                if (objType.IsValueType || objInfo is string)
                {
                    strB.AppendFormat(objInfo.ToString() + "]");
                    return strB.ToString();
                }

                // GetMethods returns public methods, inherited ones included. The filter below
                // keeps only names that start with lowercase "get", which matches property
                // accessors named get_X but not GetType or GetHashCode.
                MethodInfo[] methodInfoList = objType.GetMethods();

                for (int i = 0, max = methodInfoList.Length; i < max; ++i)
                {
                    MethodInfo methodInfo = methodInfoList[i];

                    string methodName = methodInfo.Name;

                    if (!methodName.StartsWith("get"))
                        continue;

                    // Getters whose names end in MainOrder or SubOrder are left out of the dump.
                    if (methodName.EndsWith("MainOrder") || methodName.EndsWith("SubOrder"))
                        continue;

                    string returnName = methodInfo.ReturnType.Name;

                    // Each getter is invoked with no arguments. A getter that needs arguments, or
                    // that throws, ends this level in the catch block, and whatever was already
                    // appended stays in strB.
                    object item = methodInfo.Invoke(objInfo, null);

                    if (methodInfo.ReturnType.IsValueType || methodInfo.ReturnType.Name.StartsWith("String"))
                    {
                        string value = null != item ? item.ToString() : "NULL";
                        // Substring(3) drops only "get", so get_Level with the value 3 appends
                        // "_Level: 3, ".
                        strB.AppendFormat("{0}: {1}, ", methodName.Substring(3, methodName.Length - 3), value);
                    }
                    else
                    {
                        // Reference-typed results are labelled with their type name, for example
                        // "(List`1)_Items:[", and are dumped recursively into the same buffer
                        // before the closing bracket.
                        strB.AppendFormat("({0}){1}:[", returnName, methodName.Substring(3, methodName.Length - 3));
                        GetInfoPropertys(item, strB);
                        strB.Append("]");
                    }
                }

                strB.AppendLine("],");

                return strB.ToString();
            }
            catch (Exception ex)
            {
                // Only the message is logged and an empty string is returned; text already written
                // into a caller's StringBuilder stays there.
                Debug.LogError(ex.Message);
            }

            return string.Empty;
        }

        public static GameObject AddChild(GameObject parent)
        {
            return AddChild(parent, true);
        }

        /// <summary>
        /// Creates an empty GameObject. With a parent, it sits at the parent's origin with no
        /// rotation, unit scale and the parent's layer; with a null parent it stays at the scene
        /// root.
        /// </summary>
        public static GameObject AddChild(GameObject parent, bool undo)
        {
            GameObject go = new GameObject();

            if (parent != null)
            {
                Transform t = go.transform;
                // The local values are reset after parenting, because assigning parent keeps the
                // world transform and would otherwise leave the child offset.
                t.parent = parent.transform;
                t.localPosition = Vector3.zero;
                t.localRotation = Quaternion.identity;
                t.localScale = Vector3.one;
                go.layer = parent.layer;
            }

            return go;
        }

        /// <summary>
        /// Appends the size with two decimals in binary units. The thresholds are strict, so 1024
        /// prints as "1024Byte ", 1536 as "1.50Kb " and 2097152 as "2.00Mb ".
        /// </summary>
        public static void appendFileSize(long _size, StringBuilder _builder)
        {
            if (null == _builder)
                return;

            if (_size > 1048576)                // >1M
                _builder.Append((_size / 1048576.0).ToString("f2")).Append("Mb ");
            else if (_size > 1024)              // >1K (1024 byte)
                _builder.Append((_size / 1024.0).ToString("f2")).Append("Kb ");
            else
                _builder.Append(_size).Append("Byte ");
        }

        public static void appendFileSize(ulong _size, StringBuilder _builder)
        {
            if (null == _builder)
                return;

            if (_size > 1048576)                // >1M
                _builder.Append((_size / 1048576.0).ToString("f2")).Append("Mb ");
            else if (_size > 1024)              // >1K (1024 byte)
                _builder.Append((_size / 1024.0).ToString("f2")).Append("Kb ");
            else
                _builder.Append(_size).Append("Byte ");
        }

        /// <summary>
        /// Returns the text instead of appending it, and the byte case ends in "Bytes ", so 500
        /// gives "500Bytes ".
        /// </summary>
        public static string FileSizeToString(ulong _size)
        {
            if (_size > 1048576)                // >1M
                return (_size / 1048576.0).ToString("f2") + "Mb ";
            else if (_size > 1024)              // >1K (1024 byte)
                return (_size / 1024.0).ToString("f2") + "Kb ";
            else
                return _size + "Bytes ";
        }

        //=========================================

        // A world position in the local space of _trans (for UI objects under it).
        public static Vector3 WorldPositionToLocalPosition(this Transform _trans, Vector3 _worldPos)
        {
            return _trans.InverseTransformPoint(_worldPos);
        }

        public static void setUIPos(this GameObject _go, Vector2 _pos)
        {
            GarvaFen.ALUGUICommon.setUIPos(_go, _pos);
        }

        /// <summary>
        /// Returns the T already on the object and adds one only when none is found, so repeated
        /// calls reuse the same component.
        /// </summary>
        public static T AddMissingComponent<T> (this GameObject _go) where T : Component
        {
            T _com = _go.GetComponent<T>();

            // The == null test uses Unity's overloaded equality, so a destroyed component also
            // counts as missing.
            if (null == _com)
                _com = _go.AddComponent<T>();

            return _com;
        }

        public static T AddMissingComponent<T>(this Component _comp) where T : Component
        {
            GameObject _go = _comp.gameObject;
            T _com = _go.GetComponent<T>();

            if (null == _com)
                _com = _go.AddComponent<T>();

            return _com;
        }

        //===============================================

        public static void sortAscList<T>(List<T> _list, Comparison<T> _judgeFunc)
        {
            // Sorts in place, ascending under _judgeFunc, by selection sort. For each position i
            // it finds the smallest remaining element and swaps it into i, at O(n²) comparisons,
            // and equal elements may change their relative order. A null list or null comparison
            // leaves everything unchanged.
            if (null == _list || null == _judgeFunc)
                return;

            T _reserveObj = default(T);
            T _maxObj = _reserveObj;
            int _maxPos = 0;

            for (int i = 0; i < _list.Count; ++i)
            {
				// set first element as MAX
                _maxObj = _list[i];
                _maxPos = i;

                for (int j = i + 1; j < _list.Count; ++j)
                {
                    // _maxObj > _list[j]
                    if (_judgeFunc(_maxObj, _list[j]) > 0)
                    {
                        // A positive result means _list[j] belongs earlier, so _maxObj ends the
                        // scan holding the smallest element of this pass.
                        _maxObj = _list[j];
                        _maxPos = j;
                    }
                }

                // Swaps only when a smaller element was found; for example [3,1,2] becomes [1,3,2]
                // at i=0 and [1,2,3] at i=1.
                if (i != _maxPos)
                {
                    _maxObj = _list[i];
                    _list[i] = _list[_maxPos];
                    _list[_maxPos] = _maxObj;
                }
            }
        }

        /// <summary>
        /// Runs the same selection sort but settles only the first _limitTimes positions and leaves
        /// the rest in whatever order the swaps left. A limit of zero or less returns the list
        /// unchanged, and [3,1,2] with a limit of 1 ends as [1,3,2].
        /// </summary>
        public static void sortAscList<T>(List<T> _list, Comparison<T> _judgeFunc, int _limitTimes)
        {
            if (null == _list || null == _judgeFunc)
                return;

            T _reserveObj = default(T);
            T _maxObj = _reserveObj;
            int _maxPos = 0;

            for (int i = 0; i < _list.Count; ++i)
            {
                if (i >= _limitTimes)			// 限制最多调整次数
                    return;

                // set first element as MAX
                _maxObj = _list[i];
                _maxPos = i;

                for (int j = i + 1; j < _list.Count; ++j)
                {
                    // _maxObj > _list[j]
                    if (_judgeFunc(_maxObj, _list[j]) > 0)
                    {
                        _maxObj = _list[j];
                        _maxPos = j;
                    }
                }

                if (i != _maxPos)
                {
                    _maxObj = _list[i];
                    _list[i] = _list[_maxPos];
                    _list[_maxPos] = _maxObj;
                }
            }
        }
    }
}
