using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Starts coroutine dealers on the frame loop: on the main mono when there is one, else on a
    /// hidden object of its own.
    /// </summary>
    public class ALCoroutineDealerMgr
    {
        private static ALCoroutineDealerMgr _g_instance = new ALCoroutineDealerMgr();

        public static ALCoroutineDealerMgr instance
        {
            get
            {
                return _g_instance;
            }
        }

        private MonoBehaviour _m_mbRunner;

        protected ALCoroutineDealerMgr()
        {
            _m_mbRunner = null;
        }

        public Coroutine addCoroutine(_IALCoroutineDealer _dealer)
        {
            if (null == _dealer)
                return null;

            return _getRunner().StartCoroutine(_dealer.dealCoroutine());
        }

        protected MonoBehaviour _getRunner()
        {
            if (null != _AALMonoMain.instance)
                return _AALMonoMain.instance;

            if (null == _m_mbRunner)
            {
                GameObject go = new GameObject("ALCoroutineDealerMono");
                Object.DontDestroyOnLoad(go);
                _m_mbRunner = go.AddComponent<ALMonoTaskMono>();
            }

            return _m_mbRunner;
        }
    }
}
