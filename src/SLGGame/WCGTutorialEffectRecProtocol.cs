/*
 * Reads a "main:sub" string into two byte ids. A null or empty string, or anything other than
 * exactly two colon-separated parts, logs an error and yields null. If either part fails
 * Byte.Parse, the error is logged but the effect is still returned with the ids parsed so far. For
 * example, "3:300" gives MainId 3 and SubId 0, because 300 is above the byte range of 0–255.
 */
using UnityEngine;
using System;

namespace SLGGame
{
    public class WCGTutorialEffectRecProtocol : _AWCGTutorialEffectInfo
    {
        private byte _m_vMainId;
        public byte MainId
        {
            get { return _m_vMainId; }
        }
        private byte _m_vSubId;
        public byte SubId
        {
            get { return _m_vSubId; }
        }
        public WCGTutorialEffectRecProtocol()
        {

        }
        public override SLGTutorialEffectType effectType
        {
            get
            {
                return SLGTutorialEffectType.RECEIVE_PROTOCOL;
            }
        }
        public static WCGTutorialEffectRecProtocol readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("表现效果配置错误 - WCGTutorialEffectRecProtocol example: enum:WCGTutorialEffectRecProtocol[1:1]， Error Str: " + _str);

                return null;
            }

            var _strs = _str.Split(':');
            // "1:2:3" has three parts and is rejected here, just as "12" with one part is.
            if (_strs.Length != 2)
            {
                UnityEngine.Debug.LogError("表现效果配置错误 - WCGTutorialEffectRecProtocol example: enum:WCGTutorialEffectRecProtocol[1:1]， Error Str: " + _str);

                return null;
            }

            var _add_effect = new WCGTutorialEffectRecProtocol();
            try
            {
                // MainId is parsed first, so a bad first part leaves both ids at 0.
                _add_effect._m_vMainId = Byte.Parse(_strs[0]);
                _add_effect._m_vSubId = Byte.Parse(_strs[1]);
            }
            catch (Exception)
            {

                UnityEngine.Debug.LogError("表现效果配置错误 - WCGTutorialEffectRecProtocol example: enum:WCGTutorialEffectRecProtocol[1:1]， Error Str: " + _str);
            }

            return _add_effect;
        }
    }
}
