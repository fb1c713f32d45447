/*
 * Drives the loading progress bar as a mono task that reschedules itself each frame while the
 * scene is entered. Entering resets progress, loads the background window through a one-step
 * counter whose completion marks the scene initialized, and registers the task. Callers raise the
 * goal with setProcess, and SetProcessDone sets it to 1.0. deal moves the shown value toward the
 * goal and creeps slowly past it while auto-increase is on. Once done and at 1.0, it reports
 * ProgressComplete and quits the scene on the second such frame.
 */
using UnityEngine;

using GarvaFen;

namespace SLGGame
{
    /// <summary>
    /// loading 阶段的进度显示层
    /// </summary>
    public class WCGPUIAddSceneLoading : _ATWCGBasicAdditionUIScene<WCGPUIAddSceneLoading>, _IALBaseMonoTask
    {
        /// <summary>
        /// Tracks the single load step; its all-done delegate is setSceneInited.
        /// </summary>
        private ALStepCounter _m_scStepCounter = null;
        /// <summary>
        /// Fill rate in progress units per second; at 0.5, going from 0 to 1 takes two seconds.
        /// </summary>
        private float _m_speed = 0.5f;
        private bool _m_autoIncrease = true;
        private bool _m_isDone = false;
        private float _m_goal_process = 0;
        private float _m_current_process = 0;
        public float CurrentProcess
        {
            get { return _m_current_process; }
        }
        private bool _m_ProgessComplete = false;

        /// <summary>
        /// Counts consecutive frames on which deal has seen the finished bar at 1.0; it is reset on
        /// any unfinished frame.
        /// </summary>
        private int _m_countTag;

        public WCGPUIAddSceneLoading()
        {
            _m_scStepCounter = new ALStepCounter();
        }
        protected override void _onEnterScene()
        {
            _m_isDone = false;
            _m_goal_process = 0;
            _m_current_process = 0;

            _m_ProgessComplete = false;

            _m_scStepCounter.resetStepInfo();
            // One step: the background window load, whose callback adds the done step.
            _m_scStepCounter.chgTotalStepCount(1);
            _m_scStepCounter.regAllDoneDelegate(setSceneInited);

            WCGPGUIWndLoadingBk.instance.load(_m_scStepCounter.addDoneStepCount);
            ALMonoTaskMgr.instance.addMonoTask(this);
        }

        protected override void _onQuitScene()
        {
            _m_goal_process = 0;
            WCGPGUIWndLoadingBk.instance.discard();
        }
        protected override void _onSceneInited()
        {
            WCGPGUIWndLoadingBk.instance.setProcess(0, string.Empty);
        }


        public void ResetProgress()
        {
            _m_autoIncrease = true;
            _m_goal_process = 0;
            _m_current_process = 0;
            WCGPGUIWndLoadingBk.instance.setProcess(0, string.Empty);
        }

        public void setProcess( float _process, string _txt )
        {
            if( !WCGPGUIWndLoadingBk.instance.isShow )
            {
                WCGPGUIWndLoadingBk.instance.showWnd( null );
            }
            // A goal below 1.0 clears the done flag, so a lower goal after SetProcessDone resumes
            // normal filling.
            _m_goal_process = _process;
            if ( _m_goal_process < 1.0f )
            {
                _m_isDone = false;
            }
        }

        public void SetProcessDone()
        {
            // Ignored when the scene is not entered, so it cannot restart a bar that is not shown.
            if ( !isEntered )
            {
                return;
            }
            _m_isDone = true;
            setProcess( 1.0f, "100%" );
        }

        public bool ProgressComplete
        {
            get
            {
               // Reports complete while the scene is not entered, so nothing waiting on an
               // inactive bar blocks.
               if( !isEntered )
               {
                   return true;
               }
               return _m_ProgessComplete;
            }
            
        }

        public void DisableIncrease()
        {
            _m_autoIncrease = false;
        }

        public void deal()
        {
            if ( !isEntered )
            {
                return;
            }

            // While the goal is still about zero, the value does not move; the task only
            // reschedules itself.
            if ( _m_goal_process > 0.001f )
            {
                var _speed = _m_speed;
                if ( _m_isDone )
                {
                    _speed *= 1;
                    
                    // Tolerance is 0.01, so a value of 0.995 counts as finished.
                    if ( SLGBattle.FloatUtil.Equal( _m_current_process , 1.0f, 0.01f ) )
                    {
                        _m_ProgessComplete = true;
                        WCGPGUIWndLoadingBk.instance.setProcess(1f, "100%");

                        _m_countTag++;
                        // The first finished frame shows 100% and waits one frame; the second
                        // quits. This keeps the full bar on screen for at least one frame.
                        if (_m_countTag >= 2)
                        {
                            _m_current_process = 0;
                            _m_goal_process = 0;
                            if (isEntered)
                            {
                                quitScene();
                            }
                            return;
                        }
                        else
                        {
                            ALMonoTaskMgr.instance.addNextFrameTask(this);
                            return;
                        }
                    }
                }

                if ( SLGBattle.FloatUtil.GreaterThanOrEqual( _m_current_process, _m_goal_process ) )
                {
                    // At or past the goal, the bar creeps at 1% of the speed, 0.5 × 0.01 = 0.005
                    // per second, and stops at 1.0.
                    if ( _m_autoIncrease && SLGBattle.FloatUtil.LessThan( _m_current_process, 1.0f ) )
                    {
                        _m_current_process +=  _speed * 0.01f * Time.deltaTime;
                    }
                }
                else
                {
                    // Below the goal, it fills at full speed, clamped so it never passes the goal.
                    // At 60 fps that is 0.5 / 60 ≈ 0.0083 per frame.
                    _m_current_process += _speed * Time.deltaTime;
                    _m_current_process = Mathf.Clamp( _m_current_process, 0, _m_goal_process );
                }

                // "P2" formats the value as a percentage with two decimals.
                WCGPGUIWndLoadingBk.instance.setProcess(_m_current_process, _m_current_process.ToString("P2"));

                _m_ProgessComplete = false;
                _m_countTag = 0;
            }

            // Reached on every path except the not-entered check and the quit branch, so the task
            // keeps running every frame until then.
            ALMonoTaskMgr.instance.addNextFrameTask(this);
        }


    }

}
