/*
 * Plays battle sound effects and switches the background audio snapshot in response to battle
 * entity events. Each cleanup pass drains the logic context's queued sound IDs, plays each one the
 * audio table knows, and pauses all sounds on the pass where the time scale changes to zero.
 * Initialize builds two delayed tasks, installs an empty sound queue and registers this system as
 * a listener on the battle entity and for the tutorial message; TearDown removes those
 * registrations. Each delayed task counts down Time.deltaTime by requeuing itself on the
 * next-frame task manager, then plays one fixed clip.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using GarvaFen;
using DG.Tweening;
using DragonU3DSDK.GraphicEffect;
using DynamicEffect;
using Entitas;
using SLGGame;
using SLGGame.RefData;
using UnityEngine;
using XLua;
using Object = UnityEngine.Object;
using Random = System.Random;

namespace SLGBattle.View
{
    public class SoundManViewSystem : IInitializeSystem, ITearDownSystem, ICleanupSystem, IBattleStateListener ,IPrepareStateListener,ISkillReleaseSwitchListener
    {
        /// <summary>
        /// Last time scale seen by Cleanup, so the pause fires only on the pass where the scale
        /// becomes 0. It defaults to 0, so a scale that is already 0 on the first pass does not
        /// pause.
        /// </summary>
        private float _oldTimeScale;
        private LogicContext _m_Logic;
        private Contexts _m_Contexts;
        public SoundManViewSystem(Contexts _contexts)
        {
            _m_Contexts = _contexts;
            _m_Logic = _contexts.logic;
        }

        public void Execute()
        {
        }

        /// <summary>
        /// Doing sets the "Main" snapshot even when skipping and only suppresses the delayed start
        /// clip; Over switches to "melodyUI"; other states are ignored.
        /// </summary>
        public void OnBattleState(LogicEntity entity, BattleState battleState, bool victory)
        {
            switch (battleState)
            {
                case BattleState.Doing:
                    if (!_m_Contexts.meta.isSkip)
                    {
                        // The task's 0.5 s timer is set only when Initialize constructs it, and
                        // counting starts on the next frame.
                        ALMonoTaskMgr.instance.addNextFrameTask(_m_BattleStateTask);
                    }
                    Singleton<PlayAudioMgr>.instance.SetBackgroundAudioSnapShpts("Main");
                    break;
                case BattleState.Over:
                    Singleton<PlayAudioMgr>.instance.SetBackgroundAudioSnapShpts("melodyUI");
                    break;
            }
        }

        /// <summary>
        /// Runs as a cleanup system, so sound IDs queued by other systems during the frame are
        /// played here once and then dropped.
        /// </summary>
        public void Cleanup()
        {
            for (int i = 0; i < _m_Logic.soundManage.PlaySoundID.Count; i++)
            {
                int id = _m_Logic.soundManage.PlaySoundID[i];
                // Unknown IDs are logged instead of played, but they are still cleared below, so
                // they are not retried.
                if (AudioTable.ContainsKey(id) == true)
                {
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(id, null, Vector3.zero);
                }
                else
                {
                    UnityEngine.Debug.LogError("音效配置错误" + id);
                }
            }

            if (Time.timeScale != _oldTimeScale)
            {
                _oldTimeScale = Time.timeScale;
                if (Time.timeScale == 0)
                {
                    Singleton<PlayAudioMgr>.instance.PauseALLSound();
                }
            }

            // Clearing after the loop makes each queued entry play exactly once.
            _m_Logic.soundManage.PlaySoundID.Clear();
        }

        /// <summary>
        /// Both tasks are created in Initialize, which must run before any listener callback or
        /// BattleStart uses them.
        /// </summary>
        private PrepareStateTask _m_PrepareStateTask;
        private BattleStateTask _m_BattleStateTask;

        /// <summary>
        /// Delayed one-shot for the prepare phase; it keeps the returned play ID so StopSound can
        /// cut the clip.
        /// </summary>
        private class PrepareStateTask : _IALBaseMonoTask
        {
            private float _m_Time = 0.5f;
            private long _m_PrepareSoundID;

            /// <summary>
            /// Sets the remaining delay in seconds; 0 makes the next deal play at once. At 60 fps
            /// (about 0.0167 s per frame), 0.5 plays after roughly 30 frames.
            /// </summary>
            public void RestTime(float _time)
            {
                _m_Time = _time;
            }

            /// <summary>
            /// Stops the clip whose ID the last play stored.
            /// </summary>
            public void StopSound()
            {
                Singleton<PlayAudioMgr>.instance.stopClip(_m_PrepareSoundID, false);
            }

            public void deal()
            {
                _m_Time -= Time.deltaTime;
                // Once the delay runs out the clip plays and the task is not requeued, which ends
                // it.
                if (_m_Time <= 0)
                {
                    _m_PrepareSoundID =  Singleton<PlayAudioMgr>.instance.playOneShotClip(20108, null, Vector3.zero);
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        /// <summary>
        /// Same countdown as PrepareStateTask, but for clip 20129; it has no reset or stop.
        /// </summary>
        private class BattleStateTask : _IALBaseMonoTask
        {
            private float _m_Time = 0.5f;

            public void deal()
            {
                _m_Time -= Time.deltaTime;
                if (_m_Time <= 0)
                {
                    Singleton<PlayAudioMgr>.instance.playOneShotClip(20129, null, Vector3.zero);
                }
                else
                {
                    ALMonoTaskMgr.instance.addNextFrameTask(this);
                }
            }
        }

        public void Initialize()
        {
            _m_BattleStateTask = new BattleStateTask();
            _m_PrepareStateTask = new PrepareStateTask();
            // Installs the empty list that Cleanup drains each pass.
            _m_Logic.ReplaceSoundManage(new List<int>());
            _m_Logic.battleEntity.AddBattleStateListener(this);
            _m_Logic.battleEntity.AddPrepareStateListener(this);
            _m_Logic.battleEntity.AddSkillReleaseSwitchListener(this);
            SlgMsgSend.RegisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE,BattleStart);
        }

        /// <summary>
        /// Each removal is guarded by its has-check, so teardown still runs when a listener
        /// component is absent.
        /// </summary>
        public void TearDown()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TUTORIAL_ENTER_ADVENTURE, BattleStart);
            if(_m_Logic.battleEntity.hasBattleStateListener)
                _m_Logic.battleEntity.RemoveBattleStateListener(this, true);
            if(_m_Logic.battleEntity.hasPrepareStateListener)
                _m_Logic.battleEntity.RemovePrepareStateListener(this, true);
            if(_m_Logic.battleEntity.hasSkillReleaseSwitchListener)
                _m_Logic.battleEntity.RemoveSkillReleaseSwitchListener(this, true);
        }

        /// <summary>
        /// The tutorial message plays the prepare clip on the next frame with no delay and without
        /// checking the skip flag.
        /// </summary>
        private void BattleStart(object _obj)
        {
            _m_PrepareStateTask.RestTime(0f);
            ALMonoTaskMgr.instance.addNextFrameTask(_m_PrepareStateTask);
        }

        /// <summary>
        /// Only the Prepare state acts, and only when not skipping; the delay is reset to 0.5 s
        /// each time.
        /// </summary>
        public void OnPrepareState(LogicEntity entity, PrepareState Prepare)
        {
            if (Prepare == PrepareState.Prepare)
            {
                if (!_m_Contexts.meta.isSkip)
                {
                    _m_PrepareStateTask.RestTime(0.5f);
                    ALMonoTaskMgr.instance.addNextFrameTask(_m_PrepareStateTask);
                }
            }
        }

        public void OnSkillReleaseSwitch(LogicEntity entity, bool IsCanCastSkill)
        {
            // When skills become castable, the prepare clip is cut off.
            if (IsCanCastSkill)
            {
                _m_PrepareStateTask.StopSound();
            }
        }
    }
}
