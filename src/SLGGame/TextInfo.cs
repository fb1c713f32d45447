/*
 * Holds a start value, an end value and the UGUI Text that shows them, in a struct marked with
 * XLua's LuaCallCSharp so Lua scripts can reach it.
 */
using UnityEngine;
using UnityEngine.UI;
using XLua;

namespace SLGGame
{
    /// <summary>
    /// 加减数字
    /// </summary>
    [LuaCallCSharp]
    public struct TextInfo
    {
        /// <summary>
        /// 开始数值
        /// </summary>
        public float StartValue;
        /// <summary>
        /// 结束数值
        /// </summary>
        public float EndValue;
        /// <summary>
        /// 展示的text
        /// </summary>
        public Text ShowText;

        /// <summary>
        /// A struct constructor must assign every field, so all three are set here from the
        /// arguments.
        /// </summary>
        public TextInfo(float _startValue, float _endValue, Text _showText)
        {
            StartValue = _startValue;
            EndValue = _endValue;
            ShowText = _showText;
        }
    }
}
