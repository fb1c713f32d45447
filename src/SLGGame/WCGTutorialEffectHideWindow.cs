/*
 * Builds a hide-window effect whose only data is a UI name, copied unchanged from the config
 * string. A null or empty string logs an error and yields null. Any other string, even whitespace,
 * becomes the name without trimming.
 */
using UnityEngine;

namespace SLGGame
{
    public class WCGTutorialEffectHideWindow : _AWCGTutorialEffectInfo
    {
        private string uiName;
        /// <summary>
        /// Because the constructor is protected, outside code gets instances only through
        /// readVariable.
        /// </summary>
        protected WCGTutorialEffectHideWindow()
        { }
        public string UIName
        {
            get { return uiName; }
        }
        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.HIDE_WINDOW; }
        }
        public static WCGTutorialEffectHideWindow readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectHideWindow example: enum:string， Error Str: " + _str);

                return null;
            }

            var _add_effect = new WCGTutorialEffectHideWindow();

            _add_effect.uiName = _str;
            return _add_effect;
        }
    }
}
