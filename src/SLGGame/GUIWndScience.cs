/*
 * Runs the science research queue window, which has two upgrade rows fed by the queued upgrades at
 * index 0 and index 1 of ScienceModel. On show, InitWnd caches each row's level text, localized
 * name and effective total time, sets up the sub-science panels against the institute level, and
 * paints both rows. While the window is shown, a once-per-second timer message reruns
 * RefurbishUpgradeInfo to refresh progress and remaining time. Each row's buttons send cancel,
 * free speed-up or guild-help requests, or open the speed-up window, and ChangeBtn decides which
 * of help, free and speed each row shows. Sub-science wrappers are created once at init and
 * discarded with the window.
 */
using XLua;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using GarvaFen;
using SLGGame.RefData;
using SLGGame;

namespace SLGGame
{
    [Hotfix]
    public partial class GUIWndScience: SLGBasicUIWnd<GUIWndScience, GUIMonoScience>
    {
        protected override string _monoAssetPath
        {
            get{return GUIMonoScience.assetPath;}
        }

		protected override string _monoObjName
        {
            get{return GUIMonoScience.objName;}
        }

		protected override ALResourceCore _resourceCore
        {
            get{return SLGGameResModule.instance;}
        }

		/// <summary>
		/// The list exists before _onWndInitDone fills it, so InitWnd and _onDiscard can iterate it
		/// even when init returned early on a null wnd.
		/// </summary>
		public GUIWndScience():base(EALUIWndLayer.NORMAL)
        {
            subScienceList = new List<GUIWndSubScience>();
        }


        protected override void _onWndInitDone()
        {
            if (null == wnd)
                return;

            // One wrapper is built per sub-science mono object, in the same order, so list index i
            // matches wnd.subSciences[i] and the unlock-length check in InitWnd.
            for (int i = 0; i < wnd.subSciences.Count; ++i)
            {
                GUIWndSubScience subScience = new GUIWndSubScience(wnd.subSciences[i]);
                subScienceList.Add(subScience);
            }

            ALUGUICommon.combineBtnClick(wnd.closeBtn, _onClickCloseBtn);
            ALUGUICommon.combineBtnClick(wnd.cancelBtn, _onClickCancelBtn);
            ALUGUICommon.combineBtnClick(wnd.helpBtn, _onClickHelpBtn);
            ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn);
            ALUGUICommon.combineBtnClick(wnd.freeBtn, _onClickFreeBtn);

            // The second row gets its own cancel, help, speed and free handlers; only the first
            // row set includes a close button.
            ALUGUICommon.combineBtnClick(wnd.cancelBtn2, _onClickCancelBtn2);
            ALUGUICommon.combineBtnClick(wnd.helpBtn2, _onClickHelpBtn2);
            ALUGUICommon.combineBtnClick(wnd.speedBtn2, _onClickSpeedBtn2);
            ALUGUICommon.combineBtnClick(wnd.freeBtn2, _onClickFreeBtn2);
        }

        protected override void _onShowWnd()
        {
            // InitWnd runs before the timer is registered, so the cached row strings are filled
            // before the first per-second refresh.
            InitWnd();

            // add msg listener
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
        }

        protected override void _onHideWnd()
        {
            // This pairs with the registration in _onShowWnd, so the per-second refresh stops
            // while the window is hidden.
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            // Each wrapper is discarded and the list is then cleared, so a later init starts from
            // an empty list instead of appending to stale entries.
            for (int i = 0; i < subScienceList.Count; ++i)
            {
                GUIWndSubScience subScience = subScienceList[i];
                subScience.discard();
            }
            subScienceList.Clear();
        }

        /// <summary>
        /// The message payload is ignored; every tick simply redraws both rows.
        /// </summary>
        private void _update(object _objs)
        {
            RefurbishUpgradeInfo();
        }

        private void InitWnd()
        {
            // A slot with no queued upgrade gives null, and RefurbishUpgradeInfo then hides that
            // row.
            upgradeModel = ScienceModel.instance.GetUpgradeScienceItemByIndex(0);

            if (upgradeModel != null)
            {
                // The text shows the level being researched, ScienceLv + 1; a science at level 3
                // shows level 4. totalTime is the base CostTime passed through the research-speed
                // passive effect formula.
                levelStr = SLGLanguageSqlite.instance.getLanguage("Level", upgradeModel.RefData.ScienceLv + 1);
                scienceName = SLGLanguageSqlite.instance.GetLanguage(upgradeModel.TypeRefData.ScienceName);
                totalTime = MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ResearchSpeed, upgradeModel.RefData.CostTime);
            }

            upgradeModel2 = ScienceModel.instance.GetUpgradeScienceItemByIndex(1);

