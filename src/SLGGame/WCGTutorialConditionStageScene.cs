/*
 * Holds a STAGE_SCENE tutorial condition that names a stage type, a UI scene type and a UI view
 * type. Each is parsed by enum member name from one colon-separated field.
 */
using XLua;

namespace SLGGame
{
    [Hotfix]
    public class WCGTutorialConditionStageScene : _AWCGBasicTutorialCondition
    {
        private SLGStageType _m_eStageType;

        private SLGUISceneType _m_eSceneType;

        private SLGUIViewType _m_eViewType;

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
            get { return _m_eViewType; }
        }

        public override SLGTutorialConditionType conditionType
        {
            get { return SLGTutorialConditionType.STAGE_SCENE; }
        }

        public static WCGTutorialConditionStageScene readCond(string _str)
        {
            if (string.IsNullOrEmpty(_str))
            {
                UnityEngine.Debug.LogError("条件配置错误 - TUTORIAL_STAGE_SCENE example: enum:EWCGUIStageType:EWCGUISceneType Error Str: " + _str);
                return null;
            }

            string[] _objArray = _str.Split(':');
            // All three fields are required, and the view type comes from the third. Fewer than
            // three fields log and return null, and fields past the third are ignored.
            if (_objArray.Length < 3)
            {
                UnityEngine.Debug.LogError("条件配置错误 - TUTORIAL_STAGE_SCENE example: enum:EWCGUIStageType:EWCGUISceneType Error Str: " + _str);
                return null;
            }

            var _obj = new WCGTutorialConditionStageScene();
            try
            {
                // Names match case-insensitively, and Enum.Parse also accepts numeric text. Any
                // unknown name throws, and the catch logs and returns null, so either all three
                // fields parse or no object is returned.
                _obj._m_eStageType = (SLGStageType)System.Enum.Parse(typeof(SLGStageType), _objArray[0], true);
                _obj._m_eSceneType = (SLGUISceneType)System.Enum.Parse(typeof(SLGUISceneType), _objArray[1], true);
                _obj._m_eViewType = (SLGUIViewType)System.Enum.Parse(typeof(SLGUIViewType), _objArray[2], true);
                return _obj;
            }
            catch (System.Exception)
            {
                UnityEngine.Debug.LogError("条件配置错误 - TUTORIAL_STAGE_SCENE example: enum:EWCGUIStageType:EWCGUISceneType Error Str: " + _str);
                return null;
            }
        }
    }
}
