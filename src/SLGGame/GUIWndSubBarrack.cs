/*
 * Drives the barracks panel: a grid of soldier slots grouped by rank, plus the status of the
 * current recruitment with its name, count, remaining time and progress bar. Slot wrappers are
 * built once when the window finishes initialising. Each time the window is shown it fetches the
 * barracks model, redraws everything and subscribes to a per-second timer and three building
 * messages. Hiding the window unsubscribes them. The cancel and speed-up buttons only send
 * requests or open other windows; the panel is redrawn when the matching reply message arrives.
 */
using UnityEngine;
using SLGGame.RefData;
using System.Collections.Generic;
using GarvaFen;

namespace SLGGame
{
    public partial class GUIWndSubBarrack : _ATALBasicUISubWnd<GUIMonoSubBarrack>
    {
        public GUIWndSubBarrack(GUIMonoSubBarrack _wnd) : base(_wnd)
        {
            // Created here so init can append to it and discard can walk it even if init never
            // filled it.
            soliderItemList = new List<List<GUIWndSoliderItem>>();
        }

        protected override void _onWndInitDone()
        {
            // Without a bound view nothing is built, so soliderItemList stays empty.
            if (wnd == null)
            {
                return;
            }
            //初始化士兵头像
            for (int i = 0; i < wnd.barrackGroupItemList.Count; i++)
            {
                // One wrapper list per group, added in the same order as barrackGroupItemList, so
                // soliderItemList[i][j] wraps slot j of group i; RefreshBarrackGroup relies on
                // this alignment.
                List<GUIWndSoliderItem> soliderItemWnds = new List<GUIWndSoliderItem>();
                for (int j = 0; j < wnd.barrackGroupItemList[i].soliderItem.Count; j++)
                {
                    GUIWndSoliderItem soliderWnd = new GUIWndSoliderItem(wnd.barrackGroupItemList[i].soliderItem[j]);
                    soliderItemWnds.Add(soliderWnd);
                }
                soliderItemList.Add(soliderItemWnds);
            }
            ALUGUICommon.combineBtnClick(wnd.cancelBtn, _onClickCancelBtn);
            ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn);
        }

