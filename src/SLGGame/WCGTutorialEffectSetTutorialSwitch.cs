/*
 * Reads "stage:scene" or "stage:scene:view" into three enums, with names matched
 * case-insensitively. A null or empty string, or one with fewer than two colon-separated parts,
 * logs an error and yields null. A name that does not parse logs an error, but the effect is still
 * returned with every field from that part onward left at its default.
 */
using UnityEngine;
using System;

namespace SLGGame
{
    public class WCGTutorialEffectSetTutorialSwitch : _AWCGTutorialEffectInfo
    {
        private SLGStageType _m_eStageType;
        private SLGUISceneType _m_eSceneType;
        /// <summary>
        /// MAINCITY stays when the string has no third part or when parsing fails before the view
        /// is reached.
        /// </summary>
        private SLGUIViewType _m_sViewType = SLGUIViewType.MAINCITY;

        protected WCGTutorialEffectSetTutorialSwitch()
        { }
        public SLGStageType stageType
        {
            get { return _m_eStageType; }
        }
        public SLGUISceneType sceneType
        {
            get { return _m_eSceneType; }
        }
        public SLGUIViewType viewType
        {
            get { return _m_sViewType; }
        }
        public override SLGTutorialEffectType effectType
        {
            get { return SLGTutorialEffectType.SWITCH_STAGE_SCENE; }
        }
        public static WCGTutorialEffectSetTutorialSwitch readVariable(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectSetTutorialSwitch example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);

                return null;
            }

            var _strs = _str.Split(':');
            if (_strs.Length < 2)
            {
                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectSetTutorialSwitch example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);

                return null;
            }

            var _add_effect = new WCGTutorialEffectSetTutorialSwitch();
            try
            {
                // The order matters: in "Foo:Town", a failed stage name stops the scene from being
                // read at all.
                _add_effect._m_eStageType = (SLGStageType)Enum.Parse(typeof(SLGStageType), _strs[0], true);

                _add_effect._m_eSceneType = (SLGUISceneType)Enum.Parse(typeof(SLGUISceneType), _strs[1], true);

                // Parts after the third, as in "a:b:c:d", are ignored without any error.
                if (_strs.Length >= 3)
                {
                    _add_effect._m_sViewType = (SLGUIViewType)Enum.Parse(typeof(SLGUIViewType), _strs[2], true);                   
                }
            }
            catch (Exception)
            {

                UnityEngine.Debug.LogError("效果配置错误 - WCGTutorialEffectSetTutorialSwitch example: enum:EWCGUIStageType:EWCGUISceneType， Error Str: " + _str);
            }

            return _add_effect;
        }
    }
}
