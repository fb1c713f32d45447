using System.Collections.Generic;
using UnityEngine;

namespace GarvaFen
{
    /// <summary>
    /// Queues of mono tasks run on the frame loop by _AALMonoMain (or ALMonoTaskMono). Adding is
    /// thread-safe, so a worker thread may hand a task back to the main thread; every task runs
    /// once, on the main thread.
    /// </summary>
    public class ALMonoTaskMgr
    {
        private static ALMonoTaskMgr _g_instance = new ALMonoTaskMgr();

        public static ALMonoTaskMgr instance
        {
            get
            {
                return _g_instance;
            }
        }

        private class _TALLaterTaskInfo
        {
            public _IALBaseMonoTask task;
            public float dealTime;
        }

        private readonly object _m_oLock = new object();
        // tasks run in the current frame's deal
        private List<_IALBaseMonoTask> _m_lMonoTaskList;
        // tasks run in the next frame's deal
        private List<_IALBaseMonoTask> _m_lNextFrameTaskList;
        // tasks run in the gui pass
        private List<_IALBaseMonoTask> _m_lGuiTaskList;
        // tasks run once their time has come
        private List<_TALLaterTaskInfo> _m_lLaterTaskList;
        // the frame whose tasks were last dealt
        private int _m_iLastDealFrame;

        protected ALMonoTaskMgr()
        {
            _m_lMonoTaskList = new List<_IALBaseMonoTask>();
            _m_lNextFrameTaskList = new List<_IALBaseMonoTask>();
            _m_lGuiTaskList = new List<_IALBaseMonoTask>();
            _m_lLaterTaskList = new List<_TALLaterTaskInfo>();
            _m_iLastDealFrame = -1;
        }

        /// <summary>
        /// Runs in the next task pass: the one of this frame if it has not run yet, else the next one.
        /// </summary>
        public void addMonoTask(_IALBaseMonoTask _task)
        {
            if (null == _task)
                return;

            lock (_m_oLock)
            {
                _m_lMonoTaskList.Add(_task);
            }
        }

        /// <summary>
        /// Runs in the pass of a later frame, never in the pass of the frame that adds it.
        /// </summary>
        public void addNextFrameTask(_IALBaseMonoTask _task)
        {
            if (null == _task)
                return;

            lock (_m_oLock)
            {
                _m_lNextFrameTaskList.Add(_task);
            }
        }

        /// <summary>
        /// Runs in the first pass after _laterTime seconds of game time have gone by.
        /// </summary>
        public void addLaterMonoTask(_IALBaseMonoTask _task, float _laterTime)
        {
            if (null == _task)
                return;

            _TALLaterTaskInfo info = new _TALLaterTaskInfo();
            info.task = _task;
            info.dealTime = Time.time + _laterTime;
            lock (_m_oLock)
            {
                _m_lLaterTaskList.Add(info);
            }
        }

        /// <summary>
        /// Runs in the first pass after _delay seconds of game time have gone by.
        /// </summary>
        public void addMonoTask(_IALBaseMonoTask _task, float _delay)
        {
            addLaterMonoTask(_task, _delay);
        }

        /// <summary>
        /// Runs in the next gui pass.
        /// </summary>
        public void addGuiMonoTask(_IALBaseMonoTask _task)
        {
            if (null == _task)
                return;

            lock (_m_oLock)
            {
                _m_lGuiTaskList.Add(_task);
            }
        }

        /// <summary>
        /// One pass of the frame loop. A task added while the pass runs waits for the next pass, so a
        /// task that queues itself runs once a frame. Runs at most once a frame.
        /// </summary>
        public void dealMonoTask()
        {
            if (_m_iLastDealFrame == Time.frameCount)
                return;
            _m_iLastDealFrame = Time.frameCount;

            List<_IALBaseMonoTask> dealList = new List<_IALBaseMonoTask>();
            lock (_m_oLock)
            {
                dealList.AddRange(_m_lNextFrameTaskList);
                _m_lNextFrameTaskList.Clear();
                dealList.AddRange(_m_lMonoTaskList);
                _m_lMonoTaskList.Clear();

                float now = Time.time;
                for (int i = 0; i < _m_lLaterTaskList.Count; )
                {
                    if (_m_lLaterTaskList[i].dealTime <= now)
                    {
                        dealList.Add(_m_lLaterTaskList[i].task);
                        _m_lLaterTaskList.RemoveAt(i);
                    }
                    else
                    {
                        i++;
                    }
                }
            }

            _dealTaskList(dealList);
        }

        /// <summary>
        /// The gui pass: runs the gui tasks queued before it began.
        /// </summary>
        public void dealGuiTask()
        {
            List<_IALBaseMonoTask> dealList;
            lock (_m_oLock)
            {
                if (_m_lGuiTaskList.Count == 0)
                    return;
                dealList = new List<_IALBaseMonoTask>(_m_lGuiTaskList);
                _m_lGuiTaskList.Clear();
            }

            _dealTaskList(dealList);
        }

        private void _dealTaskList(List<_IALBaseMonoTask> _list)
        {
            for (int i = 0; i < _list.Count; i++)
            {
                try
                {
                    _list[i].deal();
                }
                catch (System.Exception e)
                {
                    Debug.LogError("deal mono task " + _list[i].GetType().Name + " error: " + e);
                }
            }
        }
    }
}
