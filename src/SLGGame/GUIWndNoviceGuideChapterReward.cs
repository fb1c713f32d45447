/*
 * Shows the rewards of a finished novice-guide chapter and, when the table has a following
 * chapter, that chapter's castle-level requirement. OpenWindow does not show the window directly.
 * On the next frame it sets TaskNewMgr.ChapterEnd and stores a TutorialMgr.dialogueAction that
 * shows and fills the window and records the caller's action. That work waits for the item receive
 * window to close when it is open. Hiding runs the caller's action once, restores the tutorial and
 * unlock displays, and broadcasts UPDATE_GUIDE_TASK.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndNoviceGuideChapterReward : SLGBasicUIWnd<GUIWndNoviceGuideChapterReward, GUIMonoNoviceGuideChapterReward>
    {
        protected override string _monoAssetPath
        {
            get { return GUIMonoNoviceGuideChapterReward.assetPath; }
        }

        protected override string _monoObjName
        {
            get { return GUIMonoNoviceGuideChapterReward.objName; }
        }

        protected override ALResourceCore _resourceCore
        {
            get { return SLGGameResModule.instance; }
        }

        public GUIWndNoviceGuideChapterReward() : base(EALUIWndLayer.ADDITION)
        {
        }

        protected override void _onWndInitDone()
        {
            if(null != wnd.monoReceiveGrid)
            {
                itemGrid = new GUIWndItemReceiveGrid(wnd.monoReceiveGrid);
            }
            ALUGUICommon.combineBtnClick(wnd.btnClose, OnClickClose);
        }

        protected override void _onShowWnd()
        {
            // The tutorial window is hidden while this one is up and shown again in _onHideWnd.
            Singleton<TutorialMgr>.instance.HideTutorialWnd(false);
        }

        protected override void _onHideWnd()
        {
            // closeAction is cleared after running, so the caller's action runs once per
            // OpenWindow.
            if(closeAction != null)
            {
                closeAction();
                closeAction = null;
            }

            Singleton<TutorialMgr>.instance.ShowTutorialWnd(false, false);
            Singleton<UnlockFunctionMgr>.instance.ShowUnlock(false);
            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
            // The chapter window reacts to this message only while it is shown.
            SlgMsgSend.SendMsg(SlgMsgType.UPDATE_GUIDE_TASK, null);
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {
            closeAction = null;
        }

        private void OnClickClose(UnityEngine.GameObject _go)
        {
            // Also closes the chapter window, so both windows go together.
            hideWnd();
            GUIWndNoviceGuideChapter.instance.hideWnd();
        }

        private void RefreshReward(int _chapter)
        {
            var chapterRef = RefData.TutorialChapterTaskTable.TutorialChapterTasksByKey(_chapter);
            var chapterName = SLGLanguageSqlite.instance.GetLanguage(chapterRef.TutorialChapterName);

            //是否有下一章
            var isFinal = RefData.TutorialChapterTaskTable.ContainsKey(_chapter + 1);
            ALUGUICommon.setGameObjEnable(wnd.txtChapter, isFinal);
            // Reads the next chapter only when the table holds chapter + 1.
            if (isFinal)
            {
                ALUGUICommon.setLabelTxt(wnd.txtChapter, SLGLanguageSqlite.instance.getLanguage("$TheNextChapter", RefData.TutorialChapterTaskTable.TutorialChapterTasksByKey(_chapter+1).UnlockCastleLevel));
            }

            //设置具体奖励
            List<ItemReward> itemList = new List<ItemReward>();
            for (int i = 0; i < chapterRef.TutorialChapterRewardItemLength; i++)
            {
                ItemReward item = new ItemReward(chapterRef.TutorialChapterRewardItem(i).Value.ItemId, chapterRef.TutorialChapterRewardItem(i).Value.ItemNum);
                itemList.Add(item);
            }
            // Assumes itemGrid was built in init; it stays null when the mono has no receive grid.
            itemGrid.SetItemList(itemList, false, true);
        }

        public void OpenWindow(int _chapter, Action _action)
        {
            // Everything runs on the next frame, so the isShow checks below see that frame's
            // window state.
            ALMonoTaskMgr.instance.addNextFrameTask(new ALCommonActionMonoTask(() =>
            {
                //延时
                if (GUIWndItemReceive.instance.isShow)
                {
                    // While the item receive window is open, ChapterEnd and dialogueAction are set
                    // only from its close callback.
                    GUIWndItemReceive.instance.SetCloseCallBack(() =>
                    {
                        Singleton<TaskNewMgr>.instance.ChapterEnd = true;
                        Singleton<TutorialMgr>.instance.dialogueAction = () =>
                        {
                            showWnd();
                            RefreshReward(_chapter);
                            closeAction = () =>
                            {
                                if (_action != null)
                                {
                                    _action();
                                }
                            };
                        };
                        //等待玩家升级界面
                        if (!GUIWndPlayerLevelUp.instance.isShow)
                        {
                            Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                        }
                    });
                }
                else
                {
                    Singleton<TaskNewMgr>.instance.ChapterEnd = true;
                    Singleton<TutorialMgr>.instance.dialogueAction = () =>
                    {
                        showWnd();
                        RefreshReward(_chapter);
                        closeAction = () =>
                        {
                            if (_action != null)
                            {
                                _action();
                            }
                        };
                    };
                    //等待玩家升级界面
                    if (!GUIWndPlayerLevelUp.instance.isShow)
                    {
                        Singleton<TutorialMgr>.instance.ReqTriggerTutorial();
                    }
                }

                //如果没有文字，不等案件
                if (!Singleton<TutorialMgr>.instance.tutorialToggle && Singleton<TutorialMgr>.instance.dialogueAction != null)
                {
                    Singleton<TutorialMgr>.instance.dialogueAction();
                    Singleton<TaskNewMgr>.instance.ChapterEnd = false;
                    Singleton<TutorialMgr>.instance.dialogueAction = null;
                }
            }));
        }
    }
}
