using System.Collections.Generic;
using System.Linq;
using GarvaFen;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;

namespace SLGGame {
    /// <summary>
    /// 游戏初始化任务管理器，通过任务管理器来管理游戏初始阶段需要做的任务
    /// </summary>
    public class GameInitJobMgr : Singleton<GameInitJobMgr>, _IALBaseMonoTask {

        /// <summary>
        /// Makes Init run only once; later calls return without rebuilding the lists.
        /// </summary>
        private bool _m_init = false;
        private bool _m_Done = false;

        private float _m_GameInitStartTime;

        //游戏初始化过程中，需要做的任务
        private readonly List<IGameInitJob> m_GameInitList = new List<IGameInitJob>();
        //等待处理的任务
        private readonly List<IGameInitJob> m_TodoList = new List<IGameInitJob>();
        //正在处理的任务
        private readonly List<IGameInitJob> m_DoingList = new List<IGameInitJob>();

        /// <summary>
        /// Holds the frame rate from before Init so Done can restore it on completion.
        /// </summary>
        private int _m_targetFrameRate_backup = 30;

        public float ElapsedTime {

            get {
                return Time.realtimeSinceStartup - _m_GameInitStartTime;
            }
        }


        public void Init()
        {
            if (_m_init) {
                return;
            }

            // A high target frame rate makes the one-job-per-frame start and the polling come
            // round more often while loading.
            _m_targetFrameRate_backup = Application.targetFrameRate;
            // 大概需要5s
            Application.targetFrameRate = 1000;
            _m_GameInitStartTime = Time.realtimeSinceStartup;
            
            // 构建阶段，需要做的任务
            // 1. 构建初始任务
            // 1.1 基本信息的加载（将通用的资源文件路径存储下来）
            // 1.2 初始化DB（国际化的数据加载）
            // 1.3 初始化lua加载器
            // 1.4 初始化AI数据的加载
            // 1.5 初始化RefData数据的加载
            m_GameInitList.Clear();
            m_DoingList.Clear();
            m_TodoList.Clear();
            
            //预热shader
            m_GameInitList.Add(new ShaderWarm());
            //ai数据
            m_GameInitList.Add(new AIDataInitJob());
            //通用数据
            m_GameInitList.Add(new GameCommonInfoInitJob());
            //lua数据
            m_GameInitList.Add(new LuaInitJob());
            //RefData
            m_GameInitList.Add(new RefDataInitJob());
            //国际化
            m_GameInitList.Add(new GameLanguageInitJob());

            // Order matters: jobs start one per frame in this list order, with shader warm-up
            // first.
            m_TodoList.AddRange(m_GameInitList);

            ALMonoTaskMgr.instance.addNextFrameTask(this);

            _m_init = true;

            if (m_TodoList.Count > 0) {
                _m_Done = false;
            } else {
                _m_Done = true;
            }
        }

        public void deal()
        {            
            // 从Todo队列取出一个任务，完成后将这个任务放到Doing队列中
            if (m_TodoList.Count > 0) {
                // 取得我们优先级最高的任务
                IGameInitJob _job = m_TodoList.First();
                if (_job != null) {
                    // A job whose Init throws is logged and dropped. It never enters the doing
                    // list, so it cannot hold up completion.
                    try {
                        _job.Init();
                    } catch (System.Exception _exception) {
                        Debug.LogFormat("初始化游戏数据{0}出错 error:{1}", _job.GetType().Name, _exception.Message);
                        _job = null;
                    }
                }
                m_TodoList.RemoveAt(0);
                if (_job != null) {
                    // Inserted at the front. Done walks the list from the end, so older jobs are
                    // polled first.
                    m_DoingList.Insert(0, _job);
                }
            }

            // 进入完成阶段（做轮询）
            if (!Done()) {
                // 如果未完成，添加到下一帧中进行轮询
                ALMonoTaskMgr.instance.addNextFrameTask(this);
            }
            else {
                // 完成的情况下，做完成后处理
                Debug.LogFormat("游戏资源初始化完成，耗时:{0}", ElapsedTime);
                WCGGSClientListener.onLocalResLoadOver(); //通知整个初始化完成！
                Debug.Log("该手机的设备型号为:"+LoginUtils.GetDeviceModel());
                // The adaptation flag is set only on an exact string match between the device
                // model and a table entry.
                for (int _index = 0; _index < GeneralTable.Instance.AdaptationListLength; _index++)
                {
                    if (GeneralTable.Instance.AdaptationList(_index)== LoginUtils.GetDeviceModel())
                    {
                        Singleton<WCGGame>.instance.IsNeedAdaptation = true;
                        break;
                    }
                }   
            }

        }

        private bool Done() {

            // True only when both lists are already empty. If the last job finishes during this
            // poll, it is removed but _isDone stays false, and completion is reported on the next
            // frame.
            bool _isDone = ( m_TodoList.Count == 0 && m_DoingList.Count == 0 );
           
            if ( !_isDone ) {

                // Walking backwards keeps the indexes valid while RemoveAt drops finished or
                // failing jobs.
                for (int _index = m_DoingList.Count - 1; _index >= 0; _index--) {

                    IGameInitJob _job = m_DoingList[_index];
                    if (_job == null) {
                        continue;
                    }

                    if (!_job.Done) {
                        //还未完成，继续轮询
                        IJob _dealJob = _job as IJob;
                        if (_dealJob != null) {
                            try {
                                // Jobs that do not implement IJob are only checked for Done and
                                // finish through their own callbacks. A Deal that throws removes
                                // its job even though it never finished.
                                _dealJob.Deal();
                            } catch ( System.Exception _exception) {
                                Debug.LogErrorFormat("执行{0}初始化任务出错, err:{1}",  _job.GetType().Name, _exception.Message);
                                m_DoingList.RemoveAt( _index );
                                continue;
                            }
                        }
                        _isDone = false;
                    } else {

                        m_DoingList.RemoveAt( _index );
                    }
                }
            }

            if ( _isDone ) {
                Application.targetFrameRate = _m_targetFrameRate_backup;
                _m_Done = true;
            }

            return _isDone;
        }

        /// <summary>
        /// Turns true once Done has seen both lists empty.
        /// </summary>
        public bool IsDone {

            get {
                return _m_Done;
            }
        }
    }
}
