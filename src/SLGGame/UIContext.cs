/*
 * Keeps a stack of UI names, newest on top, with debug logging gated by
 * SlgUIMgr.instance.debugMode. Pushing a name already present adds nothing and instead pops
 * everything above it, making that entry the top. DeleteUINameFromContext removes a name from any
 * depth by rebuilding the stack. Peek returns an empty string on an empty stack, whereas Pop
 * throws.
 */
using System;
using System.Collections.Generic;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// UI栈
    /// </summary>
    [LuaCallCSharp]
    public sealed class UIContext : IUIContext
    {
        private Stack<string> _m_stack = new Stack<string>();
        /// <summary>
        /// Scratch list reused by DeleteUINameFromContext to hold the surviving names, top first,
        /// between enumeration and rebuild.
        /// </summary>
        private List<string> tempList = new List<string>();

        public string Pop()
        {
            // Stack<T>.Pop throws InvalidOperationException on an empty stack, so callers need
            // Count above zero.
            string resultUIName= _m_stack.Pop();
            if (SlgUIMgr.instance.debugMode)
            {
                UnityEngine.Debug.LogFormat("----<color=yellow>{0} 出栈</color>",resultUIName);
            }
            return resultUIName;
        }
        public void Push(string _uiName)
        {
            if (string.IsNullOrEmpty(_uiName))
            {
                return;
            }
            if (_m_stack.Contains(_uiName))
            {
                if (SlgUIMgr.instance.debugMode)
                {
                    UnityEngine.Debug.LogFormat("----<color=yellow>栈中已经存在 {0}，把 {0} 设置为栈顶 </color>", _uiName);
                }

                // Example: with C, B, A top first, Push("B") pops C and stops at B, leaving B, A;
                // B is not pushed a second time. Each pop goes through Pop, so it is logged.
                while (_m_stack.Count > 0)
                {
                    string tempString = _m_stack.Peek();
                    // This match ignores case, while the Contains check above uses exact equality.
                    if (string.Compare(tempString, _uiName,true) == 0)
                    {
                        break;
                    }
                    Pop();
                }
            }
            else
            {
                _m_stack.Push(_uiName);
                if (SlgUIMgr.instance.debugMode)
                {
                    UnityEngine.Debug.LogFormat("----<color=yellow>{0} 入栈</color>", _uiName);
                }
            }
        }

        public string Peek()
        {
            if (_m_stack.Count == 0)
            {
                // Returns an empty string instead of throwing, so callers can peek without
                // checking Count.
                return string.Empty;
            }
            return _m_stack.Peek();
        }

        public int Count => _m_stack.Count;

        public bool Contains(string _uiName)
        {
            return _m_stack.Contains(_uiName);
        }
        public System.Collections.Generic.IEnumerator<string> GetEnumerator => _m_stack.GetEnumerator();
        public void Clear()
        {
            _m_stack.Clear();
        }

        public void DeleteUINameFromContext(string _uiName)
        {
            if (!_m_stack.Contains(_uiName))
            {
                return;
            }
            if (SlgUIMgr.instance.debugMode)
            {
                UnityEngine.Debug.LogFormat("----<color=red>{0} 出栈时并不在栈顶，从栈中删除{0} 重建ui堆栈</color>", _uiName);
            }
            tempList.Clear();
            var iter = _m_stack.GetEnumerator();
            while (iter.MoveNext())
            {
                string itemUIName = iter.Current;
                // Every entry equal to _uiName is dropped, not only the first one, and the
                // comparison is case-sensitive.
                if (string.Compare(_uiName, itemUIName) == 0)
                {
                   
                }
                else
                {
                    tempList.Add(itemUIName);
                }
            }
            _m_stack.Clear();
            // Stack<T> enumerates top to bottom, so pushing from the end of tempList restores the
            // order: with C, B, A and B deleted, tempList is C, A; A is pushed, then C, leaving C
            // on top.
            for (int i = tempList.Count - 1; i >= 0; i--)
            {
                _m_stack.Push(tempList[i]);
            }
        }


    }
}
