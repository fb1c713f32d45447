using System;

namespace GarvaFen
{
    /// <summary>
    /// Counts the done steps of a job of several steps. The done delegates run once, when the done
    /// count reaches the total (a step done or a total changed), and are then dropped; a delegate
    /// registered after that waits for the next time the count is reached.
    /// </summary>
    public class ALStepCounter
    {
        private int _m_iTotalStepCount;
        private int _m_iDoneStepCount;
        private Action _m_dAllDoneDelegate;
        // called with (total, done) on each change of either
        private Action<int, int> _m_dStepChgDelegate;

        public ALStepCounter()
        {
            _m_iTotalStepCount = 0;
            _m_iDoneStepCount = 0;
            _m_dAllDoneDelegate = null;
            _m_dStepChgDelegate = null;
        }

        public ALStepCounter(Action<int, int> _stepChgDelegate)
            : this()
        {
            _m_dStepChgDelegate = _stepChgDelegate;
        }

        public int totalStepCount { get { return _m_iTotalStepCount; } }
        public int doneStepCount { get { return _m_iDoneStepCount; } }
        public bool isDone { get { return _m_iDoneStepCount >= _m_iTotalStepCount; } }

        public void regAllDoneDelegate(Action _delegate)
        {
            if (null == _delegate)
                return;

            _m_dAllDoneDelegate += _delegate;
        }

        /// <summary>
        /// Adds _chgCount steps (a negative count takes them off).
        /// </summary>
        public void chgTotalStepCount(int _chgCount)
        {
            _m_iTotalStepCount += _chgCount;
            if (_chgCount < 0)
                _checkDone();
        }

        public void setTotalStepCount(int _totalCount)
        {
            _m_iTotalStepCount = _totalCount;
            _checkDone();
        }

        public void addDoneStepCount()
        {
            _m_iDoneStepCount++;
            _checkDone();
        }

        /// <summary>
        /// Back to no step and no done delegate; the step change delegate stays.
        /// </summary>
        public void resetStepInfo()
        {
            _m_iTotalStepCount = 0;
            _m_iDoneStepCount = 0;
            _m_dAllDoneDelegate = null;
        }

        public void resetAll()
        {
            resetStepInfo();
            _m_dStepChgDelegate = null;
        }

        protected void _checkDone()
        {
            if (null != _m_dStepChgDelegate)
                _m_dStepChgDelegate(_m_iTotalStepCount, _m_iDoneStepCount);

            if (_m_iDoneStepCount < _m_iTotalStepCount)
                return;

            Action doneDelegate = _m_dAllDoneDelegate;
            _m_dAllDoneDelegate = null;
            if (null != doneDelegate)
                doneDelegate();
        }
    }

    /// <summary>
    /// Adds one done step to a counter on the main thread, for a step finished on another thread.
    /// </summary>
    public class ALStepCounterAddStepMonoTask : _IALBaseMonoTask
    {
        private ALStepCounter _m_scStepCounter;

        protected ALStepCounterAddStepMonoTask(ALStepCounter _stepCounter)
        {
            _m_scStepCounter = _stepCounter;
        }

        public static void addStep(ALStepCounter _stepCounter)
        {
            if (null == _stepCounter)
                return;

            ALMonoTaskMgr.instance.addMonoTask(new ALStepCounterAddStepMonoTask(_stepCounter));
        }

        public void deal()
        {
            _m_scStepCounter.addDoneStepCount();
        }
    }
}
