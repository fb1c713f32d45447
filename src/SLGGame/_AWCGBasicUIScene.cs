/*
 * Base for the main out-of-game UI scenes. It adds view and scene types, a tutorial check after
 * initialization and view changes, and a back-action delegate. Static helpers read the current
 * OUTGAME scene from ALSceneCore and return null or NONE when it is not one of these scenes.
 * setSceneInited and the enterView callback both run _onNoticeCheckDone, which calls the subclass
 * hook and then queues CheckTutorial for the next frame.
 */
using SLGBattle;
using System;
using UnityEngine;
using GarvaFen;
using ParadoxNotion.Serialization;
using XLua;

namespace SLGGame
{
    [Hotfix]
    public abstract class _AWCGBasicUIScene : _AALBasicScene
    {
        public abstract SLGUIViewType viewType { get; }
        public abstract SLGUISceneType sceneType { get; }
        public abstract bool needCheckTutorial { get; }

        private System.Action _m_dOnBackAction = null;

        protected _AWCGBasicUIScene()
            :base( _ALSceneDefine.EALSceneType.OUTGAME )
        {
        }

        public static void quitCurUIScene()
        {
            ALSceneCore.instance.quitCurScene(_ALSceneDefine.EALSceneType.OUTGAME);
        }

        public static _AWCGBasicUIScene curWCGUIScene
        {
            get
            {
                // The type test also covers a null current scene, which returns null.
                if (!( ALSceneCore.instance.getCurScene(_ALSceneDefine.EALSceneType.OUTGAME) is _AWCGBasicUIScene))
                {
                    return null;
                }
                return (_AWCGBasicUIScene)(ALSceneCore.instance.getCurScene(_ALSceneDefine.EALSceneType.OUTGAME));
            }
        }

        public static SLGUISceneType curWCGUISceneType
        {
            get
            {
                if (!(ALSceneCore.instance.getCurScene(_ALSceneDefine.EALSceneType.OUTGAME) is _AWCGBasicUIScene))
                {
                    return SLGUISceneType.NONE;
                }
                return (((_AWCGBasicUIScene)(ALSceneCore.instance.getCurScene(_ALSceneDefine.EALSceneType.OUTGAME))).sceneType);
            }
        }
        public static SLGUIViewType curWCGUIViewType
        {
            get
            {
                if (!(ALSceneCore.instance.getCurScene(_ALSceneDefine.EALSceneType.OUTGAME) is _AWCGBasicUIScene))
                {
                    return SLGUIViewType.NONE;
                }
                return (((_AWCGBasicUIScene)(ALSceneCore.instance.getCurScene(_ALSceneDefine.EALSceneType.OUTGAME))).viewType);
            }
        }

        public System.Action onBackDelegate
        {
            get
            {
                return _m_dOnBackAction;
            }
        }

        /// <summary>
        /// enterScene is called first, then a callback is registered through regInitDelegate. It
        /// passes the requested view to _onEnterView and then runs the check hook and tutorial
        /// check.
        /// </summary>
        public virtual void enterView(SLGUIViewType _viewType)
        {
            enterScene();
            regInitDelegate(()=>
            {
                _onEnterView(_viewType);
                _onNoticeCheckDone();
            });
        }

        public override void setSceneInited()
        {
            base.setSceneInited();
            _onNoticeCheckDone();
        }

        protected abstract void _onSceneCheckDone();

        protected void _onNoticeCheckDone()
        {
            _onSceneCheckDone();

            CheckTutorial();
        }

        protected abstract void _onEnterView(SLGUIViewType _viewType);


        public void CheckTutorial()
        {

            // The check runs one frame later, inside a common action task.
            ALMonoTaskMgr.instance.addNextFrameTask(
                    new ALCommonActionMonoTask(
                        delegate ()
                        {
                            bool triggered = false;
                            // Triggers only when this scene and the current game stage both ask
                            // for a tutorial check and the game is not already in a tutorial.
                            if (needCheckTutorial && ALGameStageCore.instance.curGameStage is _ATWCGBasicGameStage && ((_ATWCGBasicGameStage)ALGameStageCore.instance.curGameStage).needCheckTutorial && !Singleton<WCGGame>.instance.isInTutorial)
                            {
                                triggered = true;
                                Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                            }

                            // When the again-flag is set, needTriggerTutorial is raised, and a
                            // trigger made just now outside MAINCITY and WORLDMAP is requested a
                            // second time. When it is clear, this check only sets it, so this
                            // handling starts on the next check.
                            if (Singleton<TutorialMgr>.instance.needTriggerTutorialAgain)
                            {
                                Singleton<TutorialMgr>.instance.needTriggerTutorial = true;
                                if (triggered && viewType != SLGUIViewType.MAINCITY && viewType != SLGUIViewType.WORLDMAP)
                                {
                                    Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                                }
                            }
                            else
                            {
                                Singleton<TutorialMgr>.instance.needTriggerTutorialAgain = true;
                            }

                        }
                    )
                );
        }


        public void executeBackAction()
        {
            // With no registered action, it logs an error and falls back to the main scene,
            // entering the MAINCITY view from an enter delegate.
            if (_m_dOnBackAction != null)
            {
                _m_dOnBackAction();
            }
            else
            {
                Debug.LogError("Error, onBackActor == null");
                WCGGUISceneMain.instance.enterScene();
                WCGGUISceneMain.instance.regEnterDelegate(()=>
                {
                    WCGGUISceneMain.instance.enterScene(SLGUIViewType.MAINCITY);
                });
            }
        }

        public void regBackAction(System.Action _action)
        {
            if (_action == null)
            {
                return;
            }
            // Actions are chained with +=, so registering the same action twice runs it twice; a
            // null action is ignored.
            _m_dOnBackAction += _action;
        }

        public void unRegBackAction()
        {
            // Drops every registered action at once.
            _m_dOnBackAction = null;
        }
    }
}