        protected override void _onShowWnd()
        {
            // Fetched on every show rather than cached at init, so the panel always reads the
            // current barracks model. RefreshUi and every handler below read currentInfo.
            currentInfo = Singleton<CityBuildModel>.instance.GetBuildingInfoByBuildingType(SLGGame.RefData.EnumBuildingType.Barracks) as ArmyBuildingModel;
            RefreshUi();
            // The four registrations must stay paired with the four unregistrations in _onHideWnd,
            // or handlers would keep firing while the panel is hidden.
            SlgMsgSend.RegisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.RegisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, _cancelbuildingManageCallback);
            SlgMsgSend.RegisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);
        }

        protected override void _onHideWnd()
        {
            SlgMsgSend.UnregisterMsg(SlgMsgType.TimerInSecond, _update);
            SlgMsgSend.UnregisterMsg(SlgMsgType.MANAGE_BUILDING_CALLBACK, _buildingManageCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.CANCEL_MANAGE_BUILDING_CALLBACK, _cancelbuildingManageCallback);
            SlgMsgSend.UnregisterMsg(SlgMsgType.SPEED_RECRUITORCURE_CALLBACK, _buildingSpeedCallback);
            // Cleared so the timer tick stays inert until the next refresh finds a recruitment in
            // progress.
            isUpgrade = false;
        }

        protected override void _onReset()
        {

        }

        protected override void _onDiscard()
        {
            // Each wrapper is discarded individually because init created one per slot view.
            for(int i=0;i< soliderItemList.Count;i++)
            {
                for(int j=0;j< soliderItemList[i].Count;j++)
                {
                    GUIWndSoliderItem item = soliderItemList[i][j];
                    item.discard();
                }
            }
        }

        private void RefreshUi()
        {
            RefreshBarrackGroup();
            // A non-null recruiting entry means a batch is in training, so the progress panel
            // replaces the empty-state object.
            if (currentInfo.recruiting != null)
            {
                isUpgrade = true;
                ALUGUICommon.setGameObjEnable(wnd.nullGo, false);
                ALUGUICommon.setGameObjEnable(wnd.funGo, true);
                ALUGUICommon.setGameObjEnable(wnd.soldernameTxt, true);
                ALUGUICommon.setGameObjEnable(wnd.solderNumTxt, true);
                ALUGUICommon.setLabelTxt(wnd.soldernameTxt, SLGLanguageSqlite.instance.GetLanguage(currentInfo.recruiting.actorRefData.Name));
                ALUGUICommon.setLabelTxt(wnd.solderNumTxt, currentInfo.recruiting.soliderNum);
                // At zero remaining time the label and slider are left untouched and keep their
                // last values.
                if (currentInfo.ManageTime > 0)
                {
                    ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.ManageTime));
                    ALUGUICommon.setSliderScale(wnd.timeSld, currentInfo.GetManageProgress());
                }
            }
            else
            {
                ALUGUICommon.setGameObjEnable(wnd.soldernameTxt, false);
                ALUGUICommon.setGameObjEnable(wnd.solderNumTxt, false);
                ALUGUICommon.setGameObjEnable(wnd.nullGo, true);
                ALUGUICommon.setGameObjEnable(wnd.funGo, false);
            }
            // Set in both branches, so the available army count is refreshed even when idle.
            ALUGUICommon.setLabelTxt(wnd.numTxt, currentInfo.GetCanUseArmyAllNum());
        }

        private void RefreshBarrackGroup()
        {
            for (int i = 0; i < wnd.barrackGroupItemList.Count; i++)
            {
                List<int> soliderList = GetSoliderListByIndex(i);
                // A group whose rank yields no barracks soldiers is hidden as a whole.
                ALUGUICommon.setGameObjEnable(wnd.barrackGroupItemList[i], soliderList.Count > 0);
                for (int j = 0; j < soliderItemList[i].Count; j++)
                {
                    GUIWndSoliderItem soliderWnd = soliderItemList[i][j];
                    // Slots beyond the soldier count are hidden. For example, 5 slot views and 3
                    // ids show and fill slots 0 to 2 and hide slots 3 and 4.
                    if (j < soliderList.Count)
                    {
                        int uid = soliderList[j];
                        ArmyBuildingModel.RecruitOrCureModel soliderModel = currentInfo.GetCanUseArmyModel(uid);
                        // The slot is made visible before InitWnd fills it with the model looked
                        // up by the soldier id.
                        soliderWnd.showWnd();
                        soliderWnd.InitWnd(soliderModel);
                    }
                    else
                    {
                        soliderWnd.hideWnd();
                    }
                }
            }
        }

        /// <summary>
        /// Treats _index as a rank and takes the soldier at that rank from each of the Dwarf,
        /// Raider, Wing, Archer and Witch tables, in that fixed order. A table is skipped when it
        /// has fewer ranks, and a soldier is kept only if its doc names Barracks as its building.
        /// So the result holds at most five ids. For example, index 2 with a Raider length of 2
        /// skips Raider but still checks the other tables.
        /// </summary>
        private List<int> GetSoliderListByIndex(int _index)
        {
            List<int> list = new List<int>();
            SoliderDoc doc;
            int solider;
            if ( _index < RefData.GeneralTable.Instance.DwarfRankLength)
            {
                solider = RefData.GeneralTable.Instance.DwarfRank(_index);
                doc = SoliderDocTable.SoliderDocsByKey(solider);
                if (doc.BarracksType == EnumBarracksType.Barracks)
                {
                    list.Add(solider);
                }
            }
            if (_index < RefData.GeneralTable.Instance.RaiderRankLength)
            {
                solider = RefData.GeneralTable.Instance.RaiderRank(_index);
                doc = SoliderDocTable.SoliderDocsByKey(solider);
                if (doc.BarracksType == EnumBarracksType.Barracks)
                {
                    list.Add(solider);
                }
            }
            if (_index < RefData.GeneralTable.Instance.WingRankLength)
            {
                solider = RefData.GeneralTable.Instance.WingRank(_index);
                doc = SoliderDocTable.SoliderDocsByKey(solider);
                if (doc.BarracksType == EnumBarracksType.Barracks)
                {
                    list.Add(solider);
                }
            }
            if (_index < RefData.GeneralTable.Instance.ArcherRankLength)
            {
                solider = RefData.GeneralTable.Instance.ArcherRank(_index);
                doc = SoliderDocTable.SoliderDocsByKey(solider);
                if (doc.BarracksType == EnumBarracksType.Barracks)
                {
                    list.Add(solider);
                }
            }
            if (_index < RefData.GeneralTable.Instance.WitchRankLength)
            {
                solider = RefData.GeneralTable.Instance.WitchRank(_index);
                doc = SoliderDocTable.SoliderDocsByKey(solider);
                if (doc.BarracksType == EnumBarracksType.Barracks)
                {
                    list.Add(solider);
                }
            }
            return list;
        }

        private void _onClickCancelBtn(GameObject _go)
        {
            // With nothing recruiting there is nothing to cancel, so no dialog opens.
            if (currentInfo.recruiting == null)
            {
                return;
            }
            string cancelTip = string.Empty;
            BuildingInfo bInfo = currentInfo.RefData;
            // Only a building whose type is Barracks gets the confirmation dialog; for any other
            // type the click does nothing.
            if (bInfo.BuildingType == EnumBuildingType.Barracks)
            {
                cancelTip = SLGLanguageSqlite.instance.GetLanguage("BarrackRecuitCancel");
                GUIWndGeneralConfirm.instance.OpenShowInfoWnd(cancelTip, () =>
                {
                    // Runs only when the player confirms. The panel is not changed here; it
                    // redraws when CANCEL_MANAGE_BUILDING_CALLBACK arrives.
                    WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_007_CancelRecruit(currentInfo.BuildingUid));
                }, null, true);
            }
        }

        private void _onClickSpeedBtn(GameObject _go)
        {
            // The speed-up window receives the barracks model and the recruit-or-cure mode. The
            // result comes back through SPEED_RECRUITORCURE_CALLBACK.
            QuickSkipUi.OpenSoliderSpeedUpWin(currentInfo, SpeedWinType.RecruitOrCureSpeed, null);
        }

        private void _update(object _objs)
        {
            // Fires every second while shown but only updates after a refresh has set isUpgrade.
            if (!isUpgrade)
            {
                return;
            }
            if (currentInfo.ManageTime > 0)
            {
                ALUGUICommon.setLabelTxt(wnd.timeTxt, TimeUtil.ConvertSecondsToStringByActivity((int)currentInfo.ManageTime));
                ALUGUICommon.setSliderScale(wnd.timeSld, currentInfo.GetManageProgress());
            }
        }

        private void _buildingSpeedCallback(object _objs)
        {
            // This message wraps the building model in a SpeedBuildingMsgModel, unlike the two
            // manage messages, which carry the ArmyBuildingModel directly.
            var info = (SpeedBuildingMsgModel)_objs;
            var model = (ArmyBuildingModel)info.info;
            if (model != null)
            {
                var bInfo = model.RefData;
                // The same messages arrive for other buildings, so only the Barracks type triggers
                // a redraw. The redraw reads currentInfo, not the model in the message.
                if (bInfo.BuildingType == EnumBuildingType.Barracks)
                {
                    RefreshUi();
                }
            }
        }

        private void _cancelbuildingManageCallback(object _objs)
        {
            var model = (ArmyBuildingModel)_objs;
            if (model != null)
            {
                var bInfo = model.RefData;
                if (bInfo.BuildingType == EnumBuildingType.Barracks)
                {
                    // Redrawing after a cancel hides the progress panel once the model no longer
                    // has a recruiting entry.
                    RefreshUi();
                }
            }
        }

        private void _buildingManageCallback(object _objs)
        {
            var model = (ArmyBuildingModel)_objs;
            if (model != null)
            {
                var bInfo = model.RefData;
                if (bInfo.BuildingType == EnumBuildingType.Barracks)
                {
                    // A newly started recruitment shows up here, which also re-enables the
                    // per-second timer updates through isUpgrade.
                    RefreshUi();
                }
            }
        }
    }

}
