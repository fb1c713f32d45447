/*
 * Sub-window for the magic barracks. It lists, group by group, which ranked soldier types train
 * there, shows any recruitment in progress with a countdown and progress bar, and offers cancel
 * and speed-up buttons. On init it builds one item wrapper per soldier slot in the view, nested by
 * group. On each show it fetches the current building model, redraws everything and registers a
 * per-second timer plus three server callbacks. On hide it unregisters all four. The callbacks
 * redraw only when the event concerns the magic barracks, and the timer only updates the countdown
 * when a recruitment was seen at the last redraw.
 */
using GarvaFen;
using SLGGame.RefData;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace SLGGame
{
    /// <summary>
    /// 设计导数:苍穹计划_UI_济济_魔法兵营
    /// </summary>
    public partial class GUIWndSubMagicBarrack : _ATALBasicUISubWnd<GUIMonoSubBarrack>
    {
        public GUIWndSubMagicBarrack(GUIMonoSubBarrack _wnd) : base(_wnd) 
        {
            // The list is created here rather than at init, so _onDiscard can walk it even when
            // init returned early with no view.
            soliderItemList = new List<List<GUIWndSoliderItem>>();
        }

        protected override void _onWndInitDone()
        {
            if (null == wnd)
            {
                return;
            }

            // soliderItemList[i] is built to mirror group i's slots one for one.
            // RefreshBarrackGroup relies on these indices matching.
            for (int i = 0; i < wnd.barrackGroupItemList.Count; i++)
            {
                List<GUIWndSoliderItem> _guiItems = new List<GUIWndSoliderItem>();

                for (int j = 0; j < wnd.barrackGroupItemList[i].soliderItem.Count; j++)
                {
                    var _soliderItem = new GUIWndSoliderItem(wnd.barrackGroupItemList[i].soliderItem[j]);
                    _guiItems.Add(_soliderItem);
                }

                soliderItemList.Add(_guiItems);
            }

            ALUGUICommon.combineBtnClick(wnd.cancelBtn, _onClickCancelBtn);
            ALUGUICommon.combineBtnClick(wnd.speedBtn, _onClickSpeedBtn);
        }

        protected override void _onShowWnd()
        {
            // The model is read again on every show, so the window reflects the building's current
            // state. The cast requires the building to be an ArmyBuildingModel.
            currentInfo = (ArmyBuildingModel)CityBuildModel.instance.GetBuildingInfoByBuildingType(EnumBuildingType.MagicBarracks);

            RefreshUi();

            // Each registration is paired with an unregistration in _onHideWnd. Without that
            // pairing, a hidden window would keep refreshing and would register twice on the next
            // show.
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

            // Clearing the flag keeps the timer idle after the next show until RefreshUi sees a
            // recruitment again.
            isUpgrade = false;
        }

        protected override void _onReset()
        {
        }

        protected override void _onDiscard()
        {
            for (int i = 0; i < soliderItemList.Count; i++)
            {
                for (int j = 0; j < soliderItemList[i].Count; j++)
                {
                    var _item = soliderItemList[i][j];
                    _item.discard();
                }
            }
        }

        private void RefreshUi()
        {
            RefreshBarrackGroup();

            // A non-null recruiting entry means troops are in training. The flag set here is what
            // lets _update tick the countdown.
            if (currentInfo.recruiting != null)
            {
                isUpgrade = true;
                ALUGUICommon.setGameObjEnable(wnd.nullGo, false);
                ALUGUICommon.setGameObjEnable(wnd.funGo, true);
                ALUGUICommon.setGameObjEnable(wnd.soldernameTxt, true);
                ALUGUICommon.setGameObjEnable(wnd.solderNumTxt, true);

                ALUGUICommon.setLabelTxt(wnd.soldernameTxt, SLGLanguageSqlite.instance.GetLanguage(currentInfo.recruiting.actorRefData.Name));              
                ALUGUICommon.setLabelTxt(wnd.solderNumTxt, currentInfo.recruiting.soliderNum);

                // When ManageTime has run out, the time label and slider keep whatever they last
                // showed.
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

            // The usable-army total is written in both branches.
            ALUGUICommon.setLabelTxt(wnd.numTxt, currentInfo.GetCanUseArmyAllNum());
        }

        private void RefreshBarrackGroup()
        {
            for (int i = 0; i < wnd.barrackGroupItemList.Count; i++)
            {
                var _guiItemList = GetSoliderListByIndex(i);
                // A group is hidden when none of its index's soldier types trains in this
                // barracks.
                ALUGUICommon.setGameObjEnable(wnd.barrackGroupItemList[i], _guiItemList.Count > 0);

                for (int j = 0; j < soliderItemList[i].Count; j++)
                {
                    var _item = soliderItemList[i][j];
                    // Slots beyond the id count are hidden. For example, a group with three slots
                    // and one matching id shows the first slot and hides two.
                    if (j < _guiItemList.Count)
                    {
                        var _index = _guiItemList[j];
                        var _info = currentInfo.GetCanUseArmyModel(_index);
                        _item.showWnd();
                        _item.InitWnd(_info);
                    }
                    else
                    {
                        _item.hideWnd();
                    }
                }
            }
        }

        /// <summary>
        /// Gathers up to five soldier ids for group _index by taking that position from the dwarf,
        /// raider, wing, archer and witch rank tables in that order. Each table is used only while
        /// _index is inside its length, and each id only if its doc's barracks type is
        /// MagicBarracks. If DwarfRankLength is 2, index 2 skips the dwarf table entirely.
        /// </summary>
        private List<int> GetSoliderListByIndex(int _index)
        {
            List<int> _guiItemList = new List<int>();
            int _soliderID;
            SoliderDoc _doc;

            if (_index < GeneralTable.Instance.DwarfRankLength)
            {
                _soliderID = GeneralTable.Instance.DwarfRank(_index);
                _doc = SoliderDocTable.SoliderDocsByKey(_soliderID);
                if (_doc.BarracksType == EnumBarracksType.MagicBarracks)
                {
                    _guiItemList.Add(_soliderID);
                }
            }

            if (_index < GeneralTable.Instance.RaiderRankLength)
            {
                _soliderID = GeneralTable.Instance.RaiderRank(_index);

                _doc = SoliderDocTable.SoliderDocsByKey(_soliderID);
                if (_doc.BarracksType == EnumBarracksType.MagicBarracks)
                {
                    _guiItemList.Add(_soliderID);
                }
            }

            if (_index < GeneralTable.Instance.WingRankLength)
            {
                _soliderID = GeneralTable.Instance.WingRank(_index);

                _doc = SoliderDocTable.SoliderDocsByKey(_soliderID);
                if (_doc.BarracksType == EnumBarracksType.MagicBarracks)
                {
                    _guiItemList.Add(_soliderID);
                }
            }

            if (_index < GeneralTable.Instance.ArcherRankLength)
            {
                _soliderID = GeneralTable.Instance.ArcherRank(_index);

                _doc = SoliderDocTable.SoliderDocsByKey(_soliderID);
                if (_doc.BarracksType == EnumBarracksType.MagicBarracks)
                {
                    _guiItemList.Add(_soliderID);
                }
            }

            if (_index < GeneralTable.Instance.WitchRankLength)
            {
                _soliderID = GeneralTable.Instance.WitchRank(_index);

                _doc = SoliderDocTable.SoliderDocsByKey(_soliderID);
                if (_doc.BarracksType == EnumBarracksType.MagicBarracks)
                {
                    _guiItemList.Add(_soliderID);
                }
            }


            return _guiItemList;
        }

        private void _onClickCancelBtn(GameObject _go)
        {
            // With no recruitment in progress there is nothing to cancel, so the click does
            // nothing.
            if (currentInfo.recruiting == null)
            {
                return;
            }

            string strConfirmTips = string.Empty;
            BuildingInfo info = currentInfo.RefData;

            if (info.BuildingType == EnumBuildingType.MagicBarracks)
            {
                strConfirmTips = SLGLanguageSqlite.instance.GetLanguage("BarrackRecuitCancel");

                // The cancel request goes out only from the confirm callback. The redraw then
                // comes from the CANCEL_MANAGE_BUILDING_CALLBACK message, not from this click.
                SLGBasicUIWnd<GUIWndGeneralConfirm, GUIMonoGeneralConfirm>.instance.OpenShowInfoWnd(
                       strConfirmTips,
                       () =>
                       {
                           WCGGSClientListener.instance.sendMesByLog(Writer_003_CityBuild.make_007_CancelRecruit(currentInfo.BuildingUid));
                       });
            }
        }

        private void _onClickSpeedBtn(GameObject _go)
        {
            QuickSkipUi.OpenSoliderSpeedUpWin(currentInfo, SpeedWinType.RecruitOrCureSpeed, null);
        }

        private void _update(object _objs)
        {
            // Fires every second while the window is shown, but only redraws the countdown when
            // the last refresh found a recruitment.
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
            // The speed-up payload wraps the building in SpeedBuildingMsgModel, while the manage
            // and cancel callbacks receive the model itself. A payload of another type makes these
            // casts throw rather than yield null.
            SpeedBuildingMsgModel buildingInfo = (SpeedBuildingMsgModel)_objs;

            var info = (ArmyBuildingModel)buildingInfo.info;

            if (info != null)
            {
                var _data = info.RefData;
                // Events for other buildings are ignored, since every barracks shares these
                // messages.
                if (_data.BuildingType == EnumBuildingType.MagicBarracks)
                {
                    RefreshUi();
                }
            }
        }

        private void _cancelbuildingManageCallback(object _objs)
        {
            var info = (ArmyBuildingModel)_objs;

            if (info != null)
            {
                var _data = info.RefData;
                if (_data.BuildingType == EnumBuildingType.MagicBarracks)
                {
                    RefreshUi();
                }
            }
        }

        private void _buildingManageCallback(object _objs)
        {
            var info = (ArmyBuildingModel)_objs;

            if (info != null)
            {
                var _data = info.RefData;
                if (_data.BuildingType == EnumBuildingType.MagicBarracks)
                {
                    RefreshUi();
                }
            }
        }
    }
}