            if (upgradeModel2 != null)
            {
                levelStr2 = SLGLanguageSqlite.instance.getLanguage("Level", upgradeModel2.RefData.ScienceLv + 1);
                scienceName2 = SLGLanguageSqlite.instance.GetLanguage(upgradeModel2.TypeRefData.ScienceName);
                totalTime2 = MainCityModel.instance.GetPassiveEffectValueFormula(EnumPassiveEffectType.ResearchSpeed, upgradeModel2.RefData.CostTime);
            }

            //初始化科技信息
            int collegeLv = CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.Institute).Level;

            // The institute level comes from the Institute building. Only the first
            // CollegeScienceUnlockLevelLength panels are shown and initialized with it. For
            // example, with a length of 5 and 7 panels, indices 0 to 4 are shown and 5 and 6 are
            // hidden.
            for (int i = 0; i < subScienceList.Count; ++i)
            {
                GUIWndSubScience scienceWin = subScienceList[i];
                if (i < GeneralTable.Instance.CollegeScienceUnlockLevelLength)
                {
                    scienceWin.showWnd();
                    scienceWin.Init(collegeLv);
                }
                else
                    scienceWin.hideWnd();
            }

            // Painting here shows values at once instead of waiting for the first timer tick.
            RefurbishUpgradeInfo();
        }

        /// <summary>
        /// Row texts are written only while a model exists and is upgrading, but row visibility is
        /// set on every call, so an idle or empty slot is hidden. desGo appears only when the queue
        /// is empty. desGo2 appears while capacity exceeds the queue count: with capacity 2 and 1
        /// queued, 2 - 1 = 1 &gt; 0, so it shows.
        /// </summary>
        private void RefurbishUpgradeInfo()
        {
            //turn 1
            if (upgradeModel != null && upgradeModel.IsUpgrade)
            {
                ALUGUICommon.setLabelTxt(wnd.levelTxt, levelStr);
                ALUGUICommon.setLabelTxt(wnd.nameTxt, scienceName);
                ALUGUICommon.setSliderScale(wnd.progressSlider, upgradeModel.GetUpgradeProgress());
                // The remaining time is truncated to whole seconds before formatting.
                ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeModel.UpgradeTime));
                // Button states are re-evaluated every tick, so a row whose remaining time drops
                // into the free window switches from speed to free without any click.
                ChangeBtn();
            }
            ALUGUICommon.setGameObjEnable(wnd.upgradeGo, (upgradeModel != null && upgradeModel.IsUpgrade));
            ALUGUICommon.setGameObjEnable(wnd.desGo, ScienceModel.instance.upgradeQueue.Count == 0);

            //turn 2
            if (upgradeModel2 != null && upgradeModel2.IsUpgrade)
            {
                ALUGUICommon.setLabelTxt(wnd.levelTxt2, levelStr2);
                ALUGUICommon.setLabelTxt(wnd.nameTxt2, scienceName2);
                ALUGUICommon.setSliderScale(wnd.progressSlider2, upgradeModel2.GetUpgradeProgress());
                ALUGUICommon.setLabelTxt(wnd.timeTxt2, TimeUtil.ConvertSecondsToStringByActivity((int)upgradeModel2.UpgradeTime));
                ChangeBtn();
            }
            ALUGUICommon.setGameObjEnable(wnd.upgradeGo2, (upgradeModel2 != null && upgradeModel2.IsUpgrade));
            ALUGUICommon.setGameObjEnable(wnd.desGo2, (CharacterMgr.instance.HoldScienceUpgradeNum - ScienceModel.instance.upgradeQueue.Count > 0));
            // Shown as count/capacity, for example "1/2".
            ALUGUICommon.setLabelTxt(wnd.queueNumTxt, ScienceModel.instance.upgradeQueue.Count.ToString() + "/" + CharacterMgr.instance.HoldScienceUpgradeNum.ToString());
            // The desGo2 text is chosen between two language keys by whether capacity is above 1.
            if (CharacterMgr.instance.HoldScienceUpgradeNum > 1)
            {
                ALUGUICommon.setLabelTxt(wnd.desGo2, SLGLanguageSqlite.instance.GetLanguage("ScienceQueueFree"));
            }
            else
            {
                ALUGUICommon.setLabelTxt(wnd.desGo2, SLGLanguageSqlite.instance.GetLanguage("ScienceQueueUnlock_1"));
            }
        }

        /// <summary>
        /// For each row, the help button wins when the player is a guild member and the row can
        /// still ask for help. Otherwise free appears when remaining time is at most FreeTime, and
        /// speed appears when it is not. With FreeTime 300, a remaining 240 shows free and a
        /// remaining 400 shows speed.
        /// </summary>
        private void ChangeBtn()
        {
            if (GuildMgr.instance.IsGuildMember() && upgradeModel.CanAskForHelp == true)
            {
                ALUGUICommon.setGameObjEnable(wnd.helpBtn);
                ALUGUICommon.setGameObjEnable(wnd.freeBtn, false);
                ALUGUICommon.setGameObjEnable(wnd.speedBtn, false);
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.helpBtn, false);
                if (upgradeModel.UpgradeTime <= CharacterMgr.instance.FreeTime)
                {
                    ALUGUICommon.setGameObjEnable(wnd.freeBtn);
                    ALUGUICommon.setGameObjEnable(wnd.speedBtn, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.freeBtn, false);
                    ALUGUICommon.setGameObjEnable(wnd.speedBtn);
                }
            }

            //second
            if (upgradeModel2 != null)
            {
                if (GuildMgr.instance.IsGuildMember() && upgradeModel2.CanAskForHelp == true)
                {
                    ALUGUICommon.setGameObjEnable(wnd.helpBtn2);
                    ALUGUICommon.setGameObjEnable(wnd.freeBtn2, false);
                    ALUGUICommon.setGameObjEnable(wnd.speedBtn2, false);
                }
                else
                {
                    ALUGUICommon.setGameObjEnable(wnd.helpBtn2, false);
                    if (upgradeModel2.UpgradeTime <= CharacterMgr.instance.FreeTime)
                    {
                        ALUGUICommon.setGameObjEnable(wnd.freeBtn2);
                        ALUGUICommon.setGameObjEnable(wnd.speedBtn2, false);
                    }
                    else
                    {
                        ALUGUICommon.setGameObjEnable(wnd.freeBtn2, false);
                        ALUGUICommon.setGameObjEnable(wnd.speedBtn2);
                    }
                }
            }
        }

        //第一排
        private void _onClickCloseBtn(GameObject go)
        {
            // Hiding triggers _onHideWnd, which also stops the per-second refresh.
            hideWnd();
        }

        private void _onClickCancelBtn(GameObject go)
        {
            // A confirmation is asked only while time remains. Confirming just sends the cancel
            // request with the science id; no local state changes here.
            if (upgradeModel.UpgradeTime > 0)
            {
                string showMessage = SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(showMessage, () =>
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_003_CancelUpScience(upgradeModel.RefData.Id));
                });
            }
        }

        private void _onClickHelpBtn(GameObject go)
        {
            //请求联盟帮助
            if (upgradeModel != null && upgradeModel.UpgradeTime > 0)
            {
                // Help is cleared before sending and ChangeBtn reruns, so the help button is
                // swapped for free or speed at once instead of at the next tick. The science id is
                // passed twice, with 1 between.
                upgradeModel.CanAskForHelp = false;
                ChangeBtn();
                GuildMgr.instance.Send_GCWriter_010_038_GuildRequestHelp(upgradeModel.RefData.Id, 1, upgradeModel.RefData.Id);
            }
        }

        private void _onClickSpeedBtn(GameObject go)
        {
            // Hiding first stops the timer. The callback reshows this window, which reruns InitWnd
            // through _onShowWnd.
            hideWnd();

            QuickSkipUi.OpenScienceSpeedUpWin(upgradeModel, () => {
                this.showWnd();
            });
        }

        private void _onClickFreeBtn(GameObject go)
        {
            // This only sends the speed-up request for the first row's science; the row updates on
            // a later tick once the model changes.
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(upgradeModel.RefData.Id, 1, -1, 0));
        }

        //第二排
        private void _onClickCancelBtn2(GameObject go)
        {
            // Same flow as the first row's cancel, using the second queue slot.
            if (upgradeModel2.UpgradeTime > 0)
            {
                string showMessage = SLGLanguageSqlite.instance.GetLanguage("scienceUpgradeCancel");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(showMessage, () =>
                {
                    WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_003_CancelUpScience(upgradeModel2.RefData.Id));
                });
            }
        }

        private void _onClickHelpBtn2(GameObject go)
        {
            //请求联盟帮助
            if (upgradeModel2 != null && upgradeModel2.UpgradeTime > 0)
            {
                // Same as the first row: clearing help and rerunning ChangeBtn updates both rows
                // before the request goes out.
                upgradeModel2.CanAskForHelp = false;
                ChangeBtn();
                GuildMgr.instance.Send_GCWriter_010_038_GuildRequestHelp(upgradeModel2.RefData.Id, 1, upgradeModel2.RefData.Id);
            }
        }

        private void _onClickSpeedBtn2(GameObject go)
        {
            hideWnd();

            // Hides this window and reshows it, running a fresh InitWnd, after the speed-up window
            // for the second slot is done.
            QuickSkipUi.OpenScienceSpeedUpWin(upgradeModel2, () => {
                this.showWnd();
            });
        }

        private void _onClickFreeBtn2(GameObject go)
        {
            // Second-row counterpart of the free request; no local state changes.
            WCGGSClientListener.instance.sendMesByLog(Writer_015_Science.make_015_002_SpeedUpScience(upgradeModel2.RefData.Id, 1, -1, 0));
        }
    }
}
