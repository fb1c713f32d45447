using System;

namespace GarvaFen
{
    /// <summary>
    /// Mono task that calls one action when it is dealt.
    /// </summary>
    public class ALCommonActionMonoTask : _IALBaseMonoTask
    {
        private Action _m_aAction;

        public ALCommonActionMonoTask(Action _action)
        {
            _m_aAction = _action;
        }

        public void deal()
        {
            if (null != _m_aAction)
                _m_aAction();
        }
    }
}
