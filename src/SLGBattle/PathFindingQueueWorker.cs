/*
 * Runs pathfinding requests on one background thread that the constructor starts, using two
 * fixed-size arrays as a double buffer. Enqueue adds a request under a lock, either to the action
 * list or, while the worker is running a batch, to the waiting list. The worker calls Findpath
 * with the shared contexts on each request and hands any thrown exception to that request's
 * Exception method. It then swaps the arrays so the waiting requests become the next batch.
 */
using System;
using System.Threading;

namespace SLGBattle
{
    public class PathFindingQueueWorker
    {
        /// <summary>
        /// Capacity of both arrays; they never grow, so once a list holds 10 requests, further ones
        /// are dropped.
        /// </summary>
        const int InitialSize = 10;
        readonly object _m_gate = new object();
        /// <summary>
        /// True while the worker runs the action list, which makes Enqueue write to the waiting
        /// list instead of the array being iterated.
        /// </summary>
        bool _m_dequing = false;

        IPathFinding[] _m_actionList = new IPathFinding[InitialSize];
        int _m_actionListCount = 0;

        IPathFinding[] _m_waitingList = new IPathFinding[InitialSize];
        int _m_waitingListCount = 0;

        private Thread _workThread;
        bool _exit = false;

        private Contexts _m_Contexts;
        /// <summary>
        /// These events belong to this worker instance only.
        /// </summary>
        readonly AutoResetEvent _workResetEvent = new AutoResetEvent(false);
        /// <summary>
        /// Created signaled, then reset in the constructor; ExecuteAll sets it when its loop ends,
        /// and Teardown waits on it.
        /// </summary>
        readonly AutoResetEvent _threadExitEvent = new AutoResetEvent(true);

        public PathFindingQueueWorker(Contexts _contexts)
        {
            _m_Contexts = _contexts;

            _threadExitEvent.Reset();
            _workThread = new Thread(this.ExecuteAll);
            _workThread.Start();
        }

        private void Clear()
        {
            if (_m_actionList != null)
            {
                Array.Clear(_m_actionList, 0, _m_actionListCount);
            }
            if (_m_waitingList != null)
            {
                Array.Clear(_m_waitingList, 0, _m_waitingListCount);
            }
        }
        public void Teardown()
        {
            // Setting _exit and the work event first lets a worker blocked in WaitOne wake, see
            // the flag and leave its loop.
            _exit = true;
            _workResetEvent.Set();

            if (_workThread != null)
            {
                try
                {
                    // Abort is followed by a wait of up to 100 ms for the exit signal; any
                    // exception from either call is only logged.
                    _workThread.Abort();
                    _threadExitEvent.WaitOne(100);
                }
                catch (Exception ex)
                {
                    Services.Debug.LogError(ex.Message);
                }
            }
            Clear();
            _workThread = null;
        }

        public bool IsWorking
        {
            // Includes the batch currently running, because its count is cleared only after the
            // whole batch finishes.
            get { return _m_actionListCount > 0 || _m_waitingListCount > 0; }
        }

        /// <summary>
        /// The duplicate check compares references across the whole array, so one request cannot
        /// sit twice in the same list. For example, with 10 entries present, an eleventh returns
        /// early and the worker is not signaled.
        /// </summary>
        public void Enqueue(IPathFinding action)
        {
            lock (_m_gate)
            {
                if (_m_dequing)
                {
                    if (_m_waitingList.Length == _m_waitingListCount)
                    {
                        return;
                    }

                    for (int i = 0; i < _m_waitingList.Length; i++)
                    {
                        if (_m_waitingList[i] == action)
                        {
                            return;
                        }
                    }

                    _m_waitingList[_m_waitingListCount++] = action;
                }
                else
                {
                    if (_m_actionList.Length == _m_actionListCount)
                    {
                        return;
                    }

                    for (int i = 0; i < _m_actionList.Length; i++)
                    {
                        if (_m_actionList[i] == action)
                        {
                            return;
                        }
                    }
                    _m_actionList[_m_actionListCount++] = action;
                }
            }

            // Signaled outside the lock; this releases a worker that was blocked because its
            // action list was empty.
            _workResetEvent.Set();
        }


        void ExecuteAll()
        {
            while (!_exit)
            {
                // Waits only when no batch is ready; after a swap brings in waiting requests, the
                // loop runs them at once.
                if (_m_actionListCount == 0)
                {
                    _workResetEvent.WaitOne();
                }

                lock (_m_gate)
                {
                    _m_dequing = true;
                }

                for (int i = 0; i < _m_actionListCount; i++)
                {
                    if (_exit)
                    {
                        break;
                    }

                    IPathFinding action = _m_actionList[i];
                    try
                    {
                        action.Findpath(_m_Contexts);
                    }
                    catch (Exception ex)
                    {
                        action.Exception(ex);
                    }
                }

                // Clears the finished batch, promotes the waiting list and its count, and reuses
                // the cleared array as the empty waiting list. Example: 3 requests arrive during a
                // run of 5, so the next pass runs those 3 and the waiting count restarts at 0.
                lock (_m_gate)
                {
                    _m_dequing = false;

                    Array.Clear(_m_actionList, 0, _m_actionListCount);
                    var tempList = _m_actionList;

                    _m_actionListCount = _m_waitingListCount; 
                    _m_actionList = _m_waitingList;

                    _m_waitingListCount = 0; 
                    _m_waitingList = tempList;

                }
            }

            //设置线程结束标志
            _threadExitEvent.Set();
        }

    }
}
