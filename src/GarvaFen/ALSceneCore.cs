using System.Collections.Generic;

namespace GarvaFen
{
    /// <summary>
    /// Keeps the current scene of each scene type.
    /// </summary>
    public class ALSceneCore
    {
        private static ALSceneCore _g_instance = new ALSceneCore();

        public static ALSceneCore instance
        {
            get
            {
                return _g_instance;
            }
        }

        private Dictionary<int, _AALBasicScene> _m_dCurSceneDic;

        protected ALSceneCore()
        {
            _m_dCurSceneDic = new Dictionary<int, _AALBasicScene>();
        }

        public _AALBasicScene getCurScene(int _sceneType)
        {
            _AALBasicScene scene;
            _m_dCurSceneDic.TryGetValue(_sceneType, out scene);
            return scene;
        }

        /// <summary>
        /// Quits the current scene of _scene's type, then enters _scene (current before its enter
        /// code runs).
        /// </summary>
        public void enterScene(_AALBasicScene _scene)
        {
            if (null == _scene || getCurScene(_scene.sceneTypeId) == _scene)
                return;

            quitCurScene(_scene.sceneTypeId);

            _m_dCurSceneDic[_scene.sceneTypeId] = _scene;
            _scene._enter();
        }

        public void quitCurScene(int _sceneType)
        {
            _AALBasicScene oldScene = getCurScene(_sceneType);
            if (null == oldScene)
                return;

            _m_dCurSceneDic.Remove(_sceneType);
            oldScene._quit();
        }
    }
}
