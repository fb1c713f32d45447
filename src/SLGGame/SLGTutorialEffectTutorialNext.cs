/*
 * Turns a config string into a tutorial-next effect that holds a float number of seconds. A null
 * or empty string leaves the value at 0. A string that does not parse as a float logs an error and
 * yields null instead of an effect.
 */
using UnityEngine;
using System;

namespace SLGGame
{
    public class SLGTutorialEffectTutorialNext : _AWCGTutorialEffectInfo
    {
        private float _m_vSecond;
        public float Second
        {
            get { return _m_vSecond; }
        }
        protected SLGTutorialEffectTutorialNext()
        {
            _m_vSecond = 0;
        }
        public override SLGTutorialEffectType effectType
        {
            get {return SLGTutorialEffectType.TUTORIAL_NEXT; }
        }
        public static SLGTutorialEffectTutorialNext readVariable(string _str)
        {
            var _add_effect = new SLGTutorialEffectTutorialNext();
            try
            {
                if(!string.IsNullOrEmpty(_str))
                {
                    // Invariant culture makes "1.5" parse as 1.5 whatever the device locale is.
                    _add_effect._m_vSecond = float.Parse(_str, System.Globalization.CultureInfo.InvariantCulture);
                }

                return _add_effect;
            }
            catch (Exception)
            {
                
                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectForceTutorialDone example: enum:id， Error Str: " + _str);
                
                return null;
            }
        }
    }
}
